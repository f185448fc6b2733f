using System.IO;

namespace torneTec.SystemDesk.Core
{
    public static partial class DoCheck
    {
        /// <summary>
        /// Tells whether the file exists; an empty name, or one that is no valid path, is no file.
        /// </summary>
        public static bool FileExists(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return false;
            try
            {
                return File.Exists(fileName);
            }
            catch (System.ArgumentException)
            {
                return false;
            }
        }
    }
}
