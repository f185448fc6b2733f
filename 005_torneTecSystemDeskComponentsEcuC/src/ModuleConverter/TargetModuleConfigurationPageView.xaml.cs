namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;

/// <summary>
/// Interaction logic for TargetModuleConfigurationPageView.xaml
/// </summary>
public partial class TargetModuleConfigurationPageView
{
    public TargetModuleConfigurationPageView()
    {
        this.InitializeComponent();
    }
}
