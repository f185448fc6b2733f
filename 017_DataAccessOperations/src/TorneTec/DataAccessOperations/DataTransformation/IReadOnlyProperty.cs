/*
 * A named property that holds a single value and a list of values. It carries an identifying flag
 * and its own tags.
 */
using System.Collections.Generic;

namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IReadOnlyProperty
{
  string Name { get; }
  string Value { get; }
  IReadOnlyCollection<string> Values { get; }
  bool Identifying { get; }
  IReadOnlyCollection<IReadOnlyTag> Tags { get; }
}
