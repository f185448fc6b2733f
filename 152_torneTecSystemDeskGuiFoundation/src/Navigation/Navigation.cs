// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.GuiFoundation.Navigation
{
    /// <summary>A place the user can navigate back to.</summary>
    public interface INavigationElement
    {
    }
}

namespace torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl
{
    /// <summary>A navigation place that is a node of a tree list.</summary>
    public abstract class TreeNodeNavigationElement : torneTec.SystemDesk.GuiFoundation.Navigation.INavigationElement, IDisposable
    {
        protected TreeNodeNavigationElement(ITreeNode node)
        {
            Node = node;
        }

        /// <summary>The node to navigate back to.</summary>
        public ITreeNode Node { get; private set; }

        public override bool Equals(object obj)
        {
            return obj is TreeNodeNavigationElement other && other.GetType() == GetType() && Equals(other.Node, Node);
        }

        public override int GetHashCode()
        {
            return Node == null ? 0 : Node.GetHashCode();
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            Node = null;
        }
    }
}
