using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;
using System;

namespace torneTec.SetupGen.MasterSetup.Helper.FileSystem
{
    public class ReadWriteAccess
    {
        /// <summary>
        ///   <para>Checks if there is write access to the given path, provided by the Helpers.</para>
        /// </summary>
        /// <returns>
        ///   <para>true or false.</para>
        /// </returns>
        /// <param name="path">target file path</param>
        public static bool CheckWriteAccess(string path)
        {
            try
            {
                return Filesystem.CheckWriteAccess(path);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("No write Access to path '" + path + "'. Reason: " + ex.Message);
                return false;
            }
        }
    }
}
