using System.Diagnostics;
using System.Reflection;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// Facts about the running program for the log.
    /// </summary>
    public class GeneralLogInfos : IGeneralLogInfos
    {
        /// <summary>File version of the started program (Setup.exe).</summary>
        public string ProgramFileVersion()
        {
            var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
        }
    }
}
