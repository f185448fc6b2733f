/*
 * Models a persisted entry, created under a LinScheduleTableValue, that holds an optional
 * reference to a LinFrameTriggeringValue and a list of at most eight integer byte values. Changes
 * follow a Check, Try, then plain-call chain: Check methods return an ElementCheckResult, Try
 * methods act only when that result is true, and plain methods pass failures to
 * BaseElement.EvaluateResultForException. Copying goes through an ICopyProtocol, copies the byte
 * list, then calls UpdateOwnerAfterCopy on the copied reference. CreateDomainClassInfo exposes
 * both fields to the entity framework through static getter and setter delegates.
 */
namespace torneTec.SystemDesk.Entities.Communication
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.Communication.Exceptions;
    using torneTec.SystemDesk.Entities.Communication.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using Telerik.OpenAccess;

    [Serializable]
    [PersistentAttribute]
    [ElementTypeName("Free Format")]
    [ContextID(0x65, 820, 0x25)]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]	
	public class FreeFormat : FreeFormatEntry
	{
		/// <summary>
		/// Holds the ObjectReference wrapper, not the frame triggering itself; the target is
		/// resolved on each read in GetFrameTriggering_Ar3.
		/// </summary>
		[OwnedEntities]
		private ObjectReference frameTriggering_Ar3;

		[Obsolete("Only ORM purposes")]
		protected FreeFormat()
		{
		}

		public FreeFormat(LinScheduleTableValue owner)
			: base(owner)
		{
		}

		protected FreeFormat(FreeFormat source, ICopyProtocol copyProtocol)
			: base((FreeFormatEntry)source, copyProtocol)
		{
			if (source.frameTriggering_Ar3 != null)
			{
				// The reference is copied with the same protocol as the rest of the graph; the as
				// cast leaves null if the copy is not an ObjectReference.
				this.frameTriggering_Ar3 = source.frameTriggering_Ar3.DeepCopy(copyProtocol) as ObjectReference;
			}
			else
			{
				this.frameTriggering_Ar3 = null;
			}
			// Byte values are copied before UpdateOwnerAfterCopy runs on the copied reference.
			this.InitializePrimitivesForCopy(source);
			this.UpdateOwnerAfterCopy(this.frameTriggering_Ar3);
		}

		protected override bool DeletePropertyChild(BaseElement child)
		{
			// Casting both sides to object forces a reference-identity comparison instead of any
			// overloaded equality.
			if ((object)child == (object)this.frameTriggering_Ar3)
			{
				this.SetFrameTriggering_Ar3(null);
				// Returning true here means the base class is not asked to delete this child.
				return true;
			}
			return base.DeletePropertyChild(child);
		}
	
		[Category("Debug")]
		[PropertyChangedEvent]
		[FieldAlias("frameTriggering_Ar3")]
		[UncheckedGetter]		
		public LinFrameTriggeringValue FrameTriggering_Ar3
		{
			get { return GetFrameTriggering_Ar3(); }
			set
			{
				ElementCheckResult exception = this.TrySetFrameTriggering_Ar3(value);
				BaseElement.EvaluateResultForException(exception);
			}
        }

		private LinFrameTriggeringValue GetFrameTriggering_Ar3()
		{
			// Returns null both when no reference is set and when CheckGetTarget fails, so callers
			// cannot tell the two cases apart.
			if (this.frameTriggering_Ar3 == null || !this.frameTriggering_Ar3.CheckGetTarget())
			{
				return null;
			}
			return (LinFrameTriggeringValue)(object)this.frameTriggering_Ar3.Target;
		}

		private void SetFrameTriggering_Ar3(LinFrameTriggeringValue value)
		{
			bool isComposition = false;
			// SetORProperty receives a callback to store the new ObjectReference in the field;
			// isComposition is false for this reference.
			BaseElement.SetORProperty(this.frameTriggering_Ar3, new Action<ObjectReference>(newOR => { this.frameTriggering_Ar3 = newOR; }), value, isComposition, this, "FrameTriggering_Ar3", default(SynchronizationRelevanceKind));
		}

		public ElementCheckResult CheckSetFrameTriggering_Ar3(LinFrameTriggeringValue value)
		{
			// Only writability is checked; the value is not validated, so null is accepted and
			// clears the reference.
			return this.CheckIsWriteable();
		}

		public ElementCheckResult TrySetFrameTriggering_Ar3(LinFrameTriggeringValue value)
		{
			var exception = this.CheckSetFrameTriggering_Ar3(value);
			// ElementCheckResult converts to bool here; true means the change is allowed.
			if (exception)
			{
				this.SetFrameTriggering_Ar3(value);
			}
			return exception;
		}
		
		/// <summary>
		/// The initial capacity of 8 matches the limit enforced in CheckAddByteValue; values are
		/// plain ints with no range check.
		/// </summary>
		private IList<int> byteValues = new List<int>(8);
		[Category("Debug")]
		[UncheckedGetter]
		public ReadOnlyCollection<int> ByteValues
		{
			// Each read wraps the live list, so later adds and removals show through an earlier
			// returned view.
			get { return new ReadOnlyCollection<int>(this.byteValues); }
		}
		
		public ElementCheckResult CheckAddByteValue(int item)
		{
			var exception = this.CheckIsWriteable();
			// With 8 items already present, adding a ninth fails; the && keeps an earlier
			// writability failure.
			if (exception && this.byteValues.Count >= 8)
			{
				exception = exception && new ElementCheckResult(() => (RawMessage)new LinFreeFormatCannotAddMessage(item), () => new LinFreeFormatCannotAddException(new LinFreeFormatCannotAddMessage(item)));
			}
			return exception;
		}
		
		public ElementCheckResult TryAddByteValue(int item)
		{
			int dummy;
			return this.TryAddByteValue(item, out dummy);
		}
		
		public ElementCheckResult TryAddByteValue(int item, out int index)
		{
			var exception = this.CheckAddByteValue(item);
			if (exception)
			{
				this.byteValues.Add(item);
				// Add appends at the end, so with 3 existing items the new index is 3.
				index = this.byteValues.Count - 1;
			}
			else
			{
				index = -1;
			}
			return exception;
		}

		public int AddByteValue(int item)
		{
			int index;
			var exception = this.TryAddByteValue(item, out index);
			if (!exception)
			{
				BaseElement.EvaluateResultForException(exception);
			}
			return index;
		}
		
		public void InsertByteValue(int index, int item)
		{
			// Insert uses the same writability and capacity check as Add but does not validate
			// index; List.Insert throws for an index below 0 or above Count.
			var exception = this.CheckAddByteValue(item);
			if (exception)
			{
				this.byteValues.Insert(index, item);
			}
			else
			{
				BaseElement.EvaluateResultForException(exception);
			}
		}

		public int AddNewByteValue()
		{
			// CreateNewByteValue yields 0, so this appends a zero byte.
			var newItem = this.CreateNewByteValue();
			this.AddByteValue(newItem);
			return newItem;
		}

		public ElementCheckResult CheckAddNewByteValue()
		{
			return this.CheckAddByteValue(this.CreateNewByteValue());
		}

		public int CreateNewByteValue()
		{
			return default(int);
		}
		
		public ElementCheckResult CheckRemoveByteValueAt(int index)
		{
			var exception = this.CheckIsWriteable();
			// The index check runs even when the element is not writable, and both failures are
			// combined into one result.
			if ((index < 0) || (index >= this.byteValues.Count))
			{
				exception = exception && new ElementCheckResult(() => { return (RawMessage)(new CannotPerformListOperationMessage("ByteValues", "Remove", "Index out of range.")); }, () => { return new CannotPerformListOperationException(new CannotPerformListOperationMessage("ByteValues", "Remove", "Index out of range.")); });
			}
			return exception;
		}
		
		public ElementCheckResult TryRemoveByteValueAt(int index)
		{
			var exception = this.CheckRemoveByteValueAt(index);
			if (exception)
			{
				this.byteValues.RemoveAt(index);
			}
			return exception;
		}

		public bool RemoveByteValueAt(int index)
		{
			var exception = this.TryRemoveByteValueAt(index);
			if (!exception)
			{
				BaseElement.EvaluateResultForException(exception);
			}
			return exception;
		}

		public bool MoveByteValue(int from, int to)
		{
			// Unlike add and remove, moving checks no writability. For [10,20,30], moving from 0
			// to 2 removes 10 to give [20,30], then inserts it at 2, giving [20,30,10].
			if ((from < 0) || (from >= this.byteValues.Count) || (to < 0) || (to >= this.byteValues.Count))
			{
				return false;
			}
			if (from != to)
			{
				var item = this.byteValues[from];

				this.byteValues.RemoveAt(from);
				this.byteValues.Insert(to, item);
				return true;
			}
			return false;
		}

		public void ClearByteValues()
		{
			this.byteValues.Clear();
		}

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// An element already copied in this operation is returned as is, so shared or cyclic
			// references are copied once.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			var newFreeFormat = new FreeFormat(this, copyProtocol);
			newFreeFormat.InitializeByORMapper();
			return newFreeFormat;
		}		
		
		private void InitializePrimitivesForCopy(FreeFormat source)
		{
			// The cast requires byteValues to hold a List<int>, which the field initializer
			// provides.
			this.byteValues.Clear();
			((List<int>)this.byteValues).AddRange(source.byteValues);
		}
		
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// Primitive values are copied before the base class updates its own state.
			InitializePrimitivesForCopy((FreeFormat)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		
		protected override void InternalDelete()
		{
			// The byte list is emptied before the base deletion runs.
			this.ClearByteValues();
			base.InternalDelete();
		}

		protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo() 
			{
			EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo(); 
			// The field names passed as strings must match the private field names.
			info.AddPrimitiveScalarFieldInfo<IList<int>>("byteValues", (PrimitiveScalarFieldGetter<IList<int>>)PrimitiveScalarFieldGetter_byteValues , (PrimitiveScalarFieldSetter<IList<int>>)PrimitiveScalarFieldSetter_byteValues );
			info.AddElementScalarFieldInfo<ObjectReference>("frameTriggering_Ar3", (ElementScalarFieldGetter<ObjectReference>)ElementScalarFieldGetter_frameTriggering_Ar3 , (ElementScalarFieldSetter<ObjectReference>)ElementScalarFieldSetter_frameTriggering_Ar3 , OwnedEntitiesAttribute.ID); 
			return info; 
			}
			
		private static IList<int> PrimitiveScalarFieldGetter_byteValues(IBaseElement item) 
			{ 
			// Returns the live list, not a copy, so the framework can change it in place.
			return ((FreeFormat)item).byteValues; 
			}
			
		 private static void PrimitiveScalarFieldSetter_byteValues(IBaseElement item, IList<int> value) 
			{ 
			((FreeFormat)item).byteValues = value; 
			}
			
		private static ObjectReference ElementScalarFieldGetter_frameTriggering_Ar3(IBaseElement item) 
			{ 
			return ((FreeFormat)item).frameTriggering_Ar3; 
			}
			
		 private static void ElementScalarFieldSetter_frameTriggering_Ar3(IBaseElement item, ObjectReference value) 
			{ 
			((FreeFormat)item).frameTriggering_Ar3 = value; 
			}
	}
	
}
