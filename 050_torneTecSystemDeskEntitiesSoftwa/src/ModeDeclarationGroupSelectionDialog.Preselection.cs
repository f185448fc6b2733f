using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>The form the mode switch interface dialogs open: from their owner, with the group to preselect.</summary>
    internal partial class ModeDeclarationGroupSelectionDialog
    {
        private readonly IDialogManager dialogManager;

        /// <summary>
        /// Opens over the project library (the edited element's project must be the root project, whose library the
        /// base dialog lists) with the given group selected, or the first group of the library when none is given.
        /// </summary>
        public ModeDeclarationGroupSelectionDialog(IWin32Window owner, ModeDeclarationGroupType selected, IDialogManager dialogManager, Project project)
            : this()
        {
            this.dialogManager = dialogManager;
            if (selected != null)
            {
                this.SelectedType = selected;
            }

            this.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
        }

        /// <summary>The group chosen in the tree (null for none).</summary>
        public object SelectedElement
        {
            get { return this.SelectedType; }
        }
    }
}
