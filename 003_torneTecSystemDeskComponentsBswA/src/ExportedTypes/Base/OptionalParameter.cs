using System;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base;

/// <summary>
/// Attribute to mark an optional parameter in a AUTOSAR ECU Configuration container.
/// </summary>
[ComVisible(false)]
[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
public sealed class OptionalParameter : Attribute
{
    public bool Value { get; }

    /// <summary>
    /// Value records whether the parameter is optional, so false can be set explicitly.
    /// </summary>
    public OptionalParameter(bool optionalParameter)
    {
        Value = optionalParameter;
    }
}
