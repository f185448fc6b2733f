using System.Security.Principal;
using Microsoft.Win32;
using torneTec.SetupGen.PreMastersetup.Core.Constants;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// The registry entries torneTec Setup reads and writes: the pending restart flags of Windows and
    /// the RunOnce value that starts setup again after a restart.
    /// </summary>
    public class PreMsRegistry
    {
        internal const string RunOnceKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce";
        internal const string RebootPendingKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Component Based Servicing\RebootPending";
        internal const string RebootRequiredKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update\RebootRequired";
        internal const string SessionManagerKey = @"SYSTEM\CurrentControlSet\Control\Session Manager";

        private readonly IPreMsLogger logger;

        public PreMsRegistry(IPreMsLogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Writes the command into the machine's RunOnce key, so Windows starts it once at the next
        /// logon. Needs administrator rights.
        /// </summary>
        public void MakeOneRunOnceEntry(string cmdLine)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(RunOnceKey))
            {
                key.SetValue(DsPreMsConstants.RunOnceValueName, cmdLine, RegistryValueKind.String);
            }
            logger.Info("RunOnce value " + DsPreMsConstants.RunOnceValueName + " = " + cmdLine);
        }

        /// <summary>
        /// True when Windows servicing, Windows Update or a pending file rename waits for a restart.
        /// </summary>
        public bool IsRestartPending()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(RebootPendingKey))
            {
                if (key != null)
                {
                    logger.Debug("Found " + RebootPendingKey);
                    return true;
                }
            }

            using (var key = Registry.LocalMachine.OpenSubKey(RebootRequiredKey))
            {
                if (key != null)
                {
                    logger.Debug("Found " + RebootRequiredKey);
                    return true;
                }
            }

            using (var key = Registry.LocalMachine.OpenSubKey(SessionManagerKey))
            {
                if (key?.GetValue("PendingFileRenameOperations") is string[] renames && renames.Length > 0)
                {
                    logger.Debug("Found PendingFileRenameOperations");
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True when the process runs with administrator rights, which writing RunOnce needs.
        /// </summary>
        public bool IsAdministrator()
        {
            using (var identity = WindowsIdentity.GetCurrent())
            {
                return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }
    }
}
