/*
 * Code-behind for the module definition dialog view, a BaseView whose constructor only calls
 * InitializeComponent to build the layout declared in its XAML.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs
{
    /// <summary>
    /// Interaction logic for ModuleDefinitionDialogView.xaml
    /// </summary>
    public partial class ModuleDefinitionDialogView : BaseView
    {
        public ModuleDefinitionDialogView()
        {
            this.InitializeComponent();
        }
    }
}
