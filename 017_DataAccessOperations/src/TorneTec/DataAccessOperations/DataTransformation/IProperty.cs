/*
 * A writable property with settable name, value and identifying flag, plus mutable values and tag
 * lists.
 */
using System.Collections.Generic;

namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IProperty : IReadOnlyProperty
{
    new string Name { get; set; }
    new string Value { get; set; }
    new IList<string> Values { get; }
    new bool Identifying { get; set; }
    new IList<ITag> Tags { get; }
    ITag AddTag(string part1, string part2);
}
