/*
 * Code-behind for a dialog view; its constructor only loads the XAML-defined layout through
 * InitializeComponent.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs
{
    using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs;

    public partial class EcuConfigDialogView : BaseView
    {
        public EcuConfigDialogView()
        {
            this.InitializeComponent();
        }
    }
}
