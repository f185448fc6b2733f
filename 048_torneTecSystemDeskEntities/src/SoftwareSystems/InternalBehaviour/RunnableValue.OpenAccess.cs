/*
 * Makes RunnableValue persistable through Telerik OpenAccess by tying each of its eleven stored
 * fields to a numbered slot that the OpenAccess state manager tracks. The static constructor lists
 * the fields by reflection and registers them, and that list order fixes every slot number used
 * below. Each field has a static getter and setter that go through the state manager whenever one
 * is attached, and touch the field directly otherwise. ReplaceField and ProvideField move values
 * between the object and the state manager by slot number, and the NewInstance overloads build
 * blank instances already bound to a manager.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	using System;
	using Telerik.OpenAccess;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
	using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
	using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

	public partial class RunnableValue : SynchronizableValueElement, IOrResolvable, IAffectsRunnableMapping, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Runs once, before any other static member of RunnableValue is used, so the inherited
		/// field count is already set when the accessors add their local offsets to it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static RunnableValue()
		{
			// The local slot count matches the eleven entries placed in the field array, the
			// eleven switch cases and the constant added in
			// OpenAccessEnhancedGetManagedFieldCount. All four must change together when a
			// persistent field is added or removed.
			OpenAccessEnhancedSlotCount = 11;
			// Local slots are numbered after every slot the base class already manages. If the
			// base chain reports 5 fields, calibrationAccess gets absolute index 5 and waitPoints
			// gets absolute index 15.
			OpenAccessEnhancedInheritedFieldCount = SynchronizableValueElement.OpenAccessEnhancedGetManagedFieldCount();
			// An array position here is the local offset that the accessors and the switch
			// statements below use. Reordering entries without changing those offsets makes the
			// state manager read and write the wrong fields.
			System.Reflection.FieldInfo[] OpenAccessEnhancedManagedFields = new System.Reflection.FieldInfo[11];
			// GetField looks up private instance fields by exact name and returns null if none
			// matches. Renaming a field without updating its string leaves a null entry in that
			// slot.
			OpenAccessEnhancedManagedFields[0] = typeof(RunnableValue).GetField("calibrationAccess", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
			OpenAccessEnhancedManagedFields[1] = typeof(RunnableValue).GetField("canBeInvokedConcurrently", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
			OpenAccessEnhancedManagedFields[2] = typeof(RunnableValue).GetField("dataAccess", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
			OpenAccessEnhancedManagedFields[3] = typeof(RunnableValue).GetField("modeDeclarationGroupAccess", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
			OpenAccessEnhancedManagedFields[4] = typeof(RunnableValue).GetField("operationAccess", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
			OpenAccessEnhancedManagedFields[5] = typeof(RunnableValue).GetField("swAddrMethod", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
			OpenAccessEnhancedManagedFields[6] = typeof(RunnableValue).GetField("symbol", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
			OpenAccessEnhancedManagedFields[7] = typeof(RunnableValue).GetField("triggerEvents", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
			OpenAccessEnhancedManagedFields[8] = typeof(RunnableValue).GetField("usedExclusiveAreasDetails", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
			OpenAccessEnhancedManagedFields[9] = typeof(RunnableValue).GetField("usedInterRunnableVariablesDetail", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
			OpenAccessEnhancedManagedFields[10] = typeof(RunnableValue).GetField("waitPoints", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
			// The persistent base type is passed with the field array, so the registry can link
			// this class's slots to those of SynchronizableValueElement.
			System.Type OpenAccessEnhancedGetTypeOf = typeof(SynchronizableValueElement);
			// Along with the type, the field list and the base type, a freshly built RunnableValue
			// instance is handed to the registry.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RunnableValue), OpenAccessEnhancedManagedFields, OpenAccessEnhancedGetTypeOf, new RunnableValue());
		}
		/// <summary>
		/// Reads calibrationAccess, which has local slot 0. While a state manager is attached and
		/// reports the slot as not loaded, the value comes from the manager. In every other case
		/// the in-memory field is returned unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EntityList<CalibrationAccessDetailValue> OpenAccessEnhancedGetcalibrationAccess(
					RunnableValue OpenAccessEnhancedTarget)
		{
			// A null state manager means the object is not attached to OpenAccess, so the plain
			// field is the only source of the value.
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				// The absolute slot is the local offset plus the inherited count. With 5 inherited
				// fields, this getter asks about slot 5.
				int OpenAccessEnhancedFieldToLoadIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
				if ((OpenAccessEnhancedStateManager.isLoaded(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex) == false))
				{
					// The current in-memory value is passed in with the slot number. What the
					// manager returns is cast to the field's list type and used in place of the
					// field.
					return ((EntityList<CalibrationAccessDetailValue>)(OpenAccessEnhancedStateManager.getObjectField(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex, OpenAccessEnhancedTarget.calibrationAccess)));
				}
			}
			// Reached when no manager is attached or the slot is already loaded. In both cases the
			// in-memory field holds the value to use.
			return OpenAccessEnhancedTarget.calibrationAccess;
		}
		/// <summary>
		/// Writes calibrationAccess. While a manager is attached, the old and new values go to it,
		/// and the field is not assigned in this method. Without a manager, the field is set
		/// directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcalibrationAccess(RunnableValue OpenAccessEnhancedTarget,
					EntityList<CalibrationAccessDetailValue> OpenAccessEnhancedValue)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				// Both the current value and the new one are passed, so the manager can compare
				// them for the same absolute slot the getter uses.
				OpenAccessEnhancedStateManager.setObjectField(OpenAccessEnhancedTarget, (0 + OpenAccessEnhancedInheritedFieldCount), OpenAccessEnhancedTarget.calibrationAccess, OpenAccessEnhancedValue);
			}
			else
			{
				// With no manager, the new list becomes the field value at once, and no change is
				// tracked.
				OpenAccessEnhancedTarget.calibrationAccess = OpenAccessEnhancedValue;
			}
		}
		/// <summary>
		/// Reads the boolean canBeInvokedConcurrently at local slot 1. Unlike the list getters,
		/// this one checks the object's flags first and consults the state manager only when those
		/// flags are above zero.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static bool OpenAccessEnhancedGetcanBeInvokedConcurrently(
					RunnableValue OpenAccessEnhancedTarget)
		{
			// A flags value of zero or less skips the state manager entirely, even if one is
			// attached, and returns the stored boolean.
			if ((OpenAccessEnhancedTarget.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
				if ((OpenAccessEnhancedStateManager != null))
				{
					// With 5 inherited fields this is absolute slot 6. The offset must match
					// position 1 in the static field array.
					int OpenAccessEnhancedFieldToLoadIndex = (1 + OpenAccessEnhancedInheritedFieldCount);
					if ((OpenAccessEnhancedStateManager.isLoaded(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex) == false))
					{
						// getBooleanField receives the current value, and its result is returned
						// instead of the stored field.
						return (OpenAccessEnhancedStateManager.getBooleanField(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex, OpenAccessEnhancedTarget.canBeInvokedConcurrently));
					}
				}
			}
			return OpenAccessEnhancedTarget.canBeInvokedConcurrently;
		}
		/// <summary>
		/// Writes canBeInvokedConcurrently. The manager is used only when the flags are nonzero and
		/// a manager is attached. Every other combination assigns the field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcanBeInvokedConcurrently(RunnableValue OpenAccessEnhancedTarget,
					bool OpenAccessEnhancedValue)
		{
			// This setter checks the flags for any nonzero value, while the matching getter checks
			// for a positive one. A negative flags value therefore reaches the manager on writes
			// but not on reads.
			if ((OpenAccessEnhancedTarget.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
				if ((OpenAccessEnhancedStateManager != null))
				{
					OpenAccessEnhancedStateManager.setBooleanField(OpenAccessEnhancedTarget, (1 + OpenAccessEnhancedInheritedFieldCount), OpenAccessEnhancedTarget.canBeInvokedConcurrently, OpenAccessEnhancedValue);
				}
				else
				{
					OpenAccessEnhancedTarget.canBeInvokedConcurrently = OpenAccessEnhancedValue;
				}
			}
			else
			{
				// Flags of zero assign the boolean directly, whether or not a manager is attached.
				OpenAccessEnhancedTarget.canBeInvokedConcurrently = OpenAccessEnhancedValue;
			}
		}
		/// <summary>
		/// Reads dataAccess at local slot 2, using the same pattern as calibrationAccess. It checks
		/// only whether a manager is attached and whether the slot is loaded, and ignores the
		/// flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EntityList<DataAccessDetailValue> OpenAccessEnhancedGetdataAccess(
					RunnableValue OpenAccessEnhancedTarget)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				int OpenAccessEnhancedFieldToLoadIndex = (2 + OpenAccessEnhancedInheritedFieldCount);
				if ((OpenAccessEnhancedStateManager.isLoaded(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex) == false))
				{
					return ((EntityList<DataAccessDetailValue>)(OpenAccessEnhancedStateManager.getObjectField(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex, OpenAccessEnhancedTarget.dataAccess)));
				}
			}
			return OpenAccessEnhancedTarget.dataAccess;
		}
		/// <summary>
		/// Writes dataAccess at local slot 2. With a manager, the old and new lists are handed
		/// over. Without one, the field is replaced directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataAccess(RunnableValue OpenAccessEnhancedTarget,
					EntityList<DataAccessDetailValue> OpenAccessEnhancedValue)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				OpenAccessEnhancedStateManager.setObjectField(OpenAccessEnhancedTarget, (2 + OpenAccessEnhancedInheritedFieldCount), OpenAccessEnhancedTarget.dataAccess, OpenAccessEnhancedValue);
			}
			else
			{
				OpenAccessEnhancedTarget.dataAccess = OpenAccessEnhancedValue;
			}
		}
		/// <summary>
		/// Reads modeDeclarationGroupAccess at local slot 3. The manager supplies the list while
		/// the slot is unloaded, and the in-memory list is returned otherwise.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EntityList<ModeDeclarationGroupAccessDetailValue> OpenAccessEnhancedGetmodeDeclarationGroupAccess(
					RunnableValue OpenAccessEnhancedTarget)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				int OpenAccessEnhancedFieldToLoadIndex = (3 + OpenAccessEnhancedInheritedFieldCount);
				if ((OpenAccessEnhancedStateManager.isLoaded(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex) == false))
				{
					return ((EntityList<ModeDeclarationGroupAccessDetailValue>)(OpenAccessEnhancedStateManager.getObjectField(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex, OpenAccessEnhancedTarget.modeDeclarationGroupAccess)));
				}
			}
			return OpenAccessEnhancedTarget.modeDeclarationGroupAccess;
		}
		/// <summary>
		/// Writes modeDeclarationGroupAccess at local slot 3, routing through the manager when one
		/// is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmodeDeclarationGroupAccess(RunnableValue OpenAccessEnhancedTarget,
					EntityList<ModeDeclarationGroupAccessDetailValue> OpenAccessEnhancedValue)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				OpenAccessEnhancedStateManager.setObjectField(OpenAccessEnhancedTarget, (3 + OpenAccessEnhancedInheritedFieldCount), OpenAccessEnhancedTarget.modeDeclarationGroupAccess, OpenAccessEnhancedValue);
			}
			else
			{
				OpenAccessEnhancedTarget.modeDeclarationGroupAccess = OpenAccessEnhancedValue;
			}
		}
		/// <summary>
		/// Reads operationAccess at local slot 4. With 5 inherited fields that is absolute slot 9,
		/// which matches case 4 in the switches below.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EntityList<OperationAccessDetailValue> OpenAccessEnhancedGetoperationAccess(
					RunnableValue OpenAccessEnhancedTarget)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				int OpenAccessEnhancedFieldToLoadIndex = (4 + OpenAccessEnhancedInheritedFieldCount);
				if ((OpenAccessEnhancedStateManager.isLoaded(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex) == false))
				{
					return ((EntityList<OperationAccessDetailValue>)(OpenAccessEnhancedStateManager.getObjectField(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex, OpenAccessEnhancedTarget.operationAccess)));
				}
			}
			return OpenAccessEnhancedTarget.operationAccess;
		}
		/// <summary>
		/// Writes operationAccess at local slot 4, either through the manager or by direct
		/// assignment.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetoperationAccess(RunnableValue OpenAccessEnhancedTarget,
					EntityList<OperationAccessDetailValue> OpenAccessEnhancedValue)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				OpenAccessEnhancedStateManager.setObjectField(OpenAccessEnhancedTarget, (4 + OpenAccessEnhancedInheritedFieldCount), OpenAccessEnhancedTarget.operationAccess, OpenAccessEnhancedValue);
			}
			else
			{
				OpenAccessEnhancedTarget.operationAccess = OpenAccessEnhancedValue;
			}
		}
		/// <summary>
		/// Reads swAddrMethod at local slot 5. It is the only single object reference among the
		/// slots, but it is loaded through the same object-field path as the lists.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static SwAddrMethodValue OpenAccessEnhancedGetswAddrMethod(
					RunnableValue OpenAccessEnhancedTarget)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				int OpenAccessEnhancedFieldToLoadIndex = (5 + OpenAccessEnhancedInheritedFieldCount);
				if ((OpenAccessEnhancedStateManager.isLoaded(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex) == false))
				{
					return ((SwAddrMethodValue)(OpenAccessEnhancedStateManager.getObjectField(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex, OpenAccessEnhancedTarget.swAddrMethod)));
				}
			}
			return OpenAccessEnhancedTarget.swAddrMethod;
		}
		/// <summary>
		/// Writes swAddrMethod at local slot 5. With a manager attached, the field is not assigned
		/// in this method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswAddrMethod(RunnableValue OpenAccessEnhancedTarget,
					SwAddrMethodValue OpenAccessEnhancedValue)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				OpenAccessEnhancedStateManager.setObjectField(OpenAccessEnhancedTarget, (5 + OpenAccessEnhancedInheritedFieldCount), OpenAccessEnhancedTarget.swAddrMethod, OpenAccessEnhancedValue);
			}
			else
			{
				OpenAccessEnhancedTarget.swAddrMethod = OpenAccessEnhancedValue;
			}
		}
		/// <summary>
		/// Reads symbol at local slot 6. Like the boolean, it is gated by the flags as well as by
		/// the manager and the loaded check.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsymbol(RunnableValue OpenAccessEnhancedTarget)
		{
			// When the flags are zero or below, the stored string is returned without asking any
			// manager.
			if ((OpenAccessEnhancedTarget.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
				if ((OpenAccessEnhancedStateManager != null))
				{
					int OpenAccessEnhancedFieldToLoadIndex = (6 + OpenAccessEnhancedInheritedFieldCount);
					if ((OpenAccessEnhancedStateManager.isLoaded(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex) == false))
					{
						return (OpenAccessEnhancedStateManager.getStringField(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex, OpenAccessEnhancedTarget.symbol));
					}
				}
			}
			return OpenAccessEnhancedTarget.symbol;
		}
		/// <summary>
		/// Writes symbol at local slot 6. The manager is consulted only when the flags are nonzero
		/// and a manager is attached, and the string is assigned directly otherwise.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsymbol(RunnableValue OpenAccessEnhancedTarget,
					string OpenAccessEnhancedValue)
		{
			// This check tests for nonzero flags, while the getter tests for positive flags, just
			// as the boolean accessors do.
			if ((OpenAccessEnhancedTarget.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
				if ((OpenAccessEnhancedStateManager != null))
				{
					OpenAccessEnhancedStateManager.setStringField(OpenAccessEnhancedTarget, (6 + OpenAccessEnhancedInheritedFieldCount), OpenAccessEnhancedTarget.symbol, OpenAccessEnhancedValue);
				}
				else
				{
					OpenAccessEnhancedTarget.symbol = OpenAccessEnhancedValue;
				}
			}
			else
			{
				OpenAccessEnhancedTarget.symbol = OpenAccessEnhancedValue;
			}
		}
		/// <summary>
		/// Reads triggerEvents at local slot 7, a list of object references, through the same
		/// manager-or-field path as the entity lists.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGettriggerEvents(
					RunnableValue OpenAccessEnhancedTarget)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				int OpenAccessEnhancedFieldToLoadIndex = (7 + OpenAccessEnhancedInheritedFieldCount);
				if ((OpenAccessEnhancedStateManager.isLoaded(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex) == false))
				{
					return ((ObjectReferenceList<ObjectReference>)(OpenAccessEnhancedStateManager.getObjectField(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex, OpenAccessEnhancedTarget.triggerEvents)));
				}
			}
			return OpenAccessEnhancedTarget.triggerEvents;
		}
		/// <summary>
		/// Writes triggerEvents at local slot 7. With a manager attached, the new list goes to it
		/// together with the old one.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettriggerEvents(RunnableValue OpenAccessEnhancedTarget,
					ObjectReferenceList<ObjectReference> OpenAccessEnhancedValue)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				OpenAccessEnhancedStateManager.setObjectField(OpenAccessEnhancedTarget, (7 + OpenAccessEnhancedInheritedFieldCount), OpenAccessEnhancedTarget.triggerEvents, OpenAccessEnhancedValue);
			}
			else
			{
				OpenAccessEnhancedTarget.triggerEvents = OpenAccessEnhancedValue;
			}
		}
		/// <summary>
		/// Reads usedExclusiveAreasDetails at local slot 8. The element type here is
		/// UsedExclusiveAreaDetail, which differs from the Value-suffixed types of the other lists.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EntityList<UsedExclusiveAreaDetail> OpenAccessEnhancedGetusedExclusiveAreasDetails(
					RunnableValue OpenAccessEnhancedTarget)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				int OpenAccessEnhancedFieldToLoadIndex = (8 + OpenAccessEnhancedInheritedFieldCount);
				if ((OpenAccessEnhancedStateManager.isLoaded(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex) == false))
				{
					return ((EntityList<UsedExclusiveAreaDetail>)(OpenAccessEnhancedStateManager.getObjectField(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex, OpenAccessEnhancedTarget.usedExclusiveAreasDetails)));
				}
			}
			return OpenAccessEnhancedTarget.usedExclusiveAreasDetails;
		}
		/// <summary>
		/// Writes usedExclusiveAreasDetails at local slot 8, either through the manager or
		/// directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetusedExclusiveAreasDetails(RunnableValue OpenAccessEnhancedTarget,
					EntityList<UsedExclusiveAreaDetail> OpenAccessEnhancedValue)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				OpenAccessEnhancedStateManager.setObjectField(OpenAccessEnhancedTarget, (8 + OpenAccessEnhancedInheritedFieldCount), OpenAccessEnhancedTarget.usedExclusiveAreasDetails, OpenAccessEnhancedValue);
			}
			else
			{
				OpenAccessEnhancedTarget.usedExclusiveAreasDetails = OpenAccessEnhancedValue;
			}
		}
		/// <summary>
		/// Reads usedInterRunnableVariablesDetail at local slot 9, returning the manager's result
		/// while the slot is unloaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EntityList<UsedInterRunnableVariableDetailValue> OpenAccessEnhancedGetusedInterRunnableVariablesDetail(
					RunnableValue OpenAccessEnhancedTarget)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				int OpenAccessEnhancedFieldToLoadIndex = (9 + OpenAccessEnhancedInheritedFieldCount);
				if ((OpenAccessEnhancedStateManager.isLoaded(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex) == false))
				{
					return ((EntityList<UsedInterRunnableVariableDetailValue>)(OpenAccessEnhancedStateManager.getObjectField(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex, OpenAccessEnhancedTarget.usedInterRunnableVariablesDetail)));
				}
			}
			return OpenAccessEnhancedTarget.usedInterRunnableVariablesDetail;
		}
		/// <summary>
		/// Writes usedInterRunnableVariablesDetail at local slot 9, using the same manager-or-field
		/// rule as the other list setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetusedInterRunnableVariablesDetail(RunnableValue OpenAccessEnhancedTarget,
					EntityList<UsedInterRunnableVariableDetailValue> OpenAccessEnhancedValue)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				OpenAccessEnhancedStateManager.setObjectField(OpenAccessEnhancedTarget, (9 + OpenAccessEnhancedInheritedFieldCount), OpenAccessEnhancedTarget.usedInterRunnableVariablesDetail, OpenAccessEnhancedValue);
			}
			else
			{
				OpenAccessEnhancedTarget.usedInterRunnableVariablesDetail = OpenAccessEnhancedValue;
			}
		}
		/// <summary>
		/// Reads waitPoints at local slot 10, the last local slot. With 5 inherited fields it is
		/// absolute slot 15.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EntityList<WaitPointValue> OpenAccessEnhancedGetwaitPoints(
					RunnableValue OpenAccessEnhancedTarget)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				int OpenAccessEnhancedFieldToLoadIndex = (10 + OpenAccessEnhancedInheritedFieldCount);
				if ((OpenAccessEnhancedStateManager.isLoaded(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex) == false))
				{
					return ((EntityList<WaitPointValue>)(OpenAccessEnhancedStateManager.getObjectField(OpenAccessEnhancedTarget, OpenAccessEnhancedFieldToLoadIndex, OpenAccessEnhancedTarget.waitPoints)));
				}
			}
			return OpenAccessEnhancedTarget.waitPoints;
		}
		/// <summary>
		/// Writes waitPoints at local slot 10, using the same manager-or-field rule as the other
		/// setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetwaitPoints(RunnableValue OpenAccessEnhancedTarget,
					EntityList<WaitPointValue> OpenAccessEnhancedValue)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = OpenAccessEnhancedTarget.OpenAccessEnhancedStateManager;
			if ((OpenAccessEnhancedStateManager != null))
			{
				OpenAccessEnhancedStateManager.setObjectField(OpenAccessEnhancedTarget, (10 + OpenAccessEnhancedInheritedFieldCount), OpenAccessEnhancedTarget.waitPoints, OpenAccessEnhancedValue);
			}
			else
			{
				OpenAccessEnhancedTarget.waitPoints = OpenAccessEnhancedValue;
			}
		}
		/// <summary>
		/// Called with an absolute slot number to overwrite one field with the value the state
		/// manager supplies. Slots this class owns are handled locally, and all other slots are
		/// passed up to the base class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int OpenAccessEnhancedFieldIndex)
		{
			// Subtracting the inherited count turns an absolute slot into a local offset. With 5
			// inherited fields, slot 8 becomes offset 3 (modeDeclarationGroupAccess), and slot 3
			// becomes offset -2, which goes to the default case.
			switch ((OpenAccessEnhancedFieldIndex - OpenAccessEnhancedInheritedFieldCount))
			{
				// Each case returns at once, so exactly one field is replaced per call. Object
				// slots are cast to the declared field type.
				case 0:
					this.calibrationAccess = ((EntityList<CalibrationAccessDetailValue>)(OpenAccessEnhancedStateManager.replacingObjectField(this, OpenAccessEnhancedFieldIndex)));
					return;
				case 1:
					// Booleans and strings use typed replacing calls, which match the typed get
					// and set calls in their accessors.
					this.canBeInvokedConcurrently = OpenAccessEnhancedStateManager.replacingBooleanField(this, OpenAccessEnhancedFieldIndex);
					return;
				case 2:
					this.dataAccess = ((EntityList<DataAccessDetailValue>)(OpenAccessEnhancedStateManager.replacingObjectField(this, OpenAccessEnhancedFieldIndex)));
					return;
				case 3:
					this.modeDeclarationGroupAccess = ((EntityList<ModeDeclarationGroupAccessDetailValue>)(OpenAccessEnhancedStateManager.replacingObjectField(this, OpenAccessEnhancedFieldIndex)));
					return;
				case 4:
					this.operationAccess = ((EntityList<OperationAccessDetailValue>)(OpenAccessEnhancedStateManager.replacingObjectField(this, OpenAccessEnhancedFieldIndex)));
					return;
				case 5:
					this.swAddrMethod = ((SwAddrMethodValue)(OpenAccessEnhancedStateManager.replacingObjectField(this, OpenAccessEnhancedFieldIndex)));
					return;
				case 6:
					this.symbol = OpenAccessEnhancedStateManager.replacingStringField(this, OpenAccessEnhancedFieldIndex);
					return;
				case 7:
					this.triggerEvents = ((ObjectReferenceList<ObjectReference>)(OpenAccessEnhancedStateManager.replacingObjectField(this, OpenAccessEnhancedFieldIndex)));
					return;
				case 8:
					this.usedExclusiveAreasDetails = ((EntityList<UsedExclusiveAreaDetail>)(OpenAccessEnhancedStateManager.replacingObjectField(this, OpenAccessEnhancedFieldIndex)));
					return;
				case 9:
					this.usedInterRunnableVariablesDetail = ((EntityList<UsedInterRunnableVariableDetailValue>)(OpenAccessEnhancedStateManager.replacingObjectField(this, OpenAccessEnhancedFieldIndex)));
					return;
				case 10:
					this.waitPoints = ((EntityList<WaitPointValue>)(OpenAccessEnhancedStateManager.replacingObjectField(this, OpenAccessEnhancedFieldIndex)));
					return;
				// Negative offsets belong to inherited slots. Offsets above 10 also land here, so
				// the base class receives any slot number this class does not own.
				default:
					base.OpenAccessEnhancedReplaceField(OpenAccessEnhancedFieldIndex);
					return;
			}
		}
		/// <summary>
		/// Does the reverse of ReplaceField. It hands the current value of the field at an absolute
		/// slot to the state manager, using the same offset arithmetic and case order.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int OpenAccessEnhancedFieldIndex)
		{
			// The same local offset mapping as in ReplaceField. A slot number must resolve to the
			// same field in both switches for values to round-trip.
			switch ((OpenAccessEnhancedFieldIndex - OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					// The manager receives the in-memory value as it is, with no load check,
					// because it is asking the object for its current value.
					OpenAccessEnhancedStateManager.providedObjectField(this, OpenAccessEnhancedFieldIndex, this.calibrationAccess);
					return;
				case 1:
					OpenAccessEnhancedStateManager.providedBooleanField(this, OpenAccessEnhancedFieldIndex, this.canBeInvokedConcurrently);
					return;
				case 2:
					OpenAccessEnhancedStateManager.providedObjectField(this, OpenAccessEnhancedFieldIndex, this.dataAccess);
					return;
				case 3:
					OpenAccessEnhancedStateManager.providedObjectField(this, OpenAccessEnhancedFieldIndex, this.modeDeclarationGroupAccess);
					return;
				case 4:
					OpenAccessEnhancedStateManager.providedObjectField(this, OpenAccessEnhancedFieldIndex, this.operationAccess);
					return;
				case 5:
					OpenAccessEnhancedStateManager.providedObjectField(this, OpenAccessEnhancedFieldIndex, this.swAddrMethod);
					return;
				case 6:
					OpenAccessEnhancedStateManager.providedStringField(this, OpenAccessEnhancedFieldIndex, this.symbol);
					return;
				case 7:
					OpenAccessEnhancedStateManager.providedObjectField(this, OpenAccessEnhancedFieldIndex, this.triggerEvents);
					return;
				case 8:
					OpenAccessEnhancedStateManager.providedObjectField(this, OpenAccessEnhancedFieldIndex, this.usedExclusiveAreasDetails);
					return;
				case 9:
					OpenAccessEnhancedStateManager.providedObjectField(this, OpenAccessEnhancedFieldIndex, this.usedInterRunnableVariablesDetail);
					return;
				case 10:
					OpenAccessEnhancedStateManager.providedObjectField(this, OpenAccessEnhancedFieldIndex, this.waitPoints);
					return;
				// Slots outside 0 to 10 are delegated to the base class, which handles its own
				// range the same way.
				default:
					base.OpenAccessEnhancedProvideField(OpenAccessEnhancedFieldIndex);
					return;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int OpenAccessEnhancedFieldIndex)
		{
		}
		/// <summary>
		/// Returns the total slot count for this class and its bases, so any subclass can number
		/// its own slots after these.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// With 5 inherited fields this returns 16, one past the highest slot, waitPoints at
			// 15.
			return (11 + OpenAccessEnhancedInheritedFieldCount);
		}
		/// <summary>
		/// Builds a blank RunnableValue bound to the given state manager for the persistence layer.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
					Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager, object OpenAccessEnhancedKey)
		{
			// The parameterless constructor gives a new object before any manager is attached.
			RunnableValue OpenAccessEnhancedNewObject = new RunnableValue();
			// The manager is attached first, and the flags are refreshed afterwards, so the new
			// object starts with its manager set.
			OpenAccessEnhancedNewObject.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
			OpenAccessEnhancedNewObject.OpenAccessEnhancedReplaceFlags();
			return OpenAccessEnhancedNewObject;
		}
		/// <summary>
		/// This overload builds the object the same way: it constructs it, attaches the state
		/// manager, then refreshes the flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
					Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager)
		{
			RunnableValue OpenAccessEnhancedNewObject = new RunnableValue();
			OpenAccessEnhancedNewObject.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
			OpenAccessEnhancedNewObject.OpenAccessEnhancedReplaceFlags();
			return OpenAccessEnhancedNewObject;
		}
	}
}
