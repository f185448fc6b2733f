/*
 * Chooses the surrogate for a given entity or element, and also exposes a default extended
 * surrogate.
 */
using TorneTec.Evdevik.Data;

namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IDataSetPalladionTransformationSurrogateSelector
{
  ExtendedDataSetPalladionTransformationSurrogate DefaultSurrogate { get; }
  IDataSetPalladionTransformationSurrogate Get(IObjectBase entity);
  IDataSetPalladionTransformationSurrogate Get(IReadOnlyElement element);
}
