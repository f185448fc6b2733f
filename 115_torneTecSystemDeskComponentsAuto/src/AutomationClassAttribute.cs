using System;

namespace torneTec.SystemDesk.Components.AutomationFacade
{
    /// <summary>
    /// Marks a class of the automation facade (e.g. a generated BSW module class) with the name it
    /// is known by and its type, so the facade can find it in a loaded assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class AutomationClassAttribute : Attribute
    {
        public AutomationClassAttribute(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }

        public Type Type { get; }
    }
}
