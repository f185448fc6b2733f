using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Simulations;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
  /// <summary>
  /// Union of <see cref="UnionEntityList{T}"/> of <see cref="ObjectReference"/> 
  /// providing some additional comfort methods.
  /// </summary>
  [Serializable]
  public class UnionObjectReferenceList : 
    torneTec.SystemDesk.Entities.EntityFoundation.Collections.UnionEntityList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>,
    torneTec.SystemDesk.Entities.EntityFoundation.Collections.IUnionObjectReferenceList
{
    /// <summary>
    /// Get a wrapper providing IEnumerable of alive targets of <see cref="ObjectReference"/> 
    /// in this list.Caution: Due to runtime limitations only one iteration is supported 
    /// per instance.
    /// </summary>
    /// <returns>
    /// A wrapper providing IEnumerable of alive targets of <see cref="ObjectReference"/> in this list.
    /// </returns>
    public AliveTargetsWrapperEnumerable GetAliveTargetsWrapperEnumerable() {

            // A new wrapper is returned on each call because one wrapper supports only a single
            // iteration.
            return new AliveTargetsWrapperEnumerable(this);
        }

    /// <summary>
    /// Get the reference object in this list that refers to the given target object (same id as 
    /// <paramref name="target"/> <see cref="IIdentifiable"/>). Attention: If the given <paramref name="target"/>
    /// is part of a function element frame inside a subordinated implementation, the returned reference 
    /// object refers to the realization of the element in the subordinated implementation.
    /// </summary>
    /// <param name="target">
    /// The target (<see cref="IIdentifiable"/>) to search in this list for a reference object 
    /// (<see cref="ObjectReference"/>).
    /// </param>
    /// <returns>
    /// The <see cref="ObjectReference"/> object in this list that refers to the given <paramref name="target"/>, else
    /// <see langword="null"/> if no reference with same id as the target is available.
    /// </returns>
    public ObjectReference  GetReferenceForTarget(IIdentifiable target) {
        
        // Returns the first reference whose target matches, by EqualsTarget rather than by
        // reference identity.
        foreach (ObjectReference reference in this) 
        {
            if (reference.EqualsTarget(target))
                return reference;
        }            
            
        // Null means no reference in the list matches the target.
        return null;
    }

    /// <summary>
    /// Find the given reference (elementRef) in this or one of the contained entity lists and return it. Additionally
    /// as out parameter return the list in which elementRef has been found or set out paramter to null if the list
    /// itself is element of the union.
    /// </summary>
    /// <param name="elementRef">
    /// The object reference to search for and return.
    /// </param>
    /// <param name="list">
    /// Out parameter containing the list in which the given reference has been found or null if
    /// the list itself if contained in the union.
    /// </param>
    /// <returns>
    /// The found object reference, null if not found.
    /// </returns>
    public ObjectReference FindElementReference(ObjectReference elementRef, out IObjectReferenceList  list) {
        
        // The contained lists are searched before the list's own elements, so a match there wins
        // and reports its list.
        foreach (IEntityList containedList in EntityLists) {

            foreach (Object element in containedList) {

                if (elementRef.Equals(element)) {
                    if (element is ObjectReference) {
                        // A match in a list that is not an object-reference list is skipped and
                        // the search continues.
                        if (containedList is IObjectReferenceList) {
                            list = (IObjectReferenceList)containedList;
                            return (ObjectReference)element;
                        }
                    }
                }
            }
        }

        // Set before the own-element scan so a match there, or no match at all, reports null for
        // the list.
        list = null;

        // Now BaseEntityList elements
        foreach (Object element in EntityList) {

            // elementRef must not be null, since Equals is called on it.
            if (elementRef.Equals(element)) {
                if (element is ObjectReference) {
                    return (ObjectReference)element;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Copy constructor used for deep and shallow copies.
    /// </summary>
    protected UnionObjectReferenceList(
        UnionObjectReferenceList source,
        CopyKind copyKind,
        ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol) {

        // The base constructor has already copied the shared state before the kind-specific step
        // runs.
        switch (copyKind) {
            case CopyKind.DeepCopy:
                InitializeForDeepCopy(source, copyProtocol);
                return;
            case CopyKind.ShallowCopy:
                InitializeForShallowCopy(source);
                return;
            default:
                throw new ArgumentException(
                    String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
        }
    }

    public UnionObjectReferenceList() {
        InitializeByConstructor();
    }

    /// <summary>
    /// An already copied list is returned from the protocol instead of copied again, which stops
    /// recursion on cycles.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol) {
        if (copyProtocol.Contains(this)) {
            return copyProtocol[this];
        }
        UnionObjectReferenceList copy =
            new UnionObjectReferenceList(this, CopyKind.DeepCopy, copyProtocol);
        copy.InitializeByORMapper();
        return copy;
    }

    private void Initialize() {
    }

    private void InitializeByConstructor() {
        Initialize();
        InternalInitialize();
        // Only the exact type runs subsetted-role setup here, so a derived class can do it once
        // after its own initialisation.
        if (GetType() == typeof(UnionObjectReferenceList)) {
            InitializeSubsettedRolls();
        }
    }

    private void InitializeForDeepCopy(UnionObjectReferenceList source, ICopyProtocol copyProtocol) {
    }

    private void InitializeForShallowCopy(UnionObjectReferenceList source) {
    }

    protected override void InitializeSubsettedRolls() {
        base.InitializeSubsettedRolls();
    }

    private void InternalInitialize() {
    }

    /// <summary>
    /// A shallow copy needs no protocol, so null is passed.
    /// </summary>
    public override object ShallowCopy() {
        UnionObjectReferenceList copy =
            new UnionObjectReferenceList(this, CopyKind.ShallowCopy, null);
        copy.InitializeByORMapper();
        return copy;
    }
}
}
