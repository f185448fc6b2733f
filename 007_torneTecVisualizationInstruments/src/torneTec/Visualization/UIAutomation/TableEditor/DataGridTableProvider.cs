/*
 * Exposes the data grid's cell area as a table fragment whose rows are created on demand from the
 * grid's row count. Its bounds are the grid control's client area in screen coordinates.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows;
    using System.Windows.Automation.Provider;
    using System.Windows.Forms;

    using torneTec.Visualization.Instruments.TableEditor;

    internal class DataGridTableProvider : GridTableProviderBase
    {
        internal override IRawElementProviderFragment[] Rows
        {
            get
            {
                // Row r is stored at slot r because each row finds its siblings by its RowIndex in
                // this array. The array and its providers are rebuilt on every read.
                var rowsCount = this.Grid.Rows.Count;
                var rows = new IRawElementProviderFragment[rowsCount];
                for (var r = 0; r < rowsCount; r++)
                {
                    rows[r] = new DataGridRowProvider(this, this.Grid, r);
                }

                return rows;
            }
        }

        private GridWithLabel Grid
        {
            get
            {
                return this.GridObject as GridWithLabel;
            }
        }

        public DataGridTableProvider(DataGridProvider parentProvider, GridWithLabel grid, int index) : base(parentProvider, grid, index)
        {
        }

        protected override Rect GetBounds()
        {
            var grid = this.Grid.GridPanel.Control;
            if (grid.InvokeRequired)
            {
                // Re-enters this method on the control's owning thread and unboxes the Rect.
                return (System.Windows.Rect)grid.Invoke(this.GetBounds);
            }

            return grid.RectangleToScreen(grid.ClientRectangle).ToRect();
        }
    }
}
