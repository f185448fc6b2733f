/*
 * Lets the Telerik OpenAccess runtime read, write and lazily load the fourteen persistent fields
 * that InternalBehaviourEntityValue adds on top of SynchronizableValueElement. Each field has a
 * local index from 0 to 13. The absolute slot the runtime uses is that index plus the inherited
 * field count, which the static constructor takes from the base class. The static constructor
 * registers the field list with PersistentClassesRegistry in the same index order, and the replace
 * and provide switches map slots back to fields. The static get and set accessors route access
 * through the attached StateManager when there is one and touch the field directly otherwise,
 * while slots outside the local range are passed on to the base class.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	using System.ComponentModel;
	
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
	using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
	using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;

	using Telerik.OpenAccess.RT;
	using Telerik.OpenAccess.SPI.dataobjects;

	/// <summary>
	/// Internal Behavior
	/// </summary>
	public partial class @InternalBehaviourEntityValue : SynchronizableValueElement, IChildSortableEntity, IAffectsImplementationSelection, IAffectsRunnableMapping, IIdeProjectConfig {

		#region Methods of relationship support

		/// <summary>
		/// Writes a value supplied by the state manager into the field for the given absolute slot.
		/// Subtracting OpenAccessEnhancedInheritedFieldCount turns it into a local index; for
		/// example, with 20 inherited fields, slot 25 becomes case 5 and fills
		/// perInstanceCalibrationParameters. Slots below 20 give a negative index and slots above
		/// 33 an index past 13, and both fall to the base implementation. The case numbers must
		/// stay in step with the fi array in the static constructor and with the offsets in the
		/// accessors below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int slot) {
			switch (slot - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					// Object fields come back typed as object and are cast to the declared field
					// type, so a value of another type raises InvalidCastException here.
					this.defaultImplementation = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 1:
					this.exclusiveAreas = (EntityList<ExclusiveArea>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 2:
					this.ideProjectConfigData = (IdeProjectConfig)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 3:
					this.implementations = (OrderedEntityList<ImplementationEntityValue>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 4:
					this.interRunnableVariables = (EntityList<InterRunnableVariableValue>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 5:
					this.perInstanceCalibrationParameters = (EntityList<IBCalibrationParameterValue>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 6:
					this.perInstanceMemorySections = (EntityList<PerInstanceMemory>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 7:
					this.portArgumentLists = (EntityList<PortArgumentListValue>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 8:
					this.rteEvents = (EntityList<RteEventValue>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 9:
					this.runnables = (EntityList<RunnableValue>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 10:
					this.serviceNeeds = (EntityList<ServiceNeedValue>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 11:
					this.sharedCalibrationParameters = (EntityList<IBCalibrationParameterValue>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, slot));
					break;
				case 12:
					// The boolean and string fields use typed replacing calls instead of the
					// object call, so they need no cast.
					this.supportsMultipleInstantiation = this.OpenAccessEnhancedStateManager.replacingBooleanField(this, slot);
					break;
				case 13:
					this.variablePool = this.OpenAccessEnhancedStateManager.replacingStringField(this, slot);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(slot);
					break;
			}
		}

		/// <summary>
		/// Counterpart of OpenAccessEnhancedReplaceField: hands the current value of the field at
		/// the given slot to the state manager using the same slot-to-field mapping, so a field
		/// moved in one switch must be moved in the other.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int slot) {
			// Same local-index computation as the replace switch; any slot outside 0 to 13 after
			// subtraction is left to the base class.
			switch (slot - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.defaultImplementation);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.exclusiveAreas);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.ideProjectConfigData);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.implementations);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.interRunnableVariables);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.perInstanceCalibrationParameters);
					break;
				case 6:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.perInstanceMemorySections);
					break;
				case 7:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.portArgumentLists);
					break;
				case 8:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.rteEvents);
					break;
				case 9:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.runnables);
					break;
				case 10:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.serviceNeeds);
					break;
				case 11:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, slot, this.sharedCalibrationParameters);
					break;
				case 12:
					// Booleans and strings go through typed provide calls, matching the typed
					// replace calls above.
					this.OpenAccessEnhancedStateManager.providedBooleanField(this, slot, this.supportsMultipleInstantiation);
					break;
				case 13:
					this.OpenAccessEnhancedStateManager.providedStringField(this, slot, this.variablePool);
					break;
				default:
					base.OpenAccessEnhancedProvideField(slot);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int slot) {
		}
		#endregion
		#region Methods of relationship support

		/// <summary>
		/// Reads perInstanceCalibrationParameters. With a state manager attached and the field at
		/// absolute offset 5 plus the inherited count not yet loaded, the value comes from
		/// getObjectField, which also receives the current field value. When the field is loaded or
		/// the object has no state manager, the field is returned as it stands. The list getters
		/// below follow the same pattern with offsets 6 to 11.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static EntityList<IBCalibrationParameterValue> OpenAccessEnhancedGetperInstanceCalibrationParameters(InternalBehaviourEntityValue value) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				// The offset must equal the slot the replace and provide switches use for case 5,
				// or the runtime would be asked about a different field.
				int fieldOffset = (5 + OpenAccessEnhancedInheritedFieldCount);
				if (!stateManager.isLoaded(value, fieldOffset)) {
					return ((EntityList<IBCalibrationParameterValue>)(stateManager.getObjectField(value, fieldOffset, value.perInstanceCalibrationParameters)));
				}
			}
			// Reached when no state manager is attached or when it reports the field as loaded.
			return value.perInstanceCalibrationParameters;
		}

		/// <summary>
		/// With a state manager, both the old and the new value are passed to setObjectField rather
		/// than assigned here; with none, the object is not managed and the field is set directly.
		/// The list setters below use the same pattern.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetperInstanceCalibrationParameters(InternalBehaviourEntityValue value, EntityList<IBCalibrationParameterValue> newValue) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.setObjectField(value, (5 + OpenAccessEnhancedInheritedFieldCount), value.perInstanceCalibrationParameters, newValue);
			}
			else {
				value.perInstanceCalibrationParameters = newValue;
			}
		}

		/// <summary>
		/// Same lazy-load pattern as the calibration-parameter getter, for the memory-section list
		/// at local index 6.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static EntityList<PerInstanceMemory> OpenAccessEnhancedGetperInstanceMemorySections(InternalBehaviourEntityValue value) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				int fieldOffset = (6 + OpenAccessEnhancedInheritedFieldCount);
				if (!stateManager.isLoaded(value, fieldOffset)) {
					return ((EntityList<PerInstanceMemory>)(stateManager.getObjectField(value, fieldOffset, value.perInstanceMemorySections)));
				}
			}
			return value.perInstanceMemorySections;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetperInstanceMemorySections(InternalBehaviourEntityValue value, EntityList<PerInstanceMemory> newValue) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.setObjectField(value, (6 + OpenAccessEnhancedInheritedFieldCount), value.perInstanceMemorySections, newValue);
			}
			else {
				value.perInstanceMemorySections = newValue;
			}
		}

		/// <summary>
		/// Same lazy-load pattern for the port argument lists at local index 7.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static EntityList<PortArgumentListValue> OpenAccessEnhancedGetportArgumentLists(InternalBehaviourEntityValue value) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				int fieldOffset = (7 + OpenAccessEnhancedInheritedFieldCount);
				if (!stateManager.isLoaded(value, fieldOffset)) {
					return ((EntityList<PortArgumentListValue>)(stateManager.getObjectField(value, fieldOffset, value.portArgumentLists)));
				}
			}
			return value.portArgumentLists;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetportArgumentLists(InternalBehaviourEntityValue value, EntityList<PortArgumentListValue> newValue) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.setObjectField(value, (7 + OpenAccessEnhancedInheritedFieldCount), value.portArgumentLists, newValue);
			}
			else {
				value.portArgumentLists = newValue;
			}
		}

		/// <summary>
		/// Same lazy-load pattern for the RTE event list at local index 8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static EntityList<RteEventValue> OpenAccessEnhancedGetrteEvents(InternalBehaviourEntityValue value) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				int fieldOffset = (8 + OpenAccessEnhancedInheritedFieldCount);
				if (!stateManager.isLoaded(value, fieldOffset)) {
					return ((EntityList<RteEventValue>)(stateManager.getObjectField(value, fieldOffset, value.rteEvents)));
				}
			}
			return value.rteEvents;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrteEvents(InternalBehaviourEntityValue value, EntityList<RteEventValue> newValue) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.setObjectField(value, (8 + OpenAccessEnhancedInheritedFieldCount), value.rteEvents, newValue);
			}
			else {
				value.rteEvents = newValue;
			}
		}

		/// <summary>
		/// Same lazy-load pattern for the runnable list at local index 9.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static EntityList<RunnableValue> OpenAccessEnhancedGetrunnables(InternalBehaviourEntityValue value) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				int fieldOffset = (9 + OpenAccessEnhancedInheritedFieldCount);
				if (!stateManager.isLoaded(value, fieldOffset)) {
					return ((EntityList<RunnableValue>)(stateManager.getObjectField(value, fieldOffset, value.runnables)));
				}
			}
			return value.runnables;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrunnables(InternalBehaviourEntityValue value, EntityList<RunnableValue> newValue) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.setObjectField(value, (9 + OpenAccessEnhancedInheritedFieldCount), value.runnables, newValue);
			}
			else {
				value.runnables = newValue;
			}
		}

		/// <summary>
		/// Same lazy-load pattern for the service-need list at local index 10.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static EntityList<ServiceNeedValue> OpenAccessEnhancedGetserviceNeeds(InternalBehaviourEntityValue value) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				int fieldOffset = (10 + OpenAccessEnhancedInheritedFieldCount);
				if (!stateManager.isLoaded(value, fieldOffset)) {
					return ((EntityList<ServiceNeedValue>)(stateManager.getObjectField(value, fieldOffset, value.serviceNeeds)));
				}
			}
			return value.serviceNeeds;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetserviceNeeds(InternalBehaviourEntityValue value, EntityList<ServiceNeedValue> newValue) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.setObjectField(value, (10 + OpenAccessEnhancedInheritedFieldCount), value.serviceNeeds, newValue);
			}
			else {
				value.serviceNeeds = newValue;
			}
		}

		/// <summary>
		/// Same lazy-load pattern for the shared calibration parameters at local index 11; this
		/// list has the same element type as the per-instance list at index 5 but a separate slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static EntityList<IBCalibrationParameterValue> OpenAccessEnhancedGetsharedCalibrationParameters(InternalBehaviourEntityValue value) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				int fieldOffset = (11 + OpenAccessEnhancedInheritedFieldCount);
				if (!stateManager.isLoaded(value, fieldOffset)) {
					return ((EntityList<IBCalibrationParameterValue>)(stateManager.getObjectField(value, fieldOffset, value.sharedCalibrationParameters)));
				}
			}
			return value.sharedCalibrationParameters;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsharedCalibrationParameters(InternalBehaviourEntityValue value, EntityList<IBCalibrationParameterValue> newValue) {
			StateManager stateManager = value.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.setObjectField(value, (11 + OpenAccessEnhancedInheritedFieldCount), value.sharedCalibrationParameters, newValue);
			}
			else {
				value.sharedCalibrationParameters = newValue;
			}
		}

		/// <summary>
		/// Unlike the list getters, this first checks OpenAccessEnhancedFlags, and only when it is
		/// greater than zero is the state manager asked whether offset 12 plus the inherited count
		/// is loaded. With flags at zero or below, no state manager, or the field already loaded,
		/// the stored bool is returned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool OpenAccessEnhancedGetsupportsMultipleInstantiation(InternalBehaviourEntityValue value) {
			if (value.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = value.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					int fieldOffset = (12 + OpenAccessEnhancedInheritedFieldCount);
					if (!stateManager.isLoaded(value, fieldOffset)) {
						// The stored value is passed along with the request, and the result is
						// returned without being written to the field in this method.
						return stateManager.getBooleanField(value, fieldOffset, value.supportsMultipleInstantiation);
					}
				}
			}
			return value.supportsMultipleInstantiation;
		}

		/// <summary>
		/// Only a flags value of exactly zero assigns the field directly. Any other value routes
		/// through setBooleanField when a state manager is attached, and falls back to a direct
		/// assignment when none is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsupportsMultipleInstantiation(InternalBehaviourEntityValue value, bool newValue) {
			if (value.OpenAccessEnhancedFlags == 0) {
				value.supportsMultipleInstantiation = newValue;
			}
			else {
				StateManager stateManager = value.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.setBooleanField(value, (12 + OpenAccessEnhancedInheritedFieldCount), value.supportsMultipleInstantiation, newValue);
				}
				else {
					value.supportsMultipleInstantiation = newValue;
				}
			}
		}

		/// <summary>
		/// Same flag-gated lazy read as the boolean getter, for the string at local index 13. A
		/// null stored string is returned as null whenever the direct path is taken.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetvariablePool(InternalBehaviourEntityValue value) {
			if (value.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = value.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					int fieldOffset = (13 + OpenAccessEnhancedInheritedFieldCount);
					if (!stateManager.isLoaded(value, fieldOffset)) {
						return stateManager.getStringField(value, fieldOffset, value.variablePool);
					}
				}
			}
			return value.variablePool;
		}

		/// <summary>
		/// Same routing as the boolean setter: zero flags write the field directly, otherwise
		/// setStringField is called at offset 13 plus the inherited count, or the field is written
		/// directly when there is no state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariablePool(InternalBehaviourEntityValue value, string newValue) {
			if (value.OpenAccessEnhancedFlags == 0) {
				value.variablePool = newValue;
			}
			else {
				StateManager stateManager = value.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.setStringField(value, (13 + OpenAccessEnhancedInheritedFieldCount), value.variablePool, newValue);
				}
				else {
					value.variablePool = newValue;
				}
			}
		}

		#endregion
		/// <summary>
		/// Returns the number of managed fields of the class, including the inherited ones.
		/// </summary>
		/// <returns>The number of managed fields of the class.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int @OpenAccessEnhancedGetManagedFieldCount() {
			// Adds this class's 14 slots to the count inherited from the base; for example, 20
			// inherited fields give 34. A derived class following the pattern of the static
			// constructor here would take 34 as its own inherited count, which keeps slots
			// distinct down the hierarchy.
			int @result = OpenAccessEnhancedSlotCount;
			return (result + OpenAccessEnhancedInheritedFieldCount);
		}
		
		/// <summary>
		/// Initializing of the data mapping.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static @InternalBehaviourEntityValue() {
			// Both counts are set first because the switches, the accessors and the managed-field
			// count all compute slots from them; the inherited count is the base class's full
			// total, including its own ancestors.
			OpenAccessEnhancedSlotCount = 14;
			OpenAccessEnhancedInheritedFieldCount = SynchronizableValueElement.OpenAccessEnhancedGetManagedFieldCount();
			// Array index i must name the field handled by case i in both switches and by offset i
			// plus the inherited count in the accessors.
			global::System.Reflection.FieldInfo[] fi = new global::System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			// GetField looks up the non-public instance field by exact name and returns null when
			// none matches, so renaming a field without updating its string leaves a null entry in
			// the table.
			fi[0] = typeof(InternalBehaviourEntityValue).GetField("defaultImplementation", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[1] = typeof(InternalBehaviourEntityValue).GetField("exclusiveAreas", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[2] = typeof(InternalBehaviourEntityValue).GetField("ideProjectConfigData", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[3] = typeof(InternalBehaviourEntityValue).GetField("implementations", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[4] = typeof(InternalBehaviourEntityValue).GetField("interRunnableVariables", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[5] = typeof(InternalBehaviourEntityValue).GetField("perInstanceCalibrationParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[6] = typeof(InternalBehaviourEntityValue).GetField("perInstanceMemorySections", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[7] = typeof(InternalBehaviourEntityValue).GetField("portArgumentLists", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[8] = typeof(InternalBehaviourEntityValue).GetField("rteEvents", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[9] = typeof(InternalBehaviourEntityValue).GetField("runnables", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[10] = typeof(InternalBehaviourEntityValue).GetField("serviceNeeds", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[11] = typeof(InternalBehaviourEntityValue).GetField("sharedCalibrationParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[12] = typeof(InternalBehaviourEntityValue).GetField("supportsMultipleInstantiation", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fi[13] = typeof(InternalBehaviourEntityValue).GetField("variablePool", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			// The parent registered here must be the same class whose field count was used for
			// OpenAccessEnhancedInheritedFieldCount.
			global::System.Type parent = typeof(SynchronizableValueElement);
			// Registers the type with its field table, its parent and a newly built instance; that
			// instance is created while the static constructor is still running, after both counts
			// are already set.
			PersistentClassesRegistry.RegisterType(typeof(InternalBehaviourEntityValue), fi, parent, new InternalBehaviourEntityValue());
		}
		
		/// <summary>
		/// Returns a new instance of the class.
		/// </summary>
		/// <returns>A new instance of the class.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable @OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object objectId) {
			// Builds a bare instance, attaches the given state manager, then calls
			// OpenAccessEnhancedReplaceFlags. This overload does not use objectId and otherwise
			// behaves the same as the one below.
			InternalBehaviourEntityValue result = new InternalBehaviourEntityValue();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		
		/// <summary>
		/// Returns a new instance of the class.
		/// </summary>
		/// <returns>A new instance of the class.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable @OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			// Same steps as the overload above, for callers that supply no object id.
			InternalBehaviourEntityValue result = new InternalBehaviourEntityValue();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		
		/// <summary>
		/// Returns a memberwise clone of the value.
		/// </summary>
		/// <returns>A clone of a value.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			// Relies on the base clone and adds no handling for this class's fields, so the clone
			// holds whatever the base gives them; the cast assumes the base returns an instance of
			// this type.
			global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue cloned = ((global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)(base.OpenAccessEnhancedMemberwiseClone()));
			return cloned;
		}
	}
}
