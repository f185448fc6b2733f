namespace torneTec.SetupGen.PreMastersetup.Core.Interfaces
{
    /// <summary>
    /// Facts about the running program for the log.
    /// </summary>
    public interface IGeneralLogInfos
    {
        string ProgramFileVersion();
    }
}
