using System;

namespace torneTec.Foundation.DependencyDeclaration.Attributes
{
    /// <summary>
    /// Marks a property of a component that the host fills with a service before Start.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiringPortAttribute : Attribute
    {
    }
}
