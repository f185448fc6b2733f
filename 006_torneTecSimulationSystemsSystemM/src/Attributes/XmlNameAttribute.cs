using System;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Attributes;

/// <summary>
/// Used to decorate enum members with string values corresponding to XML tags or attributes.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class XmlNameAttribute : Attribute
{
    /// <summary>
    /// The intended XML tag on which the enum value's semantic is based.
    /// </summary>
    public string Name { get; init; }

    /// <summary>
    /// Initializes a new instance of the <see cref="XmlNameAttribute"/> class.
    /// </summary>
    /// <param name="name">The string representing an XML tag intended to be used in association with an enum value.</param>
    public XmlNameAttribute(string name)
    {
        // This string is the literal XML tag or attribute name, for example "startElement", and it
        // is case-sensitive when matched against documents.
        Name = name;
    }
}
