using System;
using System.Linq;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Helper.FileSystem
{
    public class PathFileName
    {
        /// <summary>
        ///   <para>Checks whether path has a file with this name already or not.</para>
        /// </summary>
        /// <returns>
        ///   <para>true in case a file with this name exists, false otherwise</para>
        /// </returns>
        /// <param name="path">Current file path</param>
        public static bool HasFileWithThisName(string path)
        {
            // The result depends only on Filesystem.CheckFileWithThisName.
            return Filesystem.CheckFileWithThisName(path);
        }

        /// <summary>
        ///   <para>Checks whether path has invalid characters in path or file name.</para>
        /// </summary>
        /// <returns>
        ///   <para>true if invalid characters are found, false otherwise</para>
        /// </returns>
        /// <param name="path">Current file path</param>
        /// <param name="charactersToSearch">Characters to search for</param>
        /// <param name="charactersFound">Characters found in the path</param>
        public static bool FindCharactersInPath(string path, string charactersToSearch, out string charactersFound)
        {
            charactersFound = String.Empty;
            bool found = false;
            Logger.Instance.LogTraceMessage("Searching the path: " + path + " for the following characters: " + charactersToSearch + ".");
            // charactersFound keeps the order of charactersToSearch, not their order in the path.
            foreach (char singleChar in charactersToSearch)
            {
                if (path.Contains(singleChar))
                {
                    found = true;
                    charactersFound = charactersFound + singleChar;
                }
            }
            return found;
        }
    }
}
