/*
 * Base for the cell-table element of a grid page. Subclasses supply Rows and the bounds. This
 * class exposes the first and last row as children, the grid page as parent, and the preceding
 * entry of the parent's ChildFragments as the previous sibling.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation.Provider;

    internal abstract class GridTableProviderBase : BaseProvider
    {
        internal abstract IRawElementProviderFragment[] Rows { get; }
        protected object GridObject { get; set; }
        /// <summary>
        /// Slot of this table in the parent's ChildFragments: 2 for the data grid and 1 for the
        /// dimension grid.
        /// </summary>
        protected int Index { get; set; }
        protected GridProviderBase ParentProvider { get; set; }

        protected GridTableProviderBase(GridProviderBase parentProvider, object grid, int index)
        {
            this.ParentProvider = parentProvider;
            this.GridObject = grid;
            this.Index = index;
        }

        public override Rect BoundingRectangle => this.GetBounds();

        public override string Name
        {
            get { return "FlexGrid"; }
        }

        public override IRawElementProviderFragment GetFirstChild()
        {
            return this.Rows.FirstOrDefault();
        }

        public override IRawElementProviderFragment GetLastChild()
        {
            return this.Rows.LastOrDefault();
        }


        public override IRawElementProviderFragment GetParent()
        {
            return this.ParentProvider;
        }

        public override IRawElementProviderFragment GetPreviousSibling()
        {
            if (this.Index > 0)
            {
                // For example, the data grid table at index 2 gets the top label at slot 1.
                return this.ParentProvider.ChildFragments[this.Index - 1];
            }

            return null;
        }

        protected abstract Rect GetBounds();
    }
}
