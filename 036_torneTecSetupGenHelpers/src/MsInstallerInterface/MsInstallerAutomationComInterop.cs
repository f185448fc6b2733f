namespace torneTec.SetupGen.Helpers.MsInstallerInterface
{
    /// <summary>
    /// The Windows Installer automation class (ProgID WindowsInstaller.Installer) that the
    /// connectors create and cast to Installer.
    /// </summary>
    public class MsInstallerAutomationComInterop : WindowsInstaller.InstallerClass
    {
    }
}
