using System;

namespace torneTec.ModelDesk.PluginInterfaces
{
    /// <summary>
    /// Marks a class as a plug-in of the parameterization application's plug-in host.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class PluginAttribute : Attribute
    {
        public string Author { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        public double Version { get; set; }
    }
}
