using System;

namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>Marks an optional parameter of an ECU configuration container.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class OptionalParameter : Attribute
    {
        public OptionalParameter(bool optionalParameter)
        {
            Value = optionalParameter;
        }

        public bool Value { get; }
    }
}
