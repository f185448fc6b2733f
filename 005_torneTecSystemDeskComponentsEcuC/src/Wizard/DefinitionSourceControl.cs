/*
 * Hosts the wizard page that lets the user choose definition sources; its layout is declared in
 * the accompanying XAML.
 */
using System.Windows.Controls;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    /// <summary>
    /// Interaction logic for DefinitionSourceControl.xaml
    /// </summary>
    public partial class DefinitionSourceControl : UserControl
    {
        public DefinitionSourceControl()
        {
            InitializeComponent();
            
        }
    }
}
