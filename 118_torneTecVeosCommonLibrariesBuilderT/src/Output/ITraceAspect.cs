using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.VeosCore.IO;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.Output
{
    /// <summary>
    /// The build log of the builder: lines tagged with the writing module.
    /// </summary>
    public interface ITraceLog
    {
        void WriteLine(string moduleName, string message);
    }

    /// <summary>
    /// The maintenance trace of a build; while it is open, tools write their logs to its data path.
    /// </summary>
    public interface ITraceAspect
    {
        bool IsOpen { get; }

        ITraceLog Log { get; }

        IDirectoryAccess PreferredDataPath { get; }

        void AddNewTraceElementFromFileContent(IFileDescriptor file, string name);
    }
}
