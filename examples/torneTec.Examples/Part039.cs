using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Serialization;
using torneTec.SetupGen.MasterSetup.DialogConfiguration;
using torneTec.SetupGen.MasterSetup.DialogConfiguration.Export;
using torneTec.SetupGen.MasterSetup.Main.Session;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the setup pages' part for 039: the session (037) holds the saved maintenance session of
    /// a release, loaded and ready as MasterSetupMain leaves it, and the pages query and drive it
    /// through the DialogConnector: product queries, target path and disk space, EULA state, Start.
    /// The whole application run (start-up, navigation, all pages, the end event) is "037 session",
    /// in the application's own folder with the WPF stand-ins.
    /// </summary>
    public static class Part039
    {
        public static int Run(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("039 <InstallSessionData.xml> <TargetSystem.xml> <job> [value]: queries | disk [path] | path <path> | rule [path] | eula <name> | start");
                return 1;
            }
            Part037.UseWpfStandIns();
            Logger.Instance.InitWithLayout(Modes.Console, null, "torneTec_MainSetup", null, System.Text.Encoding.UTF8, null,
                "${level:uppercase=true:padding=-5:fixedLength=true} ${message}");
            Logger.Instance.SetLogLevel(Modes.Console, LoggingLevel.Warning);
            IDialogConnector connector = Load(args[0], args[1], InstallStateEnum.Modify);
            string value = args.Length > 3 ? args[3] : null;
            switch (args[2])
            {
                case "queries":
                    foreach (DsProductSet set in connector.ProductSets)
                    {
                        Console.WriteLine("{0}: {1}", set.UiName, string.Join(", ", set.DsProductSetInstances.Select(i => i.InstanceId + " " + i.UiActionState)));
                    }
                    Console.WriteLine("search \"Set A\": {0}", string.Join(", ", connector.GetProductSetDetailsSearchResult("Set A").Select(s => s.UiName)));
                    Console.WriteLine("newer versions installed: \"{0}\"", connector.FindNewerVersions());
                    Console.WriteLine("setup locks: {0}", string.Join(", ", connector.FindSetupLocks()));
                    foreach (KeyValuePair<string, List<string>> blocked in connector.FindBlockedPathsBySelection(connector.ProductSets))
                    {
                        Console.WriteLine("blocked: {0}: {1}", blocked.Key, string.Join(", ", blocked.Value));
                    }
                    return 0;
                case "disk":
                    foreach (DiskSpaceItem item in connector.GetDiskSpace(value))
                    {
                        Console.WriteLine("{0}: total {1}, used {2}, available {3}, required {4}{5} {6}", item.Volume, item.Total, item.Used,
                            item.Available, item.Required, item.IsRequired ? " (required)" : string.Empty, item.Remark);
                    }
                    return 0;
                case "path":
                    // The path page hands the folder to the view model, which checks it and falls
                    // back to the default folder when it is invalid.
                    connector.GlobalInstallationPath = value;
                    bool reset = connector.ResetInvalidTargetDir();
                    Console.WriteLine("reset: {0}, target folder: {1}", reset, connector.GlobalInstallationPath);
                    foreach (object error in ((DialogConnector)connector).GetErrors(nameof(connector.GlobalInstallationPath)) ?? new object[0])
                    {
                        Console.WriteLine("error: {0}", error);
                    }
                    return 0;
                case "rule":
                    {
                        // The target folder's validation attribute, as the validator creates it
                        // for the property, on the value given (none: null).
                        Type ruleType = typeof(DialogConnector).Assembly.GetType("torneTec.SetupGen.MasterSetup.DialogConfiguration.DataTypeAttributes.IsValidGlobalInstallPath");
                        object rule = Activator.CreateInstance(ruleType);
                        object valid = ruleType.GetMethod("IsValid", new[] { typeof(object) }).Invoke(rule, new object[] { value });
                        Console.WriteLine("valid: {0} {1}", valid, ruleType.GetProperty("ErrorMessage").GetValue(rule));
                        return 0;
                    }
                case "eula":
                    Console.WriteLine("EULA {0} accepted: {1}", value, connector.ReadEulaAcceptedStateFromEntities(value));
                    return 0;
                case "start":
                    connector.InstallationFinished += (s, e) => Console.WriteLine("installation finished: " + e.Value);
                    connector.Start();
                    System.Threading.Thread.Sleep(2000);
                    Console.WriteLine("started: {0}, post install: {1}", connector.InstallationStarted, connector.RunPostInstall);
                    return 0;
                default:
                    Console.WriteLine("unknown job {0}", args[2]);
                    return 1;
            }
        }

        /// <summary>
        /// The session as the application has it after StartUp and MasterSetupMain of a maintenance
        /// run: loaded, ready, in the state given; and the pages' view model over it.
        /// </summary>
        public static IDialogConnector Load(string sessionFile, string targetSystemFile, InstallStateEnum state)
        {
            DsTargetSystemInformations.Instance = DsEntitySerialization.DeSerializeEntity<DsTargetSystemInformations>(targetSystemFile);
            MasterSetupSession session = MasterSetupSession.Instance;
            session.InstallSession = DsEntitySerialization.DeSerializeEntity<DsInstallSession>(sessionFile);
            session.InstallSession.Ready = true;
            session.SessionState = state;
            return DialogConnector.Obj;
        }
    }
}
