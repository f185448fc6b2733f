using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>
  /// Container class used to force unqiueness of deep copied instances
  /// during a deep copy process. Therefore, the class inherits from 
  /// Hashtable. By recursive nature of the BaseEntity.DeepCopy() method,
  /// each time a given element has to be copied within a given deep
  /// copy process and is already copied (hence, already in this container
  /// class) the already copied element is returned instead of creating a new
  /// instance. This avoids endless recursion and attachment of copies of
  /// same element if the original element is attached more than once in the
  /// original structure.
  /// </summary>
public class DeepCopyProtocol : 
    System.Collections.Hashtable, 

     ICopyProtocol
{
    /// <summary>
    /// List of unresolved object references to be updated in
    /// UpdateUnresolvedObjectReferences() method.
    /// </summary>
    private List<IObjectReference> unresolvedObjectReferences =
        new List<IObjectReference>();

    /// <summary>
    /// Add an object reference that could not be resolved within a 
    /// deep copy action.
    /// </summary>
    /// <param name="reference">
    /// ObjectReference that could not be resolved.
    /// </param>
    public IEnumerable<IBaseElement> ElementsWithUnresolvedORs {
        get {
            var owners = new List<IBaseElement>();
            foreach (IObjectReference reference in unresolvedObjectReferences) {
                BaseElement owner = reference is HierarchicallyEntity ? ((HierarchicallyEntity)reference).Owner : null;
                if (owner != null && !owners.Contains(owner)) {
                    owners.Add(owner);
                }
            }
            return owners;
        }
    }

    public void AddUnresolvedObjectReference(IObjectReference reference) {
        // Duplicates are not filtered, so a reference added twice is updated twice.
        unresolvedObjectReferences.Add(reference);
    }

    /// <summary>
    /// Try to resolve unresolved object references contained in this class
    /// by creating a copy of the object the reference is pointing to. Call this
    /// method after the deep copy action has been finished.
    /// </summary>
    public void UpdateUnresolvedObjectReferences() {

        // Call only after all copies exist, so each reference can find its target's copy in this
        // protocol.
        foreach (IObjectReference IObjRef in unresolvedObjectReferences) {

            IObjRef.UpdateForDeepCopy(this);
        }
    }

    /// <summary>
    /// Make a final check of each deep copied entity instance after an already finished deep copy
    /// action. This method calls BaseEntity.CheckAfterDeepCopy() on each deep copied instance contained
    /// in this DeepcCopyProtocol instance.
    /// </summary>
    public void CheckAfterCopy() {

        // Runs over the copies, the values, not the originals, the keys.
        foreach (Object obj in this.Values) {
            if (obj is BaseElement) {
                ((BaseElement)obj).CheckAfterDeepCopy(this);
            }
        }
    }

    /// <summary>
    /// Get the copied element within this deep copy protocol corresponding to the element that has the given
    /// original id (of deep copy process).
    /// </summary>
    /// <param name="originalID">
    /// The original id of the element as given in the source of the deep copy process.
    /// </param>
    /// <returns>
    /// The element that has the given id in the copy (not in the source).
    /// </returns>
    public IIdentifiable GetCopiedElement(Guid originalID)
    {
      // Linear scan over all originals; the first key with the id and an identifiable copy wins.
      foreach (object key in this.Keys)
      {
        if (key is IIdentifiable)
        {
          if (((IIdentifiable)key).Id.Equals(originalID))
          {
            IIdentifiable entity = this[key] as IIdentifiable;
            // A key whose copy is not identifiable is skipped and the scan continues.
            if (entity != null)
            {
              return entity;
            }
          }
        }
      }
      return null;
    }
}
}
