/*
 * Base for grid row automation elements. Subclasses supply Cells, and this class derives the
 * children, the bounds and a positional name from it. It finds sibling rows by indexing the parent
 * table's Rows array with RowIndex.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation.Provider;

    internal abstract class GridRowProviderBase : BaseProvider
    {
        internal abstract IRawElementProviderFragment[] Cells { get; }
        protected object GridObject { get; set; }
        /// <summary>
        /// Row bounds are the union of every cell's bounds, so each read builds the cells and makes
        /// one bounds call per cell. A row with no cells would make Aggregate throw.
        /// </summary>
        public override Rect BoundingRectangle => this.Cells.Select(c => c.BoundingRectangle).Aggregate(Rect.Union);

        public override string Name
        {
            get { return $"Row {this.RowIndex}"; }
        }

        protected GridTableProviderBase ParentProvider{ get; set; }

        protected int RowIndex { get; set; }

        protected GridRowProviderBase(GridTableProviderBase parentProvider, object grid, int rowIndex)
        {
            this.ParentProvider = parentProvider;
            this.GridObject = grid;
            this.RowIndex = rowIndex;
        }

        public override IRawElementProviderFragment GetFirstChild()
        {
            return this.Cells.FirstOrDefault();
        }

        public override IRawElementProviderFragment GetLastChild()
        {
            return this.Cells.LastOrDefault();
        }

        public override IRawElementProviderFragment GetNextSibling()
        {
            var rows = this.ParentProvider.Rows;
            int nextIndex = this.RowIndex + 1;
            // For example, with 5 rows, row 4 gets nextIndex 5 and returns null, and row 0's
            // previous sibling is also null.
            return rows.Length > nextIndex ? rows[nextIndex] : null;
        }

        public override IRawElementProviderFragment GetParent()
        {
            return this.ParentProvider;
        }

        public override IRawElementProviderFragment GetPreviousSibling()
        {
            var rows = this.ParentProvider.Rows;
            int nextIndex = this.RowIndex - 1;
            return nextIndex >= 0 ? rows[nextIndex] : null;
        }
    }
}
