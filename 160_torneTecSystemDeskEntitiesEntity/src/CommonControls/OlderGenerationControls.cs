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
