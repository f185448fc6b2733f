/*
 * Names three sources of a preselection: config file, installed by default, already installed.
 */
namespace torneTec.SetupGen.MasterSetup.Base.Enums
{
    public enum PreSelectionReason
    {
        ConfigFile,
        InstalledByDefault,
        IsInstalled
    }
}
