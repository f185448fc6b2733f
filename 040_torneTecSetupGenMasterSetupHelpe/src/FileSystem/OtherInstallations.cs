/*
 * Reports whether the given directory or any ancestor below the drive root holds one of two marker
 * files of an existing installation: Config\tornetec.vs or
 * InstallationSet\Info\InstallationSetInstance.xml.
 */
using System;
using System.IO;

namespace torneTec.SetupGen.MasterSetup.Helper.FileSystem
{
    using Path = System.IO.Path;

    public static class OtherInstallations
    {
        /// <summary>
        /// Search for another torneTec installation in this path.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool FindDSInstallationInPath(string path)
        {
            var found = false;
            var dirInfo = new DirectoryInfo(path);
            try
            {
                var checkedPath = dirInfo;
                // The loop ends once the parent is null, so the root directory itself is never
                // checked.
                while (checkedPath?.Parent != null)
                {
                    checkedPath.Refresh();
                    if ((File.Exists(Path.Combine(checkedPath.FullName, @"Config\tornetec.vs"))) ||
                         (File.Exists(Path.Combine(checkedPath.FullName,
                             @"InstallationSet\Info\InstallationSetInstance.xml"))))
                    {
                        found = true;
                        break;
                    }
                    if(checkedPath.Parent != null) 
                    { 
                        checkedPath = new DirectoryInfo(checkedPath.Parent.FullName);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception raised during the upward walk makes the result true.
                found = true; // simulate error case
            }
            return found;
        }
    }
}
