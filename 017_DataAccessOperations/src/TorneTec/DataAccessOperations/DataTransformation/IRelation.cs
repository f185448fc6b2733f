/*
 * A writable relation that is also a mutable list of elements. It redeclares its name, flags,
 * count and indexer so that they resolve clearly.
 */
using System.Collections.Generic;

namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IRelation : IList<IElement>, IReadOnlyRelation<IElement>
{
  new string Name { get; set; }
  new bool Identifying { get; set; }
  new Containedness Containedness { get; set; }

  new int Count { get; }

  // ReSharper disable once ParameterHidesMember
  new IElement this[int index] { get; set; }
}
