/*
 * Code-behind for the multi-instance wizard page view; it only loads the layout defined in XAML.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
	using System.Windows.Controls;

	/// <summary>
	/// Interaction logic for MultiInstanceControl.xaml
	/// </summary>
	public partial class MultiInstanceControl : UserControl
	{
		public MultiInstanceControl()
		{
			InitializeComponent();
		}
	}
}
