namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// File action definition: how files of one kind are registered and unregistered.
    /// </summary>
    public interface IFileInfo
    {
        string BrFileInfoName { get; set; }

        string BrSequencePhase { get; set; }

        string Description { get; set; }

        string InstallExecutableProperty { get; set; }

        string UninstallExecutableProperty { get; set; }

        string InstallArguments { get; set; }

        string UninstallArguments { get; set; }

        bool SuppressExecUi { get; set; }
    }
}
