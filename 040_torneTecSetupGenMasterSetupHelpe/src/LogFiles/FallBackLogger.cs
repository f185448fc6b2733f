/*
 * Records a fatal error without the Logger: it appends an error line and the text to the default
 * temp main log, then writes both to standard error.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace torneTec.SetupGen.MasterSetup.Helper.LogFiles
{
    using Path = System.IO.Path;

    public static class FallBackLogger
    {
        public static void LogPlainText(string text)
        {
            var pathToTempLog = Path.Combine(Path.GetTempPath(), DsLogFile.SetupLogFolderName, DsLogFile.MasterSetupLogName);
            var errorMessage = DateTime.Now.ToString(CultureInfo.InvariantCulture) + " ERROR torneTec.SetupGen.MasterSetup: Execution ended with error";
            // Appends in UTF-8; if the temp log folder is missing, the constructor throws and
            // nothing reaches standard error.
            using (TextWriter tw = new StreamWriter(pathToTempLog, true, Encoding.UTF8))
            {
                tw.WriteLine(errorMessage);
                tw.WriteLine(text);
                tw.WriteLine();
                tw.Close();
            }
            Console.Error.WriteLine(errorMessage);
            Console.Error.WriteLine(text);
        }
    }
}
