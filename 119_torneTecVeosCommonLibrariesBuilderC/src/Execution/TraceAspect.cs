using System.Collections.Generic;
using System.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Output;
using torneTec.Veos.Common.Libraries.VeosCore.IO;

namespace torneTec.Veos.Common.Libraries.BuilderCore.Execution
{
    /// <summary>
    /// A maintenance trace: open when it has a data path; log lines go to the log file there.
    /// </summary>
    public sealed class TraceAspect : ITraceAspect, ITraceLog
    {
        private readonly List<string> elements = new List<string>();

        public TraceAspect(IDirectoryAccess preferredDataPath = null)
        {
            PreferredDataPath = preferredDataPath;
        }

        public bool IsOpen => PreferredDataPath != null;

        public ITraceLog Log => this;

        public IDirectoryAccess PreferredDataPath { get; }

        /// <summary>
        /// Names of the trace elements added from files, in order.
        /// </summary>
        public IReadOnlyList<string> Elements => elements;

        public void WriteLine(string moduleName, string message)
        {
            if (IsOpen)
            {
                File.AppendAllText(Path.Combine(PreferredDataPath.FullPath, "BuildLog.txt"), moduleName + ": " + message + System.Environment.NewLine);
            }
        }

        public void AddNewTraceElementFromFileContent(IFileDescriptor file, string name)
        {
            elements.Add(name);
            WriteLine(name, File.ReadAllText(file.FullPath));
        }
    }
}
