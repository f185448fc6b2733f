/*
 * A writable element. It redeclares the read-only members with setters and mutable lists, and adds
 * helpers that create or remove tags, properties and relations by name. AddProperty can take a
 * single value or an array of values, and both overloads default to a non-identifying property.
 */
using System.Collections.Generic;

namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IElement : IReadOnlyElement
{
    new string Type { get; set; }

    new string? SubType { get; set; }

    new IList<ITag> Tags { get; }
    ITag AddTag(string part1, string part2);

    new IList<IProperty> Properties { get; }
    IProperty AddProperty(string name, string value, bool identifying = false);
    IProperty AddProperty(string name, string[] values, bool identifying = false);
    void RemoveProperty(string name);

    new IList<IRelation> Relations { get; }
    /// <summary>
    /// The containedness given here is stored on the new relation.
    /// </summary>
    IRelation AddRelation(string name, IReadOnlyCollection<IElement> relatedElements, Containedness containedness, bool identifying = false);
    void RemoveRelation(string name);
}
