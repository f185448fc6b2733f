/*
 * Exposes one cell of the dimension grid to UI Automation, reading its text and screen bounds from
 * the grid's cells on the control's owning thread. Row 0 is always read-only, and every other row
 * follows the grid's ValueReadOnly flag.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Drawing;
    using System.Windows;
    using System.Windows.Forms;

    using torneTec.Visualization.Instruments.TableEditor;

    internal class DimensionGridCellProvider : GridCellProviderBase
    {
        public override bool IsReadOnly
        {
            get
            {
                // Only the first row is treated as a fixed header, and column position plays no
                // part. So (0,4) is read-only, while (2,0) follows ValueReadOnly.
                if (this.RowIndex == 0)
                {
                    return true;
                }

                return this.Grid.ValueReadOnly;
            }
        }

        public DimensionGridCellProvider(DimensionGridRowProvider parentProvider, GridWithLabel2 grid, int rowIndex, int columnIndex) : base(parentProvider, grid, rowIndex, columnIndex)
        {
        }

        private GridWithLabel2 Grid
        {
            get
            {
                return this.GridObject as GridWithLabel2;
            }
        }

        public override void SetValue(string value)
        {

        }

        protected override Rect GetBounds()
        {
            var grid = this.Grid.GridPanel.Control;
            if (grid.InvokeRequired)
            {
                return (System.Windows.Rect)grid.Invoke(this.GetBounds);
            }

            // Cell bounds come in grid client coordinates and are mapped to screen coordinates.
            Rectangle rect = this.Grid.Cells[this.RowIndex, this.ColumnIndex].Bounds;
            return grid.RectangleToScreen(rect).ToRect();
        }

        protected override string GetValue()
        {
            var grid = this.Grid.GridPanel.Control;

            if (grid.InvokeRequired)
            {
                return (string)grid.Invoke(this.GetValue);
            }

            return this.Grid.Cells[RowIndex, ColumnIndex].Text;
        }
    }
}
