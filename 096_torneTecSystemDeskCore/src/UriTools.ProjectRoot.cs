using System;
using System.IO;

namespace torneTec.SystemDesk.Core
{
    public static partial class UriTools
    {
        /// <summary>
        /// The folder URI of the project root (<see cref="EnvironmentManager.ProjectRoot"/>; the
        /// working directory when none is set), ending with a separator so that file names are made
        /// relative to the folder itself.
        /// </summary>
        public static Uri ProjectRoot
        {
            get
            {
                string root = string.IsNullOrEmpty(EnvironmentManager.ProjectRoot) ? Directory.GetCurrentDirectory() : EnvironmentManager.ProjectRoot;
                return GetFileUri(root.TrimEnd('/', '\\') + Path.DirectorySeparatorChar);
            }
        }
    }
}
