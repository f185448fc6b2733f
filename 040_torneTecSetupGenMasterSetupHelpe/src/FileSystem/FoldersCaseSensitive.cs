/*
 * Rebuilds a rooted path from the folder path that the Scripting FileSystemObject reports for its
 * deepest existing ancestor, and appends the trailing names that do not exist yet unchanged. It
 * walks upward with DirectoryInfo, collecting each missing name into restOfPath, then asks
 * GetFolder for the directory that remains. Short, unrooted or failing inputs are returned as
 * given, each with a log message.
 */
using System;
using System.Reflection.Emit;
using System.IO;
using Scripting;
using torneTec.SetupGen.Logging;


namespace torneTec.SetupGen.MasterSetup.Helper.FileSystem
{
    using Path = System.IO.Path;

    public static class FoldersCaseSensitive
    {
        public static string GetPathCaseSensitive(string inputPath)
        {
            string resultCaseSensitvity = inputPath;
            string restOfPath = String.Empty;
            Logger.Instance.LogTraceMessage("Trying to convert path         : <" + inputPath + ">.");
            // Anything shorter than a drive root such as "C:\" is returned as it is.
            if (String.IsNullOrWhiteSpace(inputPath) || (inputPath.Length < 3))
            {
                Logger.Instance.LogWarningMessage("Could not convert the path: <" + inputPath + ">. Reason: The path length is less than 3 characters.");
                return inputPath;
            }
            try
            {
                if (!Path.IsPathRooted(inputPath))
                {
                    Logger.Instance.LogTraceMessage("The given path is not rooted, keeping unchanged: <" + resultCaseSensitvity + ">.");
                    return inputPath;
                }
                DirectoryInfo dirInfo = new DirectoryInfo(inputPath);
                // Example: for C:\data\New\Sub where only C:\data exists, two passes give
                // restOfPath "New\Sub" and the loop stops at C:\data.
                while (dirInfo.Exists == false)
                {
                    try
                    {
                        if (dirInfo.Parent == null)
                        {
                            // A missing root also ends here; GetFolder then throws and the outer
                            // catch returns the input.
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogWarningMessage("Could not get parent of: <" + inputPath + ">. Reason: " + ex.Message);
                        return inputPath;
                    }
                    var lastFolder = dirInfo.Name;
                    restOfPath = lastFolder + Path.DirectorySeparatorChar + restOfPath;
                    // The trim drops the trailing separator left by the first pass, when
                    // restOfPath was still empty.
                    restOfPath = restOfPath.Trim(Path.DirectorySeparatorChar);
                    dirInfo = new DirectoryInfo(dirInfo.Parent.FullName);
                }
                var fso = new FileSystemObject();
                resultCaseSensitvity = fso.GetFolder(dirInfo.FullName).Path;
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Could not get FileSystemObject of: <" + inputPath + ">. Reason: " + ex.Message);
                return inputPath;
            }
            // When nothing was missing, restOfPath is empty and Combine returns the folder path
            // alone.
            resultCaseSensitvity = Path.Combine(resultCaseSensitvity, restOfPath);
            Logger.Instance.LogInfoMessage("Successfully converted the path: <" + resultCaseSensitvity + ">.");
            return resultCaseSensitvity;
        }
    }
}
