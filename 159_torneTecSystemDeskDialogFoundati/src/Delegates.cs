using System;

// The dialogs of part 050 name these delegates in their own namespace (one names it fully qualified); the dialog
// foundation's controls raise them, so they are declared here, beside the controls, in the namespace the callers use.
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>Called when the user double-clicks a node of a tree view control (or the tree of a selection dialog).</summary>
    public delegate void DoubleClickDelegate();

    /// <summary>Called when the user changes a part of a version control's version.</summary>
    public delegate void VersionDataChanged_Delegate(object sender, EventArgs e);
}
