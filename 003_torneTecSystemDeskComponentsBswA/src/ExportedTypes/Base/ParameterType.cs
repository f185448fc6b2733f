using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
    /// <summary>
    /// Attribute giving the type of a parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ParameterType : Attribute
    {
        /// <summary>
        /// Gets the EnumParameterType of the param
        /// </summary>
        public EnumParameterType ParamType { get; }

        /// <summary>
        /// Creates the ParameterType
        /// </summary>
        /// <param name="parameterType"></param>
        public ParameterType(EnumParameterType parameterType)
        {
            // Set once here and read by Parameters{T}, which takes it from the first ParameterType
            // attribute of the class to fix its parameter kind.
            ParamType = parameterType;
        }
    }
}
