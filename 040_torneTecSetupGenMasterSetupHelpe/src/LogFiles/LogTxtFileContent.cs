/*
 * Reads a text file and logs its whole content as one information entry, or logs the exception
 * message as a warning when reading fails.
 */
using System;
using System.IO;
using System.Text;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Helper.LogFiles
{
	public class LogTxtFileContent
	{
		public void LogFileContent(string source)
		{
			try
			{
				var stringBuilder = new StringBuilder();
				using(var sr = new StreamReader(source))
				{
                    // The leading empty line makes the file content start on its own line within
                    // the log entry.
                    stringBuilder.AppendLine();
					string line;
					while((line = sr.ReadLine()) != null)
					{
                        stringBuilder.AppendLine(line);
					}
				}
                var content = stringBuilder.ToString();
                Logger.Instance.LogInfoMessage(content);
            }
			catch(Exception ex)
			{
                Logger.Instance.LogWarningMessage(ex.Message);
            }
		}
	}
}
