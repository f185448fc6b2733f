using System;
using System.Collections.Generic;

using torneTec.SetupGen.MasterSetup.Base.CmdLine;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the master setup application's part for 037 that runs without WPF and a release DVD:
    /// hands its command line to MsCmdLineArgs (once per process) and checks the switch
    /// combination as the session does. The session start-up needs the signed DVDInfo.xml of a
    /// release and the WPF application.
    /// </summary>
    public static class Part037
    {
        public static int Run(string[] args)
        {
            bool parsed = MsCmdLineArgs.ParseCommandLine(args, false);
            Console.WriteLine("parsed: {0}", parsed);
            if (!parsed)
            {
                return 2;
            }
            foreach (KeyValuePair<string, string> param in MsCmdLineArgs.CmdParams)
            {
                Console.WriteLine("{0} = {1}", param.Key, param.Value);
            }
            MsCmdLineStates.Install = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdInstall] != MsCmdLineArgs.DefaultFalseString;
            MsCmdLineStates.Modify = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdModify] != MsCmdLineArgs.DefaultFalseString;
            MsCmdLineStates.Repair = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdRepair] != MsCmdLineArgs.DefaultFalseString;
            MsCmdLineStates.Uninstall = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdUnInstall] != MsCmdLineArgs.DefaultFalseString;
            MsCmdLineStates.Dvdroot = MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdDvdRoot];
            Console.WriteLine("combination valid: {0}", MsCmdLineStates.VerifyCmdLine());
            return 0;
        }
    }
}
