#region ... namespace ...

using System.Windows;
using System.Windows.Controls;

using DevExpress.Xpf.Grid;

using torneTec.SystemDesk.GuiFoundation.Controls.Editors;
#endregion


namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    /// <summary>
    /// Interaction logic for BamfConfigurationControl.xaml
    /// </summary>
    public partial class BamfConfigurationControl : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BamfConfigurationControl"/> class.
        /// </summary>
        public BamfConfigurationControl()
        {
            // Builds the grid and its detail descriptor declared in the XAML.
            InitializeComponent();
        }
    }
}
