using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    /// <summary>
    /// The viewmodel acting as the root node of the tree.
    /// </summary>
    public abstract class RootTreeNode : BaseElementTreeNode
    {
        protected RootTreeNode(torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl.ViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// Tries to locate the element and return the tree node corresponding
        /// to it. If the exact match flag is set to <c>false</c>, it may return a
        /// node which hasn't exactly the specified element but is the "best match".
        /// </summary>
        /// <param name="element">The element to be located.</param>
        /// <param name="exactMatch">If <c>true</c> performs an exact match.</param>
        /// <returns>The node corresponding to the specified element or <c>null</c>,
        /// if the element was not found.</returns>
        public override ITreeNode LocateElement(object element, bool exactMatch)
        {
            // A null element throws at once rather than matching a root that has no tag.
            DoAssert.IfArgumentNull(element, "element");

            // exact match on root node
            if (element == this.Tag)
                return this;

            foreach (ITreeNode child in this.Children)
            {
                var node = child.LocateElement(element, exactMatch);
                if (node != null)
                    return node;
            }

            return null;
        }
    }
}
