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
    public abstract class TreeNodeNavigationElement : torneTec.SystemDesk.GuiFoundation.Navigation.INavigationElement
    {
        protected TreeNodeNavigationElement(ITreeNode node)
        {
            Node = node;
        }

        /// <summary>The node to navigate back to.</summary>
        public ITreeNode Node { get; }
    }
}
