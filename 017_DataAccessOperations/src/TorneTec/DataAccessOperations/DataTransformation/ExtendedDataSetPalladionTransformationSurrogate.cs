/*
 * Splits each surrogate conversion into fixed-order steps that subclasses fill in. FromEntity
 * writes an entity into an element as metadata, then properties, then relations, passing the
 * containedness on to every step. ToEntity first obtains an entity from the element, then fills
 * its properties and relations.
 */
using System.Diagnostics.CodeAnalysis;
using TorneTec.Evdevik.Data;

namespace TorneTec.DataAccessOperations.DataTransformation;

[SuppressMessage("ReSharper", "UnusedMemberInSuper.Global", Justification = "Public interface API")]
public abstract class ExtendedDataSetPalladionTransformationSurrogate : IDataSetPalladionTransformationSurrogate
{
  public void FromEntity(IElement element, IObjectBase entity, Containedness containedness)
  {
    FromEntityMetaData(element, entity, containedness);
    FromEntityProperties(element, entity, containedness);
    FromEntityRelations(element, entity, containedness);
  }

  public IObjectBase ToEntity(IReadOnlyElement element, bool merge)
  {
    // The generation step must run first, because the property and relation steps write into the
    // entity it returns.
    var entity = ToEntityGeneration(element, merge);
    ToEntityProperties(element, entity);
    ToEntityRelations(element, entity);
    return entity;
  }

  public abstract void FromEntityMetaData(IElement element, IObjectBase entity, Containedness exportReason);
  public abstract void FromEntityProperties(IElement element, IObjectBase entity, Containedness exportReason);
  public abstract void FromEntityRelations(IElement element, IObjectBase entity, Containedness exportReason);
  public abstract IObjectBase ToEntityGeneration(IReadOnlyElement element, bool merge);
  public abstract void ToEntityProperties(IReadOnlyElement element, IObjectBase entity);
  public abstract void ToEntityRelations(IReadOnlyElement element, IObjectBase entity);
}
