// Stand-in for PostSharp's contracts. Without the weaver the attribute only marks the parameter.
using System;

namespace PostSharp.Patterns.Contracts
{
    /// <summary>The marked parameter, field or property must not be null.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.ReturnValue)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
