/*
 * Routes reads and writes of an ECU instance's persistent fields through the Telerik OpenAccess
 * state manager when one is attached, and through the plain backing fields when none is. Each
 * field has a local slot from 0 to 13, which is added to OpenAccessEnhancedInheritedFieldCount to
 * give its absolute index; inherited fields occupy the lower indexes. The static Get/Set pairs
 * handle single-field access by absolute index. The ReplaceField and ProvideField overrides let
 * the state manager push values into fields or pull them out, using the same index mapping. The
 * embedded comProcessingPeriod object owns slots 12 and 13, so its state manager, flags and base
 * index must be kept in step with the owning instance.
 */
using System;

#region DOF
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Systems.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Core;
#endregion DOF

namespace torneTec.SystemDesk.Entities.Topology
{
    public sealed partial class EcuInstanceValue : FibexElement, IChildSortableEntity, IAffectsImplementationSelection, IAffectsBswConnections, IAffectsComSignalMapping, IAffectsSwcToEcuMapping, IAffectsSignalMapping, IAffectsTopology, IAffectsRunnableMapping, IStorePlainImportData
    {
        
        /// <summary>
        /// Returns the mapped software component references. This getter does not test
        /// OpenAccessEnhancedFlags, so any attached state manager is consulted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetmappedSoftwareComponents(EcuInstanceValue instance) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                // Local slot 7 is shifted past the inherited fields. For example, with 20
                // inherited fields the state manager sees index 27.
                int fieldCount = EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
                // If the field is not yet loaded, the state manager is asked for the value and
                // gets the current field as the fallback. If it is loaded, or no manager is
                // attached, the backing field is returned as is.
                if ((stateManager.isLoaded(instance, 7 + fieldCount) == false)) {
                    return ((global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)(stateManager.getObjectField(instance, 7 + fieldCount, instance.mappedSoftwareComponents)));
                }
            }
            return instance.mappedSoftwareComponents;
        }
        
        /// <summary>
        /// Writes the mapped software component list. With a state manager attached, the backing
        /// field is not assigned here; the manager receives the old and new values for slot 7 and
        /// handles the change itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmappedSoftwareComponents(EcuInstanceValue instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.setObjectField(instance, 7 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.mappedSoftwareComponents, value);
            }
            else {
                instance.mappedSoftwareComponents = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable PduR configuration id from slot 8. The state manager is consulted
        /// only when OpenAccessEnhancedFlags is positive; a zero or negative flag value reads the
        /// backing field directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGetpduRConfigurationId(EcuInstanceValue instance) {
            // A flags value of zero skips the state manager, even when one is attached.
            if ((instance.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldCount = EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.isLoaded(instance, 8 + fieldCount) == false)) {
                        return ((global::System.Nullable<int>)(stateManager.getObjectField(instance, 8 + fieldCount, instance.pduRConfigurationId)));
                    }
                }
            }
            return instance.pduRConfigurationId;
        }
        
        /// <summary>
        /// Writes slot 8. Unlike the getter, this tests flags against zero rather than for being
        /// positive, so negative flags still route the write through an attached state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpduRConfigurationId(EcuInstanceValue instance, global::System.Nullable<int> value) {
            if ((instance.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.setObjectField(instance, 8 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.pduRConfigurationId, value);
                    // After the manager has handled the write, the return stops the direct
                    // assignment below from also being made.
                    return;
                }
            }
            // Reached when the flags are zero or no state manager is attached. The backing field
            // is then the only storage.
            instance.pduRConfigurationId = value;
        }
        
        /// <summary>
        /// Reads the platform reference from slot 9. Like the software component getter, it does
        /// not test the flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static Platform OpenAccessEnhancedGetplatform(EcuInstanceValue instance) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int fieldCount = EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
                if ((stateManager.isLoaded(instance, 9 + fieldCount) == false)) {
                    return ((Platform)(stateManager.getObjectField(instance, 9 + fieldCount, instance.platform)));
                }
            }
            return instance.platform;
        }
        
        /// <summary>
        /// Writes slot 9 through the state manager when one is attached, passing the old and new
        /// platform. Otherwise it assigns the field directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetplatform(EcuInstanceValue instance, Platform value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.setObjectField(instance, 9 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.platform, value);
            }
            else {
                instance.platform = value;
            }
        }
        
        /// <summary>
        /// Reads the sleep mode flag from slot 10. It uses the boolean-specific state manager call,
        /// so no object boxing is involved, and is gated on positive flags like the other
        /// value-type fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetsleepModeSupported(EcuInstanceValue instance) {
            if ((instance.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldCount = EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.isLoaded(instance, 10 + fieldCount) == false)) {
                        return ((bool)(stateManager.getBooleanField(instance, 10 + fieldCount, instance.sleepModeSupported)));
                    }
                }
            }
            return instance.sleepModeSupported;
        }
        
        /// <summary>
        /// Writes slot 10 through setBooleanField when the flags are nonzero and a manager is
        /// attached. Otherwise it assigns the field directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsleepModeSupported(EcuInstanceValue instance, bool value) {
            if ((instance.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.setBooleanField(instance, 10 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.sleepModeSupported, value);
                    return;
                }
            }
            instance.sleepModeSupported = value;
        }
        
        /// <summary>
        /// Reads the wake-up-over-bus flag from slot 11, following the same flag gating and boolean
        /// path as slot 10.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetwakeUpOverBusSupported(EcuInstanceValue instance) {
            if ((instance.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldCount = EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.isLoaded(instance, 11 + fieldCount) == false)) {
                        return ((bool)(stateManager.getBooleanField(instance, 11 + fieldCount, instance.wakeUpOverBusSupported)));
                    }
                }
            }
            return instance.wakeUpOverBusSupported;
        }
        
        /// <summary>
        /// Writes slot 11, following the same nonzero flag test and early return as the other
        /// boolean setter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwakeUpOverBusSupported(EcuInstanceValue instance, bool value) {
            if ((instance.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.setBooleanField(instance, 11 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.wakeUpOverBusSupported, value);
                    return;
                }
            }
            instance.wakeUpOverBusSupported = value;
        }
        
        /// <summary>
        /// Called by the state manager to load a field's value into this instance. The absolute
        /// index is converted back to a local slot, and any index below the inherited count falls
        /// to the base class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index) {
            // For example, with 20 inherited fields an index of 29 gives slot 9 (platform), and an
            // index of 5 gives a negative slot, which reaches the default case.
            int fieldIndex = index - EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
            switch (fieldIndex) {
                case 0:
                    this.comConfigurationId = ((global::System.Nullable<int>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 1:
                    {
                        // Slot 1 holds the embedded comProcessingPeriod object itself, not a
                        // simple value.
                        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble replacing = ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                        // A null replacement leaves the existing embedded object in place and
                        // returns without wiring anything.
                        if ((replacing == null)) {
                            return;
                        }
                        this.comProcessingPeriod = replacing;
                        // The new embedded object must share this instance's state manager and
                        // flags, and must learn its base index (local slot 12). Otherwise reads
                        // and writes of its own slots would not reach the manager.
                        this.comProcessingPeriod.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
                        this.comProcessingPeriod.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
                        this.comProcessingPeriod.OpenAccessEnhancedInitEmbedded((12 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount));
                        break;
                    }
                case 2:
                    this.commControllers = ((global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<CommunicationControllerValue>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 3:
                    this.connectors = ((global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<CommunicationConnectorValue>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 4:
                    this.diagnosticAddress = ((global::System.Nullable<int>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 5:
                    this.ecuConfigurations = ((global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 6:
                    this.iPduGroups = ((global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 7:
                    this.mappedSoftwareComponents = ((global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 8:
                    this.pduRConfigurationId = ((global::System.Nullable<int>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 9:
                    this.platform = ((Platform)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 10:
                    this.sleepModeSupported = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
                    break;
                case 11:
                    this.wakeUpOverBusSupported = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
                    break;
                // Slots 12 and 13 belong to the embedded object, which resolves the absolute index
                // itself.
                case 12:
                    this.comProcessingPeriod.OpenAccessEnhancedReplaceField(index);
                    break;
                case 13:
                    this.comProcessingPeriod.OpenAccessEnhancedReplaceField(index);
                    break;
                // Negative slots and any slot above 13 are handed to the base class.
                default:
                    base.OpenAccessEnhancedReplaceField(index);
                    break;
            }
        }
        
        /// <summary>
        /// The reverse of ReplaceField: hands each field's current value to the state manager under
        /// its absolute index. Booleans use the boolean call, and everything else, including the
        /// embedded object in slot 1, goes through the object call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index) {
            int fieldIndex = index - EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
            switch (fieldIndex) {
                case 0:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.comConfigurationId);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.comProcessingPeriod);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.commControllers);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.connectors);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.diagnosticAddress);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.ecuConfigurations);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iPduGroups);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.mappedSoftwareComponents);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.pduRConfigurationId);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.platform);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.providedBooleanField(this, index, this.sleepModeSupported);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.providedBooleanField(this, index, this.wakeUpOverBusSupported);
                    break;
                // The embedded object provides its own sub-fields for slots 12 and 13.
                case 12:
                    this.comProcessingPeriod.OpenAccessEnhancedProvideField(index);
                    break;
                case 13:
                    this.comProcessingPeriod.OpenAccessEnhancedProvideField(index);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(index);
                    break;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index) {
        }
        
        /// <summary>
        /// Counts the inherited fields plus the 14 local slots (0 to 13). With 20 inherited fields
        /// it returns 34, and this class's indexes run from 20 to 33.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return 14 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// When a different state manager is attached, the embedded comProcessingPeriod must follow
        /// it. Otherwise its slots 12 and 13 would keep using the previous manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager value) {
            // The base call runs first so that OpenAccessEnhancedStateManager already returns the
            // new manager when it is passed to the embedded object below.
            base.OpenAccessEnhancedReplaceStateManager(value);
            EcuInstanceValue instance = this;
            // The embedded object's base index is set again to slot 12 before it receives the
            // manager. This is the same base that ReplaceField assigns when a new embedded object
            // is loaded.
            instance.comProcessingPeriod.OpenAccessEnhancedInitEmbedded((12 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount));
            instance.comProcessingPeriod.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
        }
        
        /// <summary>
        /// Refreshes this instance's flags, then copies them into the embedded object so that its
        /// flag-gated access behaves the same as the owner's.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags() {
            base.OpenAccessEnhancedReplaceFlags();
            // This runs after the base call so that the embedded object receives the updated
            // flags, not the old ones.
            this.comProcessingPeriod.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
        }
    }
}
