/*
 * Converts one entity into an element, or one element back into an entity.
 */
using TorneTec.Evdevik.Data;

namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IDataSetPalladionTransformationSurrogate
{
  void FromEntity(IElement element, IObjectBase entity, Containedness containedness);
  IObjectBase ToEntity(IReadOnlyElement element, bool merge);
}
