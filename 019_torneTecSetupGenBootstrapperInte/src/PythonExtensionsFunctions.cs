/*
 * Adds or removes the DSTARGETDIR Main\bin folder as an entry in a DSPE.pth Python search-path
 * file through GlobalResourcesSetups, and ensures that the PlatformManagement folder under the
 * common application data folder is writable.
 */
#region

using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using System;

#endregion

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public class PythonExtensionsFunctions
    {
        public void ConfigurePythonSearchPath(string pathToPythonSearchPathFile)
        {
            string pthFileName = "DSPE.pth";
            // Configure and cleanup build the same file name and folder, so the cleanup call
            // receives exactly the entry that configure passed. Change both together.
            string pathToAdd = Filesystem.EndWithPathSeperator(PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR")) +
                             @"Main\bin";
            GlobalResourcesSetups.ConfigurePythonSearchPath(pathToPythonSearchPathFile, pthFileName, pathToAdd, true);
        }

        public void CleanUpPythonSearchPath(string pathToPythonSearchPathFile)
        {

            string pthFileName = "DSPE.pth";
            string pathToAdd = Filesystem.EndWithPathSeperator(PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR")) +
                             @"Main\bin";

            GlobalResourcesSetups.CleanUpPythonExtensionsSearchPath(pathToPythonSearchPathFile, pthFileName, pathToAdd);
        }

        /// <summary>
        /// Ensures right external access rights for folders to be writable
        /// </summary>
        public static void ConfigurePythonExtensions()
        {
            try
            {
                // The path is joined without adding a separator, so the CommonAppDataFolder
                // property must already end with one.
                Filesystem.EnsureWritableDirectory(
                    PropertyStore.GlobalProperties.GetProperty("CommonAppDataFolder") + @"torneTec\PlatformManagement");
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as ArgumentException with only the original message,
                // without the inner exception.
                throw new ArgumentException(ex.Message);
            }
        }
    }
}
