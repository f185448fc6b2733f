namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls
{
    // The older dialogs find these controls in this namespace; they are the dialog foundation's controls.

    /// <summary>Major.Minor.Build.Revision of a version (the dialog foundation's version control).</summary>
    public class VersionControl : torneTec.SystemDesk.DialogFoundation.ComplexControls.VersionControl
    {
    }

    /// <summary>A tree node with a third (indeterminate) check state (the dialog foundation's node).</summary>
    public class ThreeStateTreeNode : torneTec.SystemDesk.DialogFoundation.Controls.ThreeStateTreeNode
    {
        public ThreeStateTreeNode()
        {
        }

        public ThreeStateTreeNode(string text) : base(text)
        {
        }
    }

    /// <summary>A selection form with OK, Cancel and Help (the dialog foundation's selection form).</summary>
    public class BaseSelectionDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.BaseSelectionDialog
    {
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls
{
    /// <summary>A tree view that keeps its selected node shown as selected while the focus is elsewhere.</summary>
    public class SelectionRetainedTreeView : torneTec.SystemDesk.DialogFoundation.Controls.TreeViewControl
    {
        public SelectionRetainedTreeView()
        {
            HideSelection = false;
        }

        public SelectionRetainedTreeView(System.ComponentModel.IContainer container) : base(container)
        {
            HideSelection = false;
        }
    }
}
