/*
 * Exposes one dimension-grid row, producing a new cell provider for every grid column each time
 * Cells is read, with nothing cached.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows.Automation.Provider;
    using System.Windows.Forms;

    using torneTec.Visualization.ComponentOne_Wrapper;
    using torneTec.Visualization.Instruments.TableEditor;

    internal class DimensionGridRowProvider : GridRowProviderBase
    {
        internal override IRawElementProviderFragment[] Cells
        {
            get
            {
                // Slot c holds the provider for column c, which the cells' ColumnIndex-based
                // sibling navigation expects. With zero columns the array is empty.
                var colsCount = this.Grid.Columns.Count;
                var cells = new IRawElementProviderFragment[colsCount];
                for (var c = 0; c < colsCount; c++)
                {
                    cells[c] = new DimensionGridCellProvider(this, this.Grid, this.RowIndex, c);
                }

                return cells;
            }
        }

        private GridWithLabel2 Grid
        {
            get
            {
                return this.GridObject as GridWithLabel2;
            }
        }

        public DimensionGridRowProvider(DimensionGridTableProvider parentProvider, GridWithLabel2 grid, int rowIndex) : base(parentProvider, grid, rowIndex)
        {
        }
    }
}
