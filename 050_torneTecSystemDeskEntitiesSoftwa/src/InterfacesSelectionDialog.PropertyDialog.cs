using System.Collections;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// The rest of the interface selection dialog: the property dialog of the interface kind beside the library tree,
    /// showing the type selected in the tree (read-only: its pages are disabled).
    /// </summary>
    public partial class InterfacesSelectionDialog<TSoftwareSystemEntityType, TPropertyDialog>
    {
        /// <summary>Places the property dialog (created by the derived dialog's InitializeComponent) in the right pane.</summary>
        private void InitializePropertyDialog()
        {
            UserControl control = this.propertyDialog as UserControl;
            if (control == null)
            {
                return;
            }

            control.Dock = DockStyle.Fill;
            this.pnlBase.Panel2.Controls.Add(control);
            this.propertyDialog.ContainerObject = this;
        }

        /// <summary>A type node becomes the selected type and is shown in the property dialog; a folder selects none.</summary>
        private void tvwInterfaces_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.interfaceType = e.Node == null ? null : e.Node.Tag as TSoftwareSystemEntityType;
            IPropertyUserControl pages = this.propertyDialog as IPropertyUserControl;
            if (pages != null && this.interfaceType != null)
            {
                pages.DataObjects = new ArrayList { this.interfaceType };
            }

            this.EnableDialog(false);
            this.SetIcon();
        }
    }
}
