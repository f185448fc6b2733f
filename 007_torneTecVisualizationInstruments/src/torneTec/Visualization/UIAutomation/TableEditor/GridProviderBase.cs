/*
 * Base for a grid page in the table editor's automation tree. Subclasses provide ChildFragments,
 * and this class derives the first and last child, the bounds and the parent from it. Siblings
 * come from the parent instrument provider's PageElementProvider array, indexed by Index.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation.Provider;

    using torneTec.Visualization.ComponentOne_Wrapper;
    using torneTec.Visualization.Instruments.TableEditor;

    internal abstract class GridProviderBase : BaseProvider
    {
        internal abstract IRawElementProviderFragment[] ChildFragments { get; }
        /// <summary>
        /// Position of this page within the parent's PageElementProvider array.
        /// </summary>
        protected int Index { get; set; }

        protected PageManager PageManager { get; set; }

        protected TableEditorInstrumentProvider ParentProvider { get; set; }

        /// <summary>
        /// The bounds are the union of all the children's rectangles. Aggregate needs a non-empty
        /// sequence, which the shown subclasses meet with two or three children.
        /// </summary>
        public override Rect BoundingRectangle { get => ChildFragments.Select(c => c.BoundingRectangle).Aggregate(Rect.Union); }

        protected GridProviderBase(TableEditorInstrumentProvider parentProvider, PageManager pageManager, int index)
        {
            this.ParentProvider = parentProvider;
            this.PageManager = pageManager;
            this.Index = index;
        }

        public override IRawElementProviderFragment GetFirstChild()
        {
            return this.ChildFragments.FirstOrDefault();
        }

        public override IRawElementProviderFragment GetLastChild()
        {
            return this.ChildFragments.LastOrDefault();
        }

        public override IRawElementProviderFragment GetNextSibling()
        {
            var pages = this.ParentProvider.PageElementProvider;

            // For example, with 3 pages, index 2 gives 3, which is not below Length, so the last
            // page has no next sibling.
            return (this.Index + 1) < pages.Length ? pages[this.Index + 1] : null;
        }

        public override IRawElementProviderFragment GetParent()
        {
            return this.ParentProvider;
        }

        public override IRawElementProviderFragment GetPreviousSibling()
        {
            if (this.Index > 0)
            {
                return this.ParentProvider.PageElementProvider[this.Index - 1];
            }

            return null;
        }

        protected Rect GetBounds()
        {
            // Rect is a struct, so Union grows the local copy, giving the box around only the
            // first two children.
            var retVal = this.ChildFragments[0].BoundingRectangle;
            var labelBounds = this.ChildFragments[1].BoundingRectangle;

            retVal.Union(labelBounds);

            return retVal;
        }
    }
}
