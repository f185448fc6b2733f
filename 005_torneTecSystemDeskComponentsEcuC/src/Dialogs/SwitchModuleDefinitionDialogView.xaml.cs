/*
 * Code-behind for the switch module definition dialog view that records the dialog height once as
 * its minimum height.
 */
using System.Windows;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs
{
    /// <summary>
    /// Interaction logic for SwitchModuleDefinitionDialogView.xaml.
    /// </summary>
    public partial class SwitchModuleDefinitionDialogView : BaseView
    {
        /// <summary>
        /// Set by the Activated handler; size changes before activation are ignored.
        /// </summary>
        private bool activated = false;
        private bool locked = false;

        /// <summary>
        /// Initializes a new <see cref="SwitchModuleDefinitionDialogView"/>.
        /// </summary>
        public SwitchModuleDefinitionDialogView()
        {
            this.InitializeComponent();
        }

        private void BaseView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The first size change after activation copies the new height into the view model's
            // DialogMinHeight, and locked stops later resizes from changing it.
            if (this.activated && !this.locked)
            {
                // For setting the minimum height of the dialog.
                ((SwitchModuleDefinitionDialogViewModel)this.DataContext).DialogMinHeight = e.NewSize.Height;
                this.locked = true;
            }
        }

        private void BaseView_Activated(object sender, System.EventArgs e)
        {
            this.activated = true;
        }
    }
}
