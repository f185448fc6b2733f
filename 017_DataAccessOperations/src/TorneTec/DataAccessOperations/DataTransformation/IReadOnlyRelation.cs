/*
 * A named, ordered list of related elements that carries containedness.
 */
using System.Collections.Generic;

namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IReadOnlyRelation<out T> : IReadOnlyList<T>
{
  string Name { get; }
  bool Identifying { get; }
  Containedness Containedness { get; }
}
