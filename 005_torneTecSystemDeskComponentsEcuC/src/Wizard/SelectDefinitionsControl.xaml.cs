
/*
 * Code-behind for the definition selection page view; it only loads its XAML layout.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
	using System.Windows.Controls;

	/// <summary>
	/// Interaction logic for SelectDefinitionsControl.xaml
	/// </summary>
	public partial class SelectDefinitionsControl : UserControl
	{
		public SelectDefinitionsControl()
		{
			InitializeComponent();
		}
	}
}
