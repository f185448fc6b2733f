/*
 * Exposes one data-grid row to UI Automation, producing one cell provider per grid column each
 * time Cells is read.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows.Automation.Provider;
    using System.Windows.Forms;

    using torneTec.Visualization.ComponentOne_Wrapper;
    using torneTec.Visualization.Instruments.TableEditor;

    internal class DataGridRowProvider : GridRowProviderBase
    {
        internal override IRawElementProviderFragment[] Cells
        {
            get
            {
                // A fresh array of new cell providers is built on every call, so callers get new
                // objects each time. Column c lands in slot c, which the cells' ColumnIndex-based
                // sibling lookup relies on.
                var colsCount = this.Grid.Columns.Count;
                var cells = new IRawElementProviderFragment[colsCount];
                for (var c = 0; c < colsCount; c++)
                {
                    cells[c] = new DataGridCellProvider(this, this.Grid, this.RowIndex, c);
                }

                return cells;
            }
        }

        private GridWithLabel Grid
        {
            get
            {
                return this.GridObject as GridWithLabel;
            }
        }

        public DataGridRowProvider(DataGridTableProvider parentProvider, GridWithLabel grid, int rowIndex) : base(parentProvider, grid, rowIndex)
        {
        }
    }
}
