using System;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base;

/// <summary>
/// Attribute to mark a parameter with a default value in a AUTOSAR ECU Configuration container.
/// </summary>
[ComVisible(false)]
[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
public sealed class ParameterDefaultValue : Attribute
{
    public string ValueString { get; }

    /// <summary>
    /// The default is kept as text and converted by whoever reads it.
    /// </summary>
    public ParameterDefaultValue(string defaultValue)
    {
        ValueString = defaultValue;
    }
}
