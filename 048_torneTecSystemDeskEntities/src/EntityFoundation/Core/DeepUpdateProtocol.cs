/*
 * Maps each source entity of a deep update to its update partner and collects every registered
 * partner that is an object reference. Partners come from AddUpdatePartners or DeepUpdateStarted.
 * UpdateObjectReferences then repoints each collected reference whose target is a registered
 * source to that source's partner, and DeepUpdatedEnded notifies each partner, so only sources
 * registered before UpdateObjectReferences runs are redirected.
 */
using System.Collections.Generic;

using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>
  /// Container class used to collect referencing objects before executing
  /// the actual deep update of realized entities within function elements
  /// (see e.g. ModuleInstances).
  /// </summary>
public class DeepUpdateProtocol : 
    Dictionary<IEntityBase, IEntityBase>, 
     IUpdateProtocol
{

    /// <summary>
    /// Filled by AddObjectReference with the partner side of each registration and read only by the
    /// parameterless UpdateObjectReferences.
    /// </summary>
    private List<IObjectReference> objectReferences = 
        new List<IObjectReference>();

    private void AddObjectReference(IEntityBase reference) {
        if (reference is IObjectReference) {
            this.objectReferences.Add((IObjectReference)reference);
        }
    }

    public void UpdateObjectReferences(
        List<IObjectReference> objectReferences) {

        foreach (IObjectReference objectReference in objectReferences) {
            IIdentifiable checkIdentifiable;
            // Example: with A registered to partner B, a reference targeting A is updated to B; a
            // reference whose target is unregistered or cannot be resolved is left unchanged.
            if (objectReference.TryTarget(out checkIdentifiable) && null != checkIdentifiable && this.ContainsKey(checkIdentifiable) && this[checkIdentifiable] is IIdentifiable) {
                objectReference.Update((IIdentifiable)this[checkIdentifiable]);
            }
            
            // The owner's property events are refreshed for every reference in the list,
            // redirected or not.
            if( objectReference is HierarchicallyEntity && ( objectReference as HierarchicallyEntity ).Owner != null){
              ( objectReference as HierarchicallyEntity ).Owner.UpdatePropertyEvents();
            }
        }
    }

    internal void UpdateObjectReferences() {
        UpdateObjectReferences(this.objectReferences);
    }

    public void AddUpdatePartners(IEntityBase source, IEntityBase target) {

        // A null source is ignored and the first registration of a source wins; later pairs for
        // the same source are dropped.
        if (source != null && !ContainsKey(source)) {

            if (target == null) {
                Add(source, source);
                AddObjectReference(source);
            }
            else {
                Add(source, target);
                AddObjectReference(target);
            }
        }
    }

    public void DeepUpdateStarted(IEntityBase target) {

        // An element updated without a source was not registered as a partner; it is added as
        // its own partner so that DeepUpdatedEnded reaches it too.
        if (target != null && !ContainsValue(target)) {
            AddUpdatePartners(target, target);
        }
    }

    public void DeepUpdatedEnded() {

        foreach (IEntityBase entity in this.Values) {

            if (entity is EntityBase) {
                ((EntityBase)entity).DeepUpdatedEnded();
            }
        }
    }
}
}
