using System.Runtime.CompilerServices;

namespace torneTec.Tests.P064
{
    /// <summary>
    /// The ComponentContainer scans the loaded assemblies once, at its first use, as a host that
    /// loads its component assemblies at start-up. The component assemblies of 056, 057, 058 and
    /// 064 (with the simulator stand-in) are loaded here, when the test assembly starts, so whichever test uses the container
    /// first, their components are found.
    /// </summary>
    internal static class ComponentAssemblies
    {
        [ModuleInitializer]
        internal static void Load()
        {
            System.GC.KeepAlive(typeof(torneTec.Veos.Components.BusManager.BusManagerComponent));
            System.GC.KeepAlive(typeof(torneTec.Veos.Common.Components.PersistenceManager.Internal.PersistenceManagerComponent));
            System.GC.KeepAlive(typeof(torneTec.Veos.Common.Components.MessageBrowserPanel.MessageBrowserPanelComponent));
            System.GC.KeepAlive(typeof(torneTec.Veos.Common.Components.SimulatorKernel.Messages.RestrictAccessFailed));
            System.GC.KeepAlive(typeof(VeosSimulatorStandIn.BackplaneStandInComponent));
            System.GC.KeepAlive(torneTec.Examples.Part059.Components);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>Marks a method the runtime calls when the module is first used (C# 9; not in net48).</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
