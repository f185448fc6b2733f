namespace torneTec.SetupGen.PreMastersetup.Core.Interfaces
{
    /// <summary>
    /// Commands handed to the operating system.
    /// </summary>
    public interface IOperatingSystemCommands
    {
        void RestartWindowsComputer();
    }
}
