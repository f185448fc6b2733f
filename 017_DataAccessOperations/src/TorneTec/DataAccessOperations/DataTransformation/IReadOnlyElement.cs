/*
 * A read-only element with an id, type, optional subtype, tags, properties and relations. It also
 * exposes the identifying properties and the identifying relations as separate collections.
 */
using System.Collections.Generic;

namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IReadOnlyElement
{
  long Id { get; }
  string Type { get; }
  string? SubType { get; }
  IReadOnlyCollection<IReadOnlyTag> Tags { get; }
  IReadOnlyCollection<IReadOnlyProperty> Properties { get; }
  IReadOnlyCollection<IReadOnlyProperty> IdentifyingProperties { get; }
  IReadOnlyCollection<IReadOnlyRelation<IReadOnlyElement>> Relations { get; }
  IReadOnlyCollection<IReadOnlyRelation<IReadOnlyElement>> IdentifyingRelations { get; }
}
