using System;
using Microsoft.Win32;
using System.IO;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Bootstrapper.DataStores;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    /// Registers or removes the "automationdesk" URL protocol handler under the machine-wide
    /// classes key.
    /// </summary>
    public class AutomationDesk
    {
        const string AutomationDeskClassesKey = @"Software\Classes\AutomationDesk";

        /// <summary>
        /// Configures the automation desk.
        /// Registry key for AutomationDesk:
        /// <pre>
        /// Software\Classes\AutomationDesk
        /// </pre>
        /// </summary>
        public static void ConfigureAutomationDesk(string installMode)
        {
            // Any mode other than "remove" installs. A null installMode throws here, before either
            // try block can wrap it.
            if (installMode.Equals("remove", StringComparison.CurrentCultureIgnoreCase))
            {
                try
                {
                    // DeleteSubKeyTree throws when the key does not exist, so removal fails if the
                    // handler was never registered.
                    Registry.LocalMachine.DeleteSubKeyTree(AutomationDeskClassesKey);
                }
                catch (Exception e)
                {
                    // Only the message is kept; the original exception type and stack trace are
                    // lost.
                    throw new ArgumentException(e.Message);
                }
            }
            else
            {
                try
                {
                    string automationdeskExecutablePath;

                    RegistryKey keyAutomationDeskClasses = Registry.LocalMachine.CreateSubKey(AutomationDeskClassesKey);
                    keyAutomationDeskClasses.SetValue("", "\"URL:automationdesk Protocol\"");
                    // The empty "URL Protocol" value is what makes Windows treat this key as a URL
                    // scheme handler.
                    keyAutomationDeskClasses.SetValue("URL Protocol", "");

                    RegistryKey keyDefaultIcon = keyAutomationDeskClasses.CreateSubKey("Default Icon");
                    keyDefaultIcon.SetValue("", "\"AutomationDesk.exe,1\"");

                    RegistryKey keyShellOpen = keyAutomationDeskClasses.CreateSubKey("shell");
                    RegistryKey keyOpen = keyShellOpen.CreateSubKey("open");
                    RegistryKey keyCommand = keyOpen.CreateSubKey("command");
                    // GetDirectoryName drops the last path element, e.g. "C:\P\torneTec\Dir" gives
                    // "C:\P\torneTec", and "C:\P\torneTec\" gives "C:\P\torneTec".
                    automationdeskExecutablePath = Path.Combine(Path.GetDirectoryName(PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR")), @"torneTec AutomationDesk 3.4\Main\Bin\AutomationDesk.exe");
                    // Windows substitutes the full URL for %1. The quotes keep paths and URLs with
                    // spaces as single arguments.
                    String cmdAutomationdesk= String.Format(@"""{0}"" ""%1""", automationdeskExecutablePath);
                    keyCommand.SetValue("", cmdAutomationdesk);

                    keyCommand.Close();
                    keyOpen.Close();
                    keyShellOpen.Close();
                    keyDefaultIcon.Close();
                    keyAutomationDeskClasses.Close();

                    // Plain concatenation relies on CommonAppDataFolder ending with a backslash.
                    Filesystem.EnsureWritableDirectory(PropertyStore.GlobalProperties.GetProperty("CommonAppDataFolder") + @"torneTec\PlatformManagement");
                    Filesystem.EnsureWritableDirectory(Path.Combine(PropertyStore.GlobalProperties.GetProperty("CommonAppDataFolder"), @"torneTec", PropertyStore.GlobalProperties.GetProperty("CLEANMAINPRODUCTCODE"), "AutomationDesk"));

                }
                catch (Exception e)
                {
                    throw new ArgumentException(e.Message);
                }
            }

        }
    }
}
