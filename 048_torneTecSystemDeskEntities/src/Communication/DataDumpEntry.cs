/*
 * Stores up to five integer byte values for a schedule-table entry, kept in one list field that
 * Telerik OpenAccess persists. Every read or change of the list goes through
 * OpenAccessEnhancedGetbyteValues, which lets an attached state manager load the field on demand
 * before it is used. Adding and removing follow a Check/Try/plain pattern: Check builds an
 * ElementCheckResult from write access and the size or index rule, Try applies the change only
 * when that result passes, and the plain form throws through
 * BaseElement.EvaluateResultForException. The static constructor registers the field with the ORM,
 * and the copy and update paths duplicate the list contents.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.Communication
{
	[ElementTypeName("Data Dump Entry")]
	[Telerik.OpenAccess.Persistent]
	[ContextID(101, 820, 36)]
	[DomainClassInfo]
	[Serializable]
	public class DataDumpEntry : LinConfigurationEntry, PersistenceCapable
	{
		/// <summary>
		/// The initial capacity of 5 matches the item limit enforced in CheckAddByteValue.
		/// </summary>
		private IList<int> byteValues = new List<int>(5);

		[System.Obsolete("Only ORM purposes")]
		protected DataDumpEntry()
		{
		}

		public DataDumpEntry(LinScheduleTableValue owner)
			: base(owner)
		{
		}

		protected DataDumpEntry(DataDumpEntry source, ICopyProtocol copyProtocol) : 
			base(source, copyProtocol)
		{
			// The base constructor copies inherited state, and this step then replaces this
			// instance's list contents with the source's values.
			this.InitializePrimitivesForCopy(source);
		}

		[UncheckedGetter]
		[System.ComponentModel.Category("Debug")]
		public ReadOnlyCollection<int> ByteValues
		{
			get
			{
				// ReadOnlyCollection wraps the live list rather than copying it, so callers see
				// later changes but must use the add and remove methods to make them.
				return new ReadOnlyCollection<int>(OpenAccessEnhancedGetbyteValues(this));
			}
		}

		public ElementCheckResult CheckAddByteValue(int item)
		{
			ElementCheckResult result = this.CheckIsWriteable();
			// The count is only checked once write access has passed; with five items already
			// stored, a sixth is refused with a LinFreeFormatCannotAdd message.
			if (result && OpenAccessEnhancedGetbyteValues(this).Count >= 5)
			{
				result &= new ElementCheckResult(() => { return new LinFreeFormatCannotAddMessage(item); }, () => { return new LinFreeFormatCannotAddException(new LinFreeFormatCannotAddMessage(item)); });
			}
			return result;
		}

		public ElementCheckResult TryAddByteValue(int item)
		{
			int index;
			return this.TryAddByteValue(item, out index);
		}

		public ElementCheckResult TryAddByteValue(int item, out int index)
		{
			ElementCheckResult result = this.CheckAddByteValue(item);
			if (result)
			{
				OpenAccessEnhancedGetbyteValues(this).Add(item);
				// The item was appended, so its index is the last one: with two items stored, the
				// new one lands at index 2.
				index = OpenAccessEnhancedGetbyteValues(this).Count - 1;
			}
			else
			{
				// -1 tells the caller that nothing was added.
				index = -1;
			}

			return result;
		}

		public int AddByteValue(int item)
		{
			int index;
			ElementCheckResult result = this.TryAddByteValue(item, out index);
			if (!result)
			{
				BaseElement.EvaluateResultForException(result);
			}

			return index;
		}

		public void InsertByteValue(int index, int item)
		{
			ElementCheckResult result = this.CheckAddByteValue(item);
			if (result)
			{
				// Only write access and the five-item limit are checked; the index is passed
				// straight to Insert.
				OpenAccessEnhancedGetbyteValues(this).Insert(index, item);
			}
			else
			{
				BaseElement.EvaluateResultForException(result);
			}
		}

		public int AddNewByteValue()
		{
			// CreateNewByteValue supplies 0, so this appends a zero and returns that value rather
			// than its index.
			int item = this.CreateNewByteValue();
			this.AddByteValue(item);
			return item;
		}

		public ElementCheckResult CheckAddNewByteValue()
		{
			int item = this.CreateNewByteValue();
			return this.CheckAddByteValue(item);
		}

		public int CreateNewByteValue()
		{
			return 0;
		}

		public ElementCheckResult CheckRemoveByteValueAt(int index)
		{
			ElementCheckResult result = this.CheckIsWriteable();
			if (index < 0 || index >= OpenAccessEnhancedGetbyteValues(this).Count)
			{
				// Write access is checked first; an index below zero or at or past Count adds a
				// list-operation failure reporting "Index out of range."
				result = result && new ElementCheckResult(() => { return new CannotPerformListOperationMessage("ByteValues", "Remove", "Index out of range."); }, () => { return new CannotPerformListOperationException(new CannotPerformListOperationMessage("ByteValues", "Remove", "Index out of range.")); });
			}

			return result;
		}

		public ElementCheckResult TryRemoveByteValueAt(int index)
		{
			ElementCheckResult result = this.CheckRemoveByteValueAt(index);
			if (result)
			{
				OpenAccessEnhancedGetbyteValues(this).RemoveAt(index);
			}

			return result;
		}

		public bool RemoveByteValueAt(int index)
		{
			ElementCheckResult result = this.TryRemoveByteValueAt(index);
			// Throw if the rules do not allow the operation.
			if (!result)
			{
				BaseElement.EvaluateResultForException(result);
			}

			// Reaching this point means the check passed, so the cast yields true.
			return (bool)result;
		}

		public bool MoveByteValue(int from, int to)
		{
			// Neither write access nor the limit is checked here. Note that both "from" and "to"
			// must be existing indexes.
			if (from < 0 || from >= OpenAccessEnhancedGetbyteValues(this).Count || to < 0 || to >= OpenAccessEnhancedGetbyteValues(this).Count)
			{
				return false;
			}

			// Moving an item onto its own index is reported as false, with no change made.
			bool result = from != to;
			if (result)
			{
				int item = OpenAccessEnhancedGetbyteValues(this)[from];
				OpenAccessEnhancedGetbyteValues(this).RemoveAt(from);
				// Removing first shifts later items down, then inserting at the target puts the
				// item there: [10,20,30] moved from 0 to 2 gives [20,30,10].
				OpenAccessEnhancedGetbyteValues(this).Insert(to, item);
			}

			return result;
		}

		public void ClearByteValues()
		{
			// Clears without the write-access check used by the add and remove paths.
			OpenAccessEnhancedGetbyteValues(this).Clear();
		}
		
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// If this entity has already been copied under this protocol, that copy is returned,
			// so shared references map to one copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			DataDumpEntry result = new DataDumpEntry(this, copyProtocol);
			result.InitializeByORMapper();
			return result;
		}

		private void InitializePrimitivesForCopy(DataDumpEntry source)
		{
			OpenAccessEnhancedGetbyteValues(this).Clear();
			((List<int>)OpenAccessEnhancedGetbyteValues(this)).AddRange(OpenAccessEnhancedGetbyteValues(source));
		}
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// List contents are copied before the base update handles inherited state.
			InitializePrimitivesForCopy((DataDumpEntry)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
			// Registers byteValues by name with a getter and setter so generic domain code can
			// read and write the list without knowing this type.
			domainClassInfo.AddPrimitiveScalarFieldInfo("byteValues", new PrimitiveScalarFieldGetter<IList<int>>(PrimitiveScalarFieldGetter_byteValues), new PrimitiveScalarFieldSetter<IList<int>>(PrimitiveScalarFieldSetter_byteValues));
			return domainClassInfo;
		}

		private static IList<int> PrimitiveScalarFieldGetter_byteValues(IBaseElement item)
		{
			return OpenAccessEnhancedGetbyteValues((DataDumpEntry)item);
		}

		private static void PrimitiveScalarFieldSetter_byteValues(IBaseElement item, IList<int> value)
		{
			OpenAccessEnhancedSetbyteValues((DataDumpEntry)item, value);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<int> OpenAccessEnhancedGetbyteValues(DataDumpEntry a)
		{
			StateManager sm = a.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// This class's one managed field sits right after every field the base class
				// manages, so its index equals the inherited count.
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(a, index))
				{
					// When a state manager is attached and the field is not loaded yet, it
					// supplies the value, which may trigger a database load.
					return (IList<int>)sm.getObjectField((PersistenceCapable)a, index, (Object)a.byteValues);
				}
			}
			return a.byteValues;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbyteValues(DataDumpEntry a, IList<int> value)
		{
			StateManager sm = a.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// With a state manager attached, the assignment goes through it so the change is
				// tracked; otherwise the field is set directly.
				sm.setObjectField((PersistenceCapable)a, 0 + OpenAccessEnhancedInheritedFieldCount, (Object)a.byteValues, (Object)value);
			}
			else
			{
				a.byteValues = value;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int index)
		{
			// Subtracting the inherited count turns the absolute index into a local one: 0 is
			// byteValues, and any other index belongs to the base class.
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0: this.byteValues = (IList<int>)OpenAccessEnhancedStateManager.replacingObjectField((PersistenceCapable)this, index);
				break;
			default: base.OpenAccessEnhancedReplaceField(index);
				break;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int index)
		{
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
			// Hands the current list to the state manager when it asks for this field's value.
			case 0: OpenAccessEnhancedStateManager.providedObjectField((PersistenceCapable)this, index, (Object)this.byteValues);
				break;
			default: base.OpenAccessEnhancedProvideField(index);
				break;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int index)
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static DataDumpEntry()
		{
			OpenAccessEnhancedSlotCount = 1;
			// The inherited count must be set before any field index is computed from it; with 7
			// base fields, byteValues is index 7 and GetManagedFieldCount returns 8.
			OpenAccessEnhancedInheritedFieldCount = LinConfigurationEntry.OpenAccessEnhancedGetManagedFieldCount();
			System.Reflection.FieldInfo[] fieldNames = new System.Reflection.FieldInfo[1];
			fieldNames[0] = typeof(DataDumpEntry).GetField("byteValues", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			Type parentType = typeof(LinConfigurationEntry);
			// The type is registered with its field list, its parent type and a prototype instance
			// built through the parameterless constructor.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DataDumpEntry), fieldNames, parentType, new DataDumpEntry());
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Object oid)
		{
			DataDumpEntry result = new DataDumpEntry();
			// Both overloads build the instance through the parameterless constructor, attach the
			// given state manager and reset its flags; the oid argument is not used.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			DataDumpEntry result = new DataDumpEntry();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Object OpenAccessEnhancedMemberwiseClone()
		{
			DataDumpEntry instance = (DataDumpEntry)base.OpenAccessEnhancedMemberwiseClone();
			return instance;
		}

		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;
		private static DomainClassInfo staticClassInfo;

	}
}
