/*
 * Converts between Access entities and data set elements. It relies on a surrogate selector, uses
 * containedness when exporting and a merge flag when importing.
 */
using System.Collections.Generic;
using TorneTec.Evdevik.Data;

namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IDataSetPalladionTransformation
{
  Access Access { get; }
  IReadOnlyDataSet DataSet { get; }
  IDataSetPalladionTransformationSurrogateSelector SurrogateSelector { get; }

  IReadOnlyCollection<IElement> From(IEnumerable<IObjectBase> entities, Containedness containedness);
  IReadOnlyCollection<IObjectBase> To(IEnumerable<IReadOnlyElement> elements, bool merge);
}
