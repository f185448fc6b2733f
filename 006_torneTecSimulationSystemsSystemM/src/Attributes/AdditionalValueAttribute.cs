using System;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Attributes;

/// <summary>
/// Used to decorate enum members with generic additional value.
/// </summary>
/// <typeparam name="T">The specific type of <see cref="AdditionalValueAttribute{T}.Value"/>.</typeparam>
[AttributeUsage(AttributeTargets.Field)]
public class AdditionalValueAttribute<T> : Attribute
{
    /// <summary>
    /// The Meaningful information associated to the enum member.
    /// </summary>
    public T Value { get; protected set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="AdditionalValueAttribute{T}"/> class.
    /// </summary>
    /// <param name="value">A representative value relative to the semantic of the enum.</param>
    public AdditionalValueAttribute(T value)
    {
        // The setter is protected, so only derived attributes can change the value after
        // construction; here it is fixed once from the constructor argument.
        this.Value = value;
    }
}
