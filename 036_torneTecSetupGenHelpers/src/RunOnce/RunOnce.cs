using Microsoft.Win32;

using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers.RunOnce
{
    /// <summary>
    /// Commands Windows runs once at the next logon (HKLM RunOnce).
    /// </summary>
    public static class RunOnce
    {
        public const string RunOnceKeyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce";

        /// <summary>
        /// Writes (or replaces) the RunOnce value name with the command line.
        /// </summary>
        public static void MakeOneRunceEntry(string name, string command)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RunOnceKeyName))
            {
                key.SetValue(name, command, RegistryValueKind.String);
            }
            Logger.Instance.LogTraceMessage("RunOnce entry \"{0}\" = \"{1}\".", name, command);
        }
    }
}
