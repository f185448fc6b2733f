using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// This class encapsulates a list of object references (<see cref="IObjectReference"/>).
    /// </summary>
    /// <esummary>
    /// This class encapsulates a list of object references (<see cref="IObjectReference"/>).
    /// </esummary>
    /// <remarks>
    /// <para>An http://OjectReference(OR)% list is part of an http://OjectReference(OR)% association. There are many built in restrictions for this list.
    /// To add or remove elements use the on container provided methods <see cref="Tornetec.Sd.Elements.IBaseElement.Add"/> or
    /// <see cref="Tornetec.Sd.Elements.IBaseElement.Remove"/> instead of the list's methods.
    /// If the search for a specified element in this list is necessary note that only the method <see cref="ContainsEqualReference"/>
    /// is able to accept and also return a reference object of type <see cref="ObjectReference"/>, unlike to all the other methods in .NET framwork
    /// which also claim .NET generic type <see cref="List{T}"/> as you could assume here.
    /// You can use method <see cref="GetReferenceForTarget"/> to search an <see cref="ObjectReference"/> in this list.</para>
    /// <para>This list is only returned by the corresponding property if an OR association is available.
    /// If no OR association is available, the system returns null instead of an empty list.</para>
    /// </remarks>
    /// <example>
    /// <code language="C#" title="C# Example">
    /// <![CDATA[
    /// // assume that at least one FIBEX instance is open
    /// try
    /// {
    ///     // search for an available Fibex
    ///     Fibex fibex = (Fibex)Root.OpenElementsBase.Elements[0];
    ///     // get a reference to the OR list "Signals"
    ///     ObjectReferenceList<ObjectReference> signals = fibex.Signals;
    ///     int newIndex = -1;
    ///     // creates an empty element of type 'Signal' but does not automatically add this element to any list
    ///     Signal newSignal = new Signal();
    ///     // check if it's possible to add a new element
    ///     ElementCheckResult checkResult = fibex.CheckAdd(signals, newSignal);
    ///     // checkResult.Valid == true if the new Signal meets all requirements
    ///     if (checkResult.Valid)
    ///     {
    ///         newIndex = fibex.Add(signals, newSignal);
    ///     }
    ///     else
    ///     {
    ///         // this code is not reached if everything is OK
    ///         string errorMessage = ((RawMessage)checkResult.Message).BuildMessageText();
    ///         Console.Write(errorMessage);
    ///     }
    /// }
    /// catch(ATException)
    /// {
    ///     // some kind of error handling
    /// }
    /// ]]>
    /// </code>
    /// </example>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="It is a generic class and inherits from OrderedEntityList which already fulfils the guidance rule.")]
	[Serializable]
	public class ObjectReferenceList<T> : OrderedEntityList<T>, IObjectReferenceList<T>, IReadOnlyObjectReferenceList<T> where T : ObjectReference
	{
		/// <summary>
		/// Created lazily by AliveTargets and then kept, so every caller shares one wrapper
		/// instance.
		/// </summary>
		private AliveTargetsWrapperCollection<IBaseElement> aliveTargetsWrapperCollection;

		#region Constructors

		/// <summary>
		/// Only for ORM purposes - do not use!
		/// </summary>
		[Obsolete("Only ORM purposes")]
		public ObjectReferenceList()
		{
		}

		/// <summary>
		/// Creates a new object with an <see cref="ObjectReference"/> to the owning object.
		/// </summary>
		/// <param name="entityListOwner">The <see cref="BaseElement"/> that owns this list.</param>
		/// <design name="CD-56fa97593973426aABfc2d357b997d6d">
		/// <summary>Creates a new object with an <see cref="ObjectReference"/> to the owning object.</summary>
		/// </design>
		public ObjectReferenceList(BaseElement entityListOwner)
			: base(entityListOwner)
		{
		}

		/// <summary>
		/// Used only by DeepCopy, which registers nothing itself and depends on the base
		/// constructor to record the copy in copyProtocol.
		/// </summary>
		private ObjectReferenceList(ObjectReferenceList<T> source, ICopyProtocol copyProtocol)
			: base(source, CopyKind.DeepCopy, copyProtocol)
		{
		}
		#endregion Constructors

		#region Internally Used Methods

		/// <summary>
		/// Searches for an object reference in a generic collection of type <typeparamref name="T"/>.
		/// </summary>
		/// <param name="target">The target to look for in the list.</param>
		/// <param name="list">The list in which to search for the target.</param>
		/// <returns>The <see cref="ObjectReference"/> instance for given target if found, else <c>null</c>.</returns>
		/// <seealso cref="IReadOnlyObjectReferenceList{T}.GetReferenceForTarget(IBaseElement)"/>
		public static T GetReferenceForTarget(IBaseElement target, IEnumerable<T> list)
		{
			// A linear scan that returns the first match, or null when there is none, including
			// when the list is empty.
			foreach (T elementRef in list)
			{
				if (elementRef.EqualsTarget((IIdentifiable)target))
				{
					return elementRef;
				}
			}
			return null;
		}

		private T CreateNewReference(IBaseElement item)
		{
			// The reference is created with this list's owner as its source. If T is a subtype of
			// ObjectReference, the as cast gives null, because the object created is a plain
			// ObjectReference.
			return new ObjectReference(EntityListOwner, item) as T;
		}

		#region ICloneable Members

		/// <summary>
		/// This method represents the method of <see cref="ICloneable"/> interface.
		/// It provides the physical copy of object reference list.
		/// </summary>
		/// <returns>A new copy of the object reference list.</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returning the copy already in the protocol keeps object graphs with cycles or shared
			// lists from being copied twice.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			ObjectReferenceList<T> ret = new ObjectReferenceList<T>(this, copyProtocol);
			return ret;
		}
		#endregion
		#endregion Internally Used Methods

		#region Primary Wrapper Collections

		/// <summary>
		/// Returns all alive target, that means an alive object reference points to. If this list is empty an empty 
		/// <see cref="AliveTargetsWrapperCollection{T}"/> object is returned, so the caller has not to check for an empty list..
		/// For performance reasons the same <see cref="AliveTargetsWrapperCollection{T}"/> object is returned for every call. That also means , the
		/// user has to check empty lists <b>before</b> any other call to alter this list. The same object is used for each call. So don't use any expression
		/// that alters this list. For example do <b>NOT</b> use:
		/// targetList.<see cref="AliveTargetsWrapperCollection{T}.Add"/>( localList.<see cref="OrderedEntityList{T}.Reverse()"/>). You also can use the <see cref="AliveTargets"/> property instead.
		/// </summary>
		/// <returns>Returns a read-only wrapper collection that contains only the list elements (alive objects) of the object reference list.
		/// If this list is empty an empty object is returned, so the caller has not to check for an empty list.</returns>
		public AliveTargetsWrapperCollection<IBaseElement> GetAliveTargetsWrapperCollection()
		{
			return AliveTargets;
		}

		/// <summary>
		/// Alternative for method <see cref="GetAliveTargetsWrapperCollection"/>. This property returns all alive targets as a <see cref="AliveTargetsWrapperCollection{T}"/>.
		/// If this list is empty an empty <see cref="AliveTargetsWrapperCollection{T}"/> object is returned, so the caller has not to check for an empty list.
		/// For performance reasons the same <see cref="AliveTargetsWrapperCollection{T}"/> object is returned for every call. That also means , the
		/// user has to check empty lists <b>before</b> any other call to alter this list. The same object is used for each call. So don't use any expression
		/// that alters this list. For example do <b>NOT</b> use:
		/// targetList.<see cref="AliveTargetsWrapperCollection{T}.Add"/>( localList.<see cref="OrderedEntityList{T}.Reverse()"/>). You also can use the <see cref="AliveTargets"/> property instead.
		/// </summary>
		public AliveTargetsWrapperCollection<IBaseElement> AliveTargets
		{
			get
			{
				// The wrapper is created on first use and shared by all callers afterward, so
				// changes made through it are seen everywhere.
				if (aliveTargetsWrapperCollection == null)
				{
					aliveTargetsWrapperCollection = new AliveTargetsWrapperCollection<IBaseElement>(this as ObjectReferenceList<ObjectReference>);
				}
				return aliveTargetsWrapperCollection;
			}
		}
		#endregion

		/// <thumbnail>
		/// <para>This method searches for a specified target in the list and returns the <see cref="ObjectReference"/> instance if found.</para>
		/// <para><c>null</c> is returned by this method  if the target is not found in the list.</para>
		/// </thumbnail>
		/// <esummary>
		/// This method searches for a specified target in the list and returns the <see cref="ObjectReference"/> instance if found.
		/// </esummary>
		/// <param name="target">The target to look for in the list.</param>
		/// <seealso cref="AliveTargets"/>
		/// <design name="CD-214a02d98db5421eA0fd7266ae24bd8b">
		/// <summary>This method searches for a specified target in the list and returns the <see cref="ObjectReference"/> instance if found.</summary>
		/// </design>
		public T GetReferenceForTarget(IBaseElement target)
		{
			// The search matches on the target, not on the reference instance; the first reference
			// whose target matches is returned.
			foreach (T elementRef in this)
			{
				if (elementRef.EqualsTarget((IIdentifiable)target))
				{
					return elementRef;
				}
			}
			return null;
		}

		/// <thumbnail>
		/// Gets a value which indicates if the given type is compatible with all target types in this list.
		/// </thumbnail>
		/// <esum>
		/// Gets a value which indicates if the given type is compatible with all target types in this list.
		/// True is returned if each item in this list returns true for <see cref="ObjectReference.IsTargetCompatible"/>. If the list is empty true is returned as well.
		/// </esum>
		/// <param name="givenType">The type which can be assigned to the target types in this list.</param>
		public bool AreTargetCompatible(Type givenType)
		{
			// An empty list returns true, because TrueForAll holds for zero items.
			return TrueForAll(item => item.IsTargetCompatible(givenType));
		}

		#region Overrides of OrderedEntityList<T>

		internal override int InternalAdd(T item)
		{
			// A duplicate target is ignored silently and -1 is returned instead of an index, so
			// callers must check for -1 rather than expect an exception.
			if(ContainsEqualTargetGuid(item))
				return -1;

			return base.InternalAdd(item);
		}

		/// <thumbnail>
		/// Internally used for Add operation for OR.
		/// </thumbnail>
		/// <esum>
		/// Internally used for Add operation for OR.
		/// </esum>
		/// <seealso cref="BaseElement"/>
		/// <param name="item">The target item (<see cref="IBaseElement"/>).</param>
		/// <param name="oRef">The related reference for an <see cref="IBaseElement"/> item.</param>
		internal int InternalAdd(IBaseElement item, out T oRef)
		{
			// oRef is set even when the add is rejected as a duplicate, so the caller receives a
			// reference that may not be in the list.
			oRef = CreateNewReference(item);
			return InternalAdd(oRef);
		}

		protected internal override void InternalInsert(int index, T item)
		{
			// A duplicate is dropped without any signal here, unlike InternalAdd, which at least
			// returns -1.
			if (ContainsEqualTargetGuid(item))
				return;

			base.InternalInsert(index, item);
		}

		/// <thumbnail>
		/// Used for Insert operation for OR.
		/// </thumbnail>
		/// <esum>
		/// Internally used for Insert operation for OR.
		/// </esum>
		/// <seealso cref="BaseElement"/>
		/// <param name="index">Indicates the zero based index at which element should be inserted</param>
		/// <param name="item">The target item of type <see cref="IBaseElement"/>.</param>
		/// <param name="oRef">The related reference for an <see cref="IBaseElement"/> item</param>
		internal void InternalInsert(int index, IBaseElement item, out T oRef)
		{
			oRef = CreateNewReference(item);
			InternalInsert(index, oRef);
		}

		#region Used for Remove operation of OR


		/// <thumbnail>
		/// Compare the target info of an element to the targets of the itmes in the collection.
		/// Internally used one for IBaseElement.
		/// </thumbnail>
		/// <esum>
		/// Internally used one for IBaseElement.
		/// This method internally calls the <see cref="OrderedEntityList{T}.InternalRemove"/> method.
		/// </esum>
		/// <seealso cref="BaseElement"/>
		/// <param name="item">The target (<see cref="IBaseElement"/>) to be removed from the list.</param>
		/// <param name="oRef">The related reference for an <see cref="IBaseElement"/>.</param>
		/// <returns>Returns true of the element was contained in the list.</returns>
		internal bool InternalRemove(IBaseElement item, out T oRef)
		{
			oRef = GetReferenceForTarget(item);
			// The && skips the base removal when the target is not found, and the method returns
			// false in that case.
			return (oRef != null) && InternalRemove(oRef);
		}

		#endregion Used for Remove operation of OR 

		#endregion Overrides of OrderedEntityList<T>

		#region Overrides of CollectionBase

		#region Methods redirected to the owner


		/// <summary>
		/// Overridden <see cref="OrderedEntityList{T}.CheckRemove"/> which is no longer supported. 
		/// </summary>
		/// <seealso cref="IObjectReferenceList{T}.CheckRemove"/>
		/// <param name="element">ObjectReference in the list that should(!) be removed.</param>
		/// <returns>An <see cref="ElementCheckResult"/> object which contains an error if this element
		/// cannot be removed.</returns>
		[Obsolete("Call special list access method on owner instead!")]
		public override ElementCheckResult CheckRemove(T element)
		{
			// With no owner there is nothing to forward the check to, so it is reported as a
			// failure.
			if (EntityListOwner == null)
			{
				return new ElementCheckResult(() => new OwnerNotDefinedMessage(),
												() => new OwnerNotDefinedException(new OwnerNotDefinedMessage()));
			}

			// References with a target go through the owner's remove check. A reference without a
			// target only needs the owner to be writeable.
			if (element.Target != null)
			{
				return EntityListOwner.CheckRemove(this, element.Target);
			}
			else
			{
				return EntityListOwner.CheckIsWriteable();
			}
		}

		/// <summary>
		/// Overridden <see cref="OrderedEntityList{T}.Remove"/> which is no longer supported.
		/// </summary>
		/// <seealso cref="IObjectReferenceList{T}.Remove"/>
		/// <param name="item">ObjectReference in the list that should(!) be removed.</param>
		[Obsolete("Call special list access method on owner instead!")]
		public override bool Remove(T item)
		{
			// Removal by target is passed to the owner so its association rules apply. A reference
			// without a target is removed directly here.
			if (item.Target != null)
			{
				return EntityListOwner.Remove(this, item.Target);
			}
			else
			{
				// An item that is not in the list is still reported as removed, so this returns
				// true without making any change.
				return Contains((object)item) ? InternalRemove(item) : true;
			}
		}

		/// <summary>
		/// Overridden <see cref="OrderedEntityList{T}.RemoveAt"/> which is no longer supported.
		/// </summary>
		/// <seealso cref="IObjectReferenceList{T}.RemoveAt"/>
		/// <param name="index">IObjectReference on that position in the list that should be
		/// removed</param>
		[Obsolete("Call special list access method on owner instead!")]
		public override void RemoveAt(int index)
		{
			// Out-of-range indexes are ignored instead of throwing, but a negative index still
			// reaches the indexer.
			if(index < Count)
			{
				T item = this[index];
				// Only alive references go through the owner; dead ones are removed from this list
				// directly, without the owner's rules.
				if (item.IsAlive)
				{
					EntityListOwner.Remove(this, item.Target);
				}
				else
				{
					InternalRemove(item);
				}
			}
		}
		#endregion Methods redirected to the owner

		/// <thumbnail>
		/// <para>This method returns whether a element is in the list.</para>
		/// <para>Use this method to check if a specific element is in this list.</para>
		/// <para>Before using this method please note that <see cref="ContainsEqualReference"/> is the prefered method to search for an OR instance
		/// in this list!</para>
		/// </thumbnail>
		/// <esummary>
		/// This method returns whether a element is in the list.
		/// This method performs a linear search for the element specified in the base class <see cref="CollectionBase">CollectionBase</see> by calling the base method <see cref="CollectionBase.Contains">CollectionBase.Contains</see>.
		/// It also changes the behaviour of the base method to search for the object reference pointing to the element specified in the base method.
		/// </esummary>
		/// <seealso cref="ContainsEqualReference"/>
		/// <returns>Return true if the element is in the list, false otherwise.</returns>
		/// <param name="item">Element to locate in the list.</param>
		public override bool Contains(T item)
		{
            T oRef;
			// Equality by reference is tried first. If that does not match, the base search by
			// instance is used.
			if (item != null && ContainsEqualReference(item, out oRef))
			{
				return true;
			}
            return base.Contains((object)item);
		}

		/// <thumbnail>
		/// <para>This method returns whether a element is in the list.</para>
		/// <para>Use this method to check if a specific element is in this list.</para>
		/// <para>Before using this method please note that <see cref="ContainsEqualReference"/> is the prefered method to search for an OR instance
		/// in this list!</para>
		/// </thumbnail>
		/// <esummary>
		/// This method returns whether a element is in the list.
		/// This method performs a linear search for the element specified in the base class <see cref="CollectionBase">CollectionBase</see> by calling the base method <see cref="CollectionBase.Contains">CollectionBase.Contains</see>.
		/// It also changes the behaviour of the base method to search for the object reference pointing to the element specified in the base method.
		/// </esummary>
		/// <seealso cref="ContainsEqualReference"/>
		/// <returns>Return true if the element is in the list, false otherwise.</returns>
		/// <param name="item">Object to locate in the list. The value can be null.</param>
		public override bool Contains(object item)
		{
			T oRef;
			// Objects that are not of type T skip the reference comparison and reach only the base
			// search.
			if (item != null && item is T && ContainsEqualReference((T)item, out oRef))
			{
				return true;
			}
            return base.Contains(item);
		}
		#endregion Overrides of CollectionBase

		/// <thumbnail>
		/// Searches an element in the list and returns true, if element is found. The element returned by reference is an object reference instance object which references the same object like the passed one.
		/// </thumbnail>
		/// <esum>
		/// <para>This method searches an element in the list and returns true, if element is found. In this case the corresponding element in the list will be returned by reference.</para>
		/// <para>The returned element will be an object reference instance object which references the same object.</para>
		/// <para>Use this method if you need to know if a list contains an equivalent item, that is defined by the OR.</para>
		/// </esum>
		/// <param name="element">A reference movable to container or some other element in Sd.</param>
		/// <param name="foundRef">An element in the list that is corresponding to the first param. The foundRef will only be used if the function returns true.</param>
		/// <returns>Return true if the element is in the list, false otherwise.</returns>
		public bool ContainsEqualReference(IObjectReference element, out T foundRef)
		{
			foreach (T item in this)
			{
				// The comparison is delegated to element.EqualsOref, so element must not be null.
				if (element.EqualsOref(item))
				{
					foundRef = item;
					return true;
				}
			}
		    // foundRef is set to null on a miss to satisfy the out parameter; callers should read
		    // it only when the method returns true.
		    foundRef = null;
			return false;
		}


		public bool ContainsObjectReference(IObjectReference element)
		{
			// Matches only the same reference instance, unlike ContainsEqualReference, which
			// matches equivalent references.
			return this.Any(currentRef => element == currentRef);
		}


		#region Private Methods

		/// <thumbnail>
		/// Compares id's of an item in the given object reference list with some other item in the list.
		/// This method is used by <see cref="InternalAdd"/> method.
		/// </thumbnail>
		/// <esum>
		/// Compares id's of an item in the given object reference list with some other item in the list.
		/// If one or both sides contains empty references or empty target guids false will be returned directly.
		/// </esum>
		/// <seealso cref="IBaseElement"/>
		/// <param name="oRef">The objectreference containing the target element.</param>
		/// <returns>Return true if the reference is already in the list, false otherwise.</returns>
		private bool ContainsEqualTargetGuid(IObjectReference oRef)
		{
			foreach (T item in this)
			{
				// The same instance always counts as a duplicate, even when it is empty.
				if (item == oRef)
					return true;

				// Empty references and empty target Guids are never treated as duplicates of one
				// another, so several of them can exist side by side.
				if (oRef != null && !oRef.IsEmpty && !item.IsEmpty)
				{
					if (item.TargetGuid != Guid.Empty && oRef.TargetGuid != Guid.Empty)
					{
						if (item.TargetGuid == oRef.TargetGuid)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		#endregion Private Methods
	}
}
