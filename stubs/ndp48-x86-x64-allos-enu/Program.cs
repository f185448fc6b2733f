// Stand-in for ndp48-x86-x64-allos-enu.exe, the Microsoft .NET Framework 4.8 offline installer.
// Like the real one it records the installed framework in the machine's registry key
// NDP\v4\Full (Release 528040) and returns 0; unknown switches return 87. (The real installer
// may return 3010, success with restart required, which a Unix exit code of 8 bits cannot carry.)
using System;
using System.Linq;
using Microsoft.Win32;

namespace Ndp48Installer
{
    public static class Program
    {
        private const int Release48 = 528040;
        private const int ErrorInvalidParameter = 87;

        public static int Main(string[] args)
        {
            var known = new[] { "/q", "/norestart", "/passive" };
            var unknown = args.FirstOrDefault(a => !known.Contains(a, StringComparer.OrdinalIgnoreCase));
            if (unknown != null)
            {
                Console.Error.WriteLine(".NET Framework 4.8 setup: unknown switch " + unknown);
                return ErrorInvalidParameter;
            }

            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
            {
                key.SetValue("Release", Release48, RegistryValueKind.DWord);
                key.SetValue("Version", "4.8.03761", RegistryValueKind.String);
                key.SetValue("Install", 1, RegistryValueKind.DWord);
            }

            Console.WriteLine(".NET Framework 4.8 setup: installed");
            return 0;
        }
    }
}
