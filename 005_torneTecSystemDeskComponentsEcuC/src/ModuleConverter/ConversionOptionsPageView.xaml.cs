/*
 * Code-behind for the conversion options wizard page view; its constructor only loads the layout
 * declared in the matching XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    /// <summary>
    /// Interaction logic for ConversionOptionsPageView.xaml
    /// </summary>
    public partial class ConversionOptionsPageView : UserControl
    {
        public ConversionOptionsPageView()
        {
            InitializeComponent();
        }
    }
}
