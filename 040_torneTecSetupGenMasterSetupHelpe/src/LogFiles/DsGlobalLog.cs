/*
 * Logs where the shared installation history CSV lives under the common application data folder,
 * then has a new GlobalLog instance write the entry.
 */
using System;
using torneTec.SetupGen.Helpers.GlobalLogging;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Helper.LogFiles
{
	public static class DsGlobalLog
	{
		/// <summary>
		/// Creates an entry in the installation history log.
		/// </summary>
		public static void CreateGlobalLogEntry(string name, string myCategory, string myEvent, string myLogDir)
		{
			// This path is built only for the log message below and is not passed to GlobalLog.
			string historyLogFile = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec\\torneTec_InstallationHistoryLog.csv");
			Logger.Instance.LogInfoMessage("The torneTec History Logging can be found here: <{0}>", historyLogFile);

			var globalLog = new GlobalLog();
			globalLog.CreateGlobalLogEntry(name, myCategory, myEvent, myLogDir);
		}
	}
}
