using System;
using System.Linq;
using torneTec.ModelDesk.PluginInterfaces;
using torneTec.ModelDesk.PluginInterfaces.Interfaces;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the plug-in host's part for 013: finds the plug-in by its [Plugin] name, initializes it,
    /// and converts the source .tst file to the target path: `013 source.tst target.tst`.
    /// </summary>
    public static class Part013
    {
        private class Host : IHost
        {
        }

        public static int Run(string[] args)
        {
            var type = typeof(torneTec.ModelDesk.Testing.Plugins.TST54TO55.TST54TO55).Assembly.GetTypes()
                .First(t => ((PluginAttribute)Attribute.GetCustomAttribute(t, typeof(PluginAttribute)))?.Name == "TST54TO55");
            using (var plugin = (IPluginConvertFile)Activator.CreateInstance(type))
            {
                plugin.Initialize(new Host());
                Console.WriteLine($"{plugin.Data.Name} {plugin.Data.Version}: {plugin.Data.Description}");
                if (!plugin.FeatureSupported() || !plugin.CanHandleFile(args[0]))
                {
                    Console.WriteLine("cannot handle " + args[0]);
                    return 1;
                }
                Console.WriteLine(plugin.ConvertFile(args[0], args[1]) ? "converted to " + args[1] : "not converted");
                return 0;
            }
        }
    }
}
