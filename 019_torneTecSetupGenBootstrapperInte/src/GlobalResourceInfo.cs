/*
 * Holds one resource entry's settings: install order, names, debug and release flags, and an
 * InstallRoutineFunction.
 */
namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
  class GlobalResourceInfo
  {
    public int InstallationOrder { get; set; }
    public string PackageDbName { get; set; }
    public string DirectoryName { get; set; }
    public string ExecutabelName { get; set; }
    public string NameInLogFile { get; set; }
    /// <summary>
    /// Separate flags allow debug, release, both or neither.
    /// </summary>
    public bool ForDebug { get; set; }
    public bool ForRelease { get; set; }
    public InstallRoutineFunction Install { get; set; }
  }
}
