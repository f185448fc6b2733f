using System;
using System.IO;
using System.Linq;
using System.Xml;
using FeatureManagerStandIn;
using PlatformStandIn;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the feature manager's part for 002: creates the feature providers named in the feature
    /// configuration with their XML, adds the registered platforms (stand-in platforms), starts
    /// platform management (the providers connect and insert their menus and toolbars), runs one
    /// action and shuts down.
    /// `002 FEATURES.xml PLATFORMS.xml [sdf FILE | command ID | supportinfo DIR]`, e.g.
    /// `002 examples/002/features.xml examples/002/platforms.xml sdf examples/002/app.sdf`.
    /// </summary>
    public static class Part002
    {
        public static int Run(string[] args)
        {
            var host = new FeatureManager();
            foreach (var platform in Platform.Load(args[1]))
            {
                host.PlatformObjectManager.Add(platform, true);
            }

            var features = new XmlDocument();
            features.Load(args[0]);
            var failed = host.LoadFeatures(features);
            Console.WriteLine("features not created: " + (failed.Count == 0 ? "none" : string.Join(", ", failed)));

            host.Startup();
            Console.WriteLine("menus added: " + string.Join(", ", host.MenuManager.AddedMenus));
            Console.WriteLine("menus merged: " + string.Join(", ", host.MenuManager.MergedMenus));
            Console.WriteLine("toolbars: " + string.Join(", ", host.ToolbarManager.Toolbars.Keys));
            Console.WriteLine("commands: " + string.Join(", ", host.CommandManager.RegisteredCommands.OrderBy(c => c)));

            int result = 0;
            string action = args.Length > 2 ? args[2] : string.Empty;
            if (action == "sdf")
            {
                var parser = (ISdfParser)host.GetFeature("SdfParser");
                var parser2 = (ISdfParser2)parser;
                Console.WriteLine("platform type: " + parser.GetPlatformType(args[3]));
                Console.WriteLine("system status: " + parser.GetSystemStatus(args[3]));
                Console.WriteLine("system type: " + parser.GetSystemType(args[3]));
                Console.WriteLine("RTPs: " + string.Join(", ", parser2.GetRTPs(args[3])));
                Console.WriteLine("board: " + parser.GetBoardName(args[3]));
            }
            else if (action == "command")
            {
                int id = int.Parse(args[3]);
                Console.WriteLine("before: " + State(host, id));
                result = host.CommandManager.Execute(id) ? 0 : 1;
                Console.WriteLine("after: " + State(host, id));
            }
            else if (action == "supportinfo")
            {
                Environment.SetEnvironmentVariable("TORNETEC_CONFIG", args[3]);
                host.CommandManager.Execute(41043);
                Console.WriteLine(File.ReadAllText(Path.Combine(args[3], "SupportInfo.xml")));
            }

            host.Shutdown();
            return result;
        }

        private static string State(FeatureManager host, int id)
        {
            var state = host.CommandManager.GetState(id);
            return state == null ? "no target" : "enabled " + state.Item1 + ", checked " + state.Item2;
        }
    }
}
