/*
 * Code-behind for the target definition wizard page view; the constructor only loads its
 * XAML-declared layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    /// <summary>
    /// Interaction logic for TargetDefinitionPageView.xaml
    /// </summary>
    public partial class TargetDefinitionPageView : UserControl
    {
        public TargetDefinitionPageView()
        {
            InitializeComponent();
        }
    }
}
