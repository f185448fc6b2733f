using System.IO;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    public partial class XSoftwareSystemFile
    {
        /// <summary>
        /// The working directory an IDE project configuration names, in which the software
        /// system's files are kept: relative to the project root as configured (a rooted path
        /// inside the project root is cut back to a relative one), or combined with the project
        /// root when <paramref name="rooted"/> is set. Empty without a configuration.
        /// </summary>
        internal static string GetWorkingDirectory(IdeProjectConfig ideProjectConfig, bool rooted)
        {
            string projectRoot = EnvironmentManager.ProjectRoot;
            string workingDirectory = ideProjectConfig == null ? string.Empty : (ideProjectConfig.WorkingDirectory ?? string.Empty);
            if (Path.IsPathRooted(workingDirectory) && !string.IsNullOrEmpty(projectRoot))
            {
                workingDirectory = workingDirectory.Replace(string.Concat(projectRoot, Path.DirectorySeparatorChar), string.Empty);
            }
            if (rooted && !string.IsNullOrEmpty(projectRoot))
            {
                workingDirectory = Path.Combine(projectRoot, workingDirectory);
            }
            return workingDirectory;
        }
    }
}
