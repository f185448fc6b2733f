/*
 * Code-behind for the wizard's summary page view; the constructor only loads the layout declared
 * in the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    /// <summary>
    /// Interaction logic for SummaryPageView.xaml
    /// </summary>
    public partial class SummaryPageView : UserControl
    {
        public SummaryPageView()
        {
            InitializeComponent();
        }
    }
}
