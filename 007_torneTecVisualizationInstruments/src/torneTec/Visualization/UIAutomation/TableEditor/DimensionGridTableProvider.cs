/*
 * Exposes the dimension grid's cell area as a table fragment. Rows are created on demand, one
 * provider per grid row, and the bounds are the grid control's client area in screen coordinates.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows;
    using System.Windows.Automation.Provider;
    using System.Windows.Forms;

    using torneTec.Visualization.Instruments.TableEditor;

    internal class DimensionGridTableProvider : GridTableProviderBase
    {
        internal override IRawElementProviderFragment[] Rows
        {
            get
            {
                // Row r goes into slot r, matching the RowIndex that rows use to find their
                // siblings. Every read builds new providers.
                var rowsCount = this.Grid.Rows.Count;
                var rows = new IRawElementProviderFragment[rowsCount];
                for (var r = 0; r < rowsCount; r++)
                {
                    rows[r] = new DimensionGridRowProvider(this, this.Grid, r);
                }

                return rows;
            }
        }

        private GridWithLabel2 Grid
        {
            get
            {
                return this.GridObject as GridWithLabel2;
            }
        }

        public DimensionGridTableProvider(DimensionGridProvider parentProvider, GridWithLabel2 grid, int index) : base(parentProvider, grid, index)
        {
        }

        protected override Rect GetBounds()
        {
            var grid = this.Grid.GridPanel.Control;
            if (grid.InvokeRequired)
            {
                // Re-enters this method on the control's owning thread and unboxes the result.
                return (System.Windows.Rect)grid.Invoke(this.GetBounds);
            }

            return grid.RectangleToScreen(grid.ClientRectangle).ToRect();
        }
    }
}
