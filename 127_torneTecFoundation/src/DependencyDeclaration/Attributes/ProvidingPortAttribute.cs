using System;

namespace torneTec.Foundation.DependencyDeclaration.Attributes
{
    /// <summary>
    /// Marks a property of a component that holds a part the component offers the host's other components.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ProvidingPortAttribute : Attribute
    {
    }
}
