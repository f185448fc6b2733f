/*
 * Writes to targetFile the lines of sourceFile that follow its first lineOffset lines, replacing
 * any earlier target. Empty paths or a missing source return without action, and every exception
 * during the copy is swallowed.
 */
using System;
using System.IO;
using System.Linq;

namespace torneTec.SetupGen.MasterSetup.Helper.LogFiles
{
    using Path = System.IO.Path;

	public static class LogFileDiff
	{
        /// <summary>
        /// Write Logfile difference to new logfile.
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="targetFile"></param>
        /// <param name="lineOffset"></param>
        public static void WriteLogfileDifferenceToNewLogfile(string sourceFile, 
                                                      string targetFile, int lineOffset)
        {
            if (String.IsNullOrEmpty(sourceFile)) return;
            if (String.IsNullOrEmpty(targetFile)) return;
            if (!File.Exists(sourceFile)) return;
            // A negative offset is treated as 0, which copies the whole file.
            if (lineOffset < 0)
            {
                lineOffset = 0;
            }
            try
            {
                if (File.Exists(targetFile))
                {
                    // Attributes are reset so that a read-only target can be deleted, and the
                    // result then holds only the copied lines.
                    File.SetAttributes(targetFile, FileAttributes.Normal);
                    File.Delete(targetFile);
                }
                var targetDirectory = Path.GetDirectoryName(targetFile);
                if(!Directory.Exists(Path.GetDirectoryName(targetFile)))
                {
                    // GetDirectoryName gives null for a root path, which throws here and ends
                    // silently in the catch.
                    Directory.CreateDirectory(targetDirectory ?? throw new InvalidOperationException());
                }
                var fileEncoding = Helpers.Text.GetEncoding(sourceFile);
                using (var streamWriter = new StreamWriter(targetFile, true, fileEncoding))
                {
                    // Example: 120 source lines with offset 100 write the last 20; an offset
                    // beyond the end gives an empty file.
                    foreach (var fileLine in File.ReadLines(sourceFile).Skip(lineOffset))
                    {
                       streamWriter.WriteLine(fileLine);
                    }
                }
            }
            catch (Exception)
            {
                //ignored
            }
        }
	}
}
