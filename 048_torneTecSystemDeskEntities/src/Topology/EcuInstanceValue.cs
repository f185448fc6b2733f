/*
 * Describes one ECU element of a topology model, stored through Telerik OpenAccess. Every scalar
 * property follows the same chain. The public setter calls TrySetX. TrySetX runs CheckSetX, which
 * tests writeability plus any value rules. Only on success does it call the private SetX, which
 * writes the field and raises a change notification only when the value really differs. The setter
 * then hands the result to EvaluateResultForException, so code that wants to inspect failures
 * calls TrySetX directly. The IPduGroups reference list is changed only through its Add, Insert,
 * Remove and Move methods, which guard with a check, mutate through the list's Internal methods,
 * and report through UpdateAfterORListChange with matching EntityListChangedEventArgs. The static
 * platform dictionary is shared by all instances.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ComponentModel;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;

using torneTec.SystemDesk.Entities.Topology.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;

using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Communication;

using torneTec.SystemDesk.Entities.EcuConfigurations;

#endregion

namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>
    /// Describes an ECU in the topology.
    /// </summary>
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeName("ECU")]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(TopologyResources), "_033601_16")]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 920, 110)]
    [Serializable]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.IsSearchable]
    [Telerik.OpenAccess.PersistentAttribute]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    public sealed partial class EcuInstanceValue : torneTec.SystemDesk.Entities.Systems.FibexElement, EntityFoundation.IChildSortableEntity, EntityFoundation.Core.IAffectsImplementationSelection, EntityFoundation.Core.IAffectsBswConnections, EntityFoundation.Core.IAffectsComSignalMapping, EntityFoundation.Core.IAffectsSwcToEcuMapping, EntityFoundation.Core.IAffectsSignalMapping, EntityFoundation.Core.IAffectsTopology, EntityFoundation.Core.IAffectsRunnableMapping, EntityFoundation.Core.IStorePlainImportData
    {
        #region Public constant fields

        /// <summary>
        /// Defines the default platform name.
        /// </summary>
        public const string DefaultPlatformName = "Unknown/Unknown";

        #endregion

        #region Public static fields

        /// <summary>
        /// One dictionary for the whole type, keyed by string. It is shared by every
        /// EcuInstanceValue rather than held per instance.
        /// </summary>
        static Dictionary<string, Platform> supportedPlatforms;

        /// <summary>
        /// Gets the currently <see cref="torneTec.SystemDesk.Entities.Communication.Platform"/>s, that are supported by a
        /// ECU instance.
        /// </summary>
        public static Dictionary<string, Platform> SupportedPlatforms
        {
            // Returns the dictionary object itself, not a copy, so any entry added or removed
            // through this getter is seen by every instance.
            get { return supportedPlatforms; }
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Nullable, so "unset" (null) stays distinct from an ID of 0; SetComConfigurationId relies
        /// on that distinction when deciding whether a change happened.
        /// </summary>
        global::System.Nullable<int> comConfigurationId;
        /// <summary>
        /// Stored as ORDouble while the property exposes double; the getter casts out and
        /// SetComProcessingPeriod casts in, so the change comparison is done on ORDouble values.
        /// </summary>
        ORDouble comProcessingPeriod;
        global::System.Nullable<int> diagnosticAddress;
        global::System.Nullable<int> pduRConfigurationId;
        /// <summary>
        /// Public assignment can never store null here because CheckSetPlatform rejects it; only
        /// the field's initial state can be null.
        /// </summary>
        [EntityFoundation.Core.BaseElement.OwnedEntities]
        Platform platform;
        bool sleepModeSupported;
        bool wakeUpOverBusSupported;
        /// <summary>
        /// Holds ObjectReference wrappers, not IPduGroupValue items directly: adding creates a new
        /// wrapper per item and removing deletes the wrapper.
        /// </summary>
        [EntityFoundation.Core.BaseElement.OwnedEntities]
        ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> iPduGroups;
        [EntityFoundation.Core.Namespace.OwnedMembers]
        OrderedEntityList<CommunicationConnectorValue> connectors;
        [EntityFoundation.Core.Namespace.OwnedMembers]
        OrderedEntityList<CommunicationControllerValue> commControllers;
        [EntityFoundation.Core.BaseElement.OwnedEntities]
        [EntityFoundation.Core.NoAutosarImport]
        ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> mappedSoftwareComponents;
        [EntityFoundation.Core.Namespace.OwnedMembers]
        OrderedEntityList<EcuConfiguration> ecuConfigurations;

        #endregion


        #region Public properties

        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
        [torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        [global::Telerik.OpenAccess.FieldAlias("comConfigurationId")]
        public int? ComConfigurationId {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get { return comConfigurationId; }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                // TrySet both validates and writes; the failed or passed result then goes to
                // EvaluateResultForException, so a plain assignment cannot silently skip a
                // rejected value the way TrySet's caller could.
                ElementCheckResult result = TrySetComConfigurationId(value);
                EvaluateResultForException(result);
            }
        }        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void SetComConfigurationId(global::System.Nullable<int> value) {
            global::System.Nullable<int> oldValue = comConfigurationId;
            global::System.Nullable<int> newValue = value;
            // Comparing GetValueOrDefault alone would miss null versus 0. For example, old null
            // and new 0 both give 0, but HasValue differs (false vs true), so the change is still
            // recorded; null to null or 5 to 5 is skipped with no notification.
            if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue))) {
                comConfigurationId = value;
                // Raises the property change only after the field is written, with
                // DontUpdateCounter as the synchronization kind.
                this.UpdateAfterPrimitiveChange("ComConfigurationId", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        /// <summary>
        /// Tries to set property for the attributes <see cref="EcuInstanceValue.ComConfigurationId"/>
        /// after checking the value with <see cref="EcuInstanceValue.CheckSetComConfigurationId"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult TrySetComConfigurationId(global::System.Nullable<int> value) {
            // The check runs first and the field is touched only if it passes; the result is
            // returned either way so callers can read its messages.
            ElementCheckResult result = CheckSetComConfigurationId(value);
            // ElementCheckResult is used directly as a condition, so it converts to a pass/fail
            // truth value; a result carrying a failure stops the write.
            if (result) {
                SetComConfigurationId(value);
            }
            return result;
        }
        /// <summary>
        /// Checks the value that is assigned to the attributes <see cref="ComConfigurationId"/>
        /// before its property is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult CheckSetComConfigurationId(global::System.Nullable<int> value) {
            // Only writeability is tested, so any integer or null is accepted.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
        [torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        [global::Telerik.OpenAccess.FieldAlias("comProcessingPeriod")]
        public double ComProcessingPeriod {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get { return (double)comProcessingPeriod; }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                ElementCheckResult result = TrySetComProcessingPeriod(value);
                EvaluateResultForException(result);
            }
        }        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void SetComProcessingPeriod(double value) {
            // The incoming double is converted to ORDouble before comparing, so setting the
            // current value again changes nothing and notifies nobody.
            if ((comProcessingPeriod != ((ORDouble)value))) {
                comProcessingPeriod = (ORDouble)value;
                this.UpdateAfterPrimitiveChange("ComProcessingPeriod", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        /// <summary>
        /// Tries to set property for the attributes <see cref="EcuInstanceValue.ComProcessingPeriod"/>
        /// after checking the value with <see cref="EcuInstanceValue.CheckSetComProcessingPeriod"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult TrySetComProcessingPeriod(double value) {
            ElementCheckResult result = CheckSetComProcessingPeriod(value);
            if (result) {
                SetComProcessingPeriod(value);
            }
            return result;
        }
        /// <summary>
        /// Checks the value that is assigned to the attributes <see cref="ComProcessingPeriod"/>
        /// before its property is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult CheckSetComProcessingPeriod(double value) {
            // The checks are chained with &&, which on this type short-circuits: once one check
            // fails, later checks are not run and the first failure is what the caller gets.
            ElementCheckResult result = this.CheckIsWriteable();
            result = result && ElementCheckResultHelper.IsPropertyNull(value, "ComProcessingPeriod");
            // Range rules are applied last, after writeability has passed.
            result = result && IsComProcessingPeriodValid(value);
            return result;
        }

        /// <summary>
        /// Check on whether the value for attribute <see cref="ComProcessingPeriod"/> is valid for the element.
        /// </summary>
        ElementCheckResult IsComProcessingPeriodValid(double value) {
            // Rejected before the sign test because NaN < 0 is false, so NaN would otherwise slip
            // through the negative check; positive and negative infinity are caught here too.
            if (double.IsNaN(value) || double.IsInfinity(value)) {
                // The message and exception are supplied as lambdas, so they are only built if
                // someone asks for them.
                return new ElementCheckResult( ()=>new Messages.InvalidComProcessingPeriodMessage(), ()=>new Exceptions.InvalidComProcessingPeriodException( new Messages.InvalidComProcessingPeriodMessage()));
            }
            
            // Zero is allowed while any negative value such as -0.5 is rejected; negative zero
            // also passes, since -0.0 < 0 is false.
            if (value < 0) {
                return new ElementCheckResult( ()=>new Messages.ComProcessingPeriodMustNotBeNegativeMessage(), ()=>new Exceptions.ComProcessingPeriodMustNotBeNegativeException( new Messages.ComProcessingPeriodMustNotBeNegativeMessage()));
            }
           
            // Empty is the passing result: TrySetComProcessingPeriod writes the value when it
            // receives this.
            return ElementCheckResult.Empty;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        [global::Telerik.OpenAccess.FieldAlias("diagnosticAddress")]
        [torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
        public int? DiagnosticAddress {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get { return diagnosticAddress; }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                ElementCheckResult result = TrySetDiagnosticAddress(value);
                EvaluateResultForException(result);
            }
        }        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void SetDiagnosticAddress(global::System.Nullable<int> value) {
            global::System.Nullable<int> oldValue = diagnosticAddress;
            global::System.Nullable<int> newValue = value;
            // Same null-aware comparison as for ComConfigurationId: null to 0 counts as a change,
            // equal values do not.
            if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue))) {
                diagnosticAddress = value;
                this.UpdateAfterPrimitiveChange("DiagnosticAddress", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        /// <summary>
        /// Tries to set property for the attributes <see cref="EcuInstanceValue.DiagnosticAddress"/>
        /// after checking the value with <see cref="EcuInstanceValue.CheckSetDiagnosticAddress"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult TrySetDiagnosticAddress(global::System.Nullable<int> value) {
            ElementCheckResult result = CheckSetDiagnosticAddress(value);
            if (result) {
                SetDiagnosticAddress(value);
            }
            return result;
        }
        /// <summary>
        /// Checks the value that is assigned to the attributes <see cref="DiagnosticAddress"/>
        /// before its property is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult CheckSetDiagnosticAddress(global::System.Nullable<int> value) {
            // Only writeability is checked; any address value or null is accepted.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

 		/// <summary>
        /// Gets or sets the ID of a PDU-R configuration.
        /// </summary>        
        [torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        [global::Telerik.OpenAccess.FieldAlias("pduRConfigurationId")]
        public int? PduRConfigurationId {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get { return pduRConfigurationId; }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                ElementCheckResult result = TrySetPduRConfigurationId(value);
                EvaluateResultForException(result);
            }
        }        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void SetPduRConfigurationId(global::System.Nullable<int> value) {
            global::System.Nullable<int> oldValue = pduRConfigurationId;
            global::System.Nullable<int> newValue = value;
            // Null-aware change test: GetValueOrDefault equality plus a HasValue match is required
            // to skip the update.
            if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue))) {
                pduRConfigurationId = value;
                this.UpdateAfterPrimitiveChange("PduRConfigurationId", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        /// <summary>
        /// Tries to set property for the attributes <see cref="EcuInstanceValue.PduRConfigurationId"/>
        /// after checking the value with <see cref="EcuInstanceValue.CheckSetPduRConfigurationId"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult TrySetPduRConfigurationId(global::System.Nullable<int> value) {
            ElementCheckResult result = CheckSetPduRConfigurationId(value);
            if (result) {
                SetPduRConfigurationId(value);
            }
            return result;
        }
        /// <summary>
        /// Checks the value that is assigned to the attributes <see cref="PduRConfigurationId"/>
        /// before its property is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult CheckSetPduRConfigurationId(global::System.Nullable<int> value) {
            // Writeability is the only rule for this ID; null clears it.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        [global::Telerik.OpenAccess.FieldAlias("platform")]
        [EntityFoundation.FoundationAttributes.PropertyChangedEvent]
        [EntityFoundation.Core.UncheckedGetter]
        public Platform Platform {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get { return platform; }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                // A null Platform fails CheckSetPlatform, and the failed result is passed on to
                // EvaluateResultForException.
                ElementCheckResult result = TrySetPlatform(value);
                EvaluateResultForException(result);
            }
        }        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void SetPlatform(Platform value) {
            // Both sides are cast to object so the test is pure reference identity, unaffected by
            // any equality operator Platform may define; assigning the same instance again does
            // nothing.
            if (((object)platform != (object)value)) {
                // The previous element is captured before the field is overwritten, because
                // UpdateAfterPropertyChange receives both the old and the new element.
                BaseElement oldValue = platform;
                platform = value;
                this.UpdateAfterPropertyChange(oldValue, value, "Platform");
            }
        }
        /// <summary>
        /// Tries to set property for the attributes <see cref="EcuInstanceValue.Platform"/>
        /// after checking the value with <see cref="EcuInstanceValue.CheckSetPlatform"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult TrySetPlatform(Platform value) {
            ElementCheckResult result = CheckSetPlatform(value);
            if (result) {
                SetPlatform(value);
            }
            return result;
        }
        /// <summary>
        /// Checks the value that is assigned to the attributes <see cref="Platform"/>
        /// before its property is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult CheckSetPlatform(Platform value) {
            ElementCheckResult result = this.CheckIsWriteable();
            // Null is refused only after writeability passes; the && short-circuit returns the
            // writeability failure first if both apply.
            result = result && IsPlatformValueNull(value);
            return result;
        }

        /// <summary>
        /// Check on whether the value for attribute <see cref="Platform"/> is null.
        /// </summary>
        ElementCheckResult IsPlatformValueNull(Platform value) {
            if (value == null) {
                // The property name "Platform" is passed into the message so the report names
                // which property was nulled.
                return new ElementCheckResult(() => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.PropertyCannotBeSetToNullMessage("Platform"), () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyCannotBeSetToNullException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.PropertyCannotBeSetToNullMessage("Platform")));
            }
            return ElementCheckResult.Empty;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        [global::Telerik.OpenAccess.FieldAlias("sleepModeSupported")]
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
        [torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
        public bool SleepModeSupported {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get { return sleepModeSupported; }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                ElementCheckResult result = TrySetSleepModeSupported(value);
                EvaluateResultForException(result);
            }
        }        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void SetSleepModeSupported(bool value) {
            // Only a real flip of the flag triggers the change notification.
            if ((sleepModeSupported != value)) {
                sleepModeSupported = value;
                this.UpdateAfterPrimitiveChange("SleepModeSupported", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        /// <summary>
        /// Tries to set property for the attributes <see cref="EcuInstanceValue.SleepModeSupported"/>
        /// after checking the value with <see cref="EcuInstanceValue.CheckSetSleepModeSupported"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult TrySetSleepModeSupported(bool value) {
            ElementCheckResult result = CheckSetSleepModeSupported(value);
            if (result) {
                SetSleepModeSupported(value);
            }
            return result;
        }
        /// <summary>
        /// Checks the value that is assigned to the attributes <see cref="SleepModeSupported"/>
        /// before its property is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult CheckSetSleepModeSupported(bool value) {
            // Writeability is the sole condition; both true and false are always acceptable
            // values.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
        [torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        [global::Telerik.OpenAccess.FieldAlias("wakeUpOverBusSupported")]
        public bool WakeUpOverBusSupported {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get { return wakeUpOverBusSupported; }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                ElementCheckResult result = TrySetWakeUpOverBusSupported(value);
                EvaluateResultForException(result);
            }
        }        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void SetWakeUpOverBusSupported(bool value) {
            // Setting the same boolean again leaves the field alone and raises nothing.
            if ((wakeUpOverBusSupported != value)) {
                wakeUpOverBusSupported = value;
                this.UpdateAfterPrimitiveChange("WakeUpOverBusSupported", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        /// <summary>
        /// Tries to set property for the attributes <see cref="EcuInstanceValue.WakeUpOverBusSupported"/>
        /// after checking the value with <see cref="EcuInstanceValue.CheckSetWakeUpOverBusSupported"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult TrySetWakeUpOverBusSupported(bool value) {
            ElementCheckResult result = CheckSetWakeUpOverBusSupported(value);
            if (result) {
                SetWakeUpOverBusSupported(value);
            }
            return result;
        }
        /// <summary>
        /// Checks the value that is assigned to the attributes <see cref="WakeUpOverBusSupported"/>
        /// before its property is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult CheckSetWakeUpOverBusSupported(bool value) {
            // No value rule applies, so only a read-only element can refuse the change.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        #endregion
        #region Public navigation properties / ordered member lists

        [torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        public ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> IPduGroups {
            // Returns the live list; edits should go through AddIPduGroup and its siblings so that
            // checks and change events run.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get { return iPduGroups; }
        }        
        
        /// <summary>
        /// Check before item can be added
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult CheckAddIPduGroup(IPduGroupValue item) {
            // A null item is rejected by DoAssert before any writeability or duplicate test.
            DoAssert.IfArgumentNull<IPduGroupValue>(item, "item");
            ElementCheckResult result = this.CheckIsWriteable();
            // An item already present in the list fails this check, so the list never holds the
            // same group twice through Add or Insert.
            result = result && ElementCheckResultHelper.IsElementAlreadyInORList(this.iPduGroups, item);
            return result;
        }

        /// <summary>
        /// Adds an item to the <see cref="EcuInstanceValue.IPduGroups">EcuInstanceValue.IPduGroups</see> list.
        /// </summary>
        /// <param name="item">Object to be added.</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AddIPduGroup(IPduGroupValue item) {
            // Returns the new index on success and -1 when any check fails; nothing is changed in
            // the failing case.
            if (this.CheckAddIPduGroup(item)) {
                ObjectReference newReference;
                // InternalAdd wraps the item in a fresh ObjectReference and returns it through the
                // out parameter; that wrapper, not the item, goes into the event and the update
                // call.
                int addedIndex = (this.iPduGroups).InternalAdd(item, out newReference);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(this.iPduGroups, addedIndex, newReference);
                // Null is passed as the old value because nothing was replaced, only added.
                this.UpdateAfterORListChange(null, newReference, this.iPduGroups, e);
                return addedIndex;
            }
            return -1;
        }
        
        /// <summary>
        /// Inserts an item into the <see cref="EcuInstanceValue.IPduGroups">EcuInstanceValue.IPduGroups</see> list.
        /// </summary>
        /// <param name="index">Zero-based index at which item should be inserted.</param>
        /// <param name="item">Object to be inserted.</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InsertIPduGroup(global::System.Int32 index, IPduGroupValue item) {
            // Same checks as Add, but nothing is returned, so a rejected insert is
            // indistinguishable from a successful one to the caller; the index itself is not
            // validated here and is left to InternalInsert.
            if (this.CheckAddIPduGroup(item)) {
                ObjectReference newReference = null;
                (this.iPduGroups).InternalInsert(index, item, out newReference);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.InsertItem(this.iPduGroups, index, newReference);
                this.UpdateAfterORListChange(null, newReference, this.iPduGroups, e);
            }
        }
        
        /// <summary>
        /// Removes an item from the <see cref="EcuInstanceValue.IPduGroups">EcuInstanceValue.IPduGroups</see> list.
        /// </summary>
        /// <param name="item">Object to be removed.</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Boolean RemoveIPduGroup(IPduGroupValue item) {
            // Only writeability is checked first; an item that is not in the list makes
            // InternalRemove return false, and then no event is raised.
            if (this.CheckRemoveIPduGroup(item)) {
                ObjectReference deletedReference;
                bool removeSuccess = this.iPduGroups.InternalRemove(item, out deletedReference);
                if (removeSuccess) {
                    // The removed position is not tracked, so -1 is passed as the index.
                    EntityListChangedEventArgs e = EntityListChangedEventArgs.RemoveItem(this.iPduGroups, -1, deletedReference);
                    this.UpdateAfterORListChange(item, deletedReference, this.iPduGroups, e);
                    // The wrapper is deleted only after listeners have been notified, so they
                    // still receive an intact reference.
                    deletedReference.Delete();
                }
                return removeSuccess;
            }
            return false;
        }
        
        /// <summary>
        /// Check before item can be removed
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementCheckResult CheckRemoveIPduGroup(IPduGroupValue item) {
            // No membership test is done here; whether the item is actually in the list is decided
            // by InternalRemove.
            return this.CheckIsWriteable();
        }
        
        /// <summary>
        /// Moves an item in the <see cref="EcuInstanceValue.IPduGroups">EcuInstanceValue.IPduGroups</see> list.
        /// </summary>
        /// <param name="from">Zero-based index at which the item is moved from.</param>
        /// <param name="to">Zero-based index at which where the item is moved to.</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Boolean MoveIPduGroup(global::System.Int32 from, global::System.Int32 to) {
            // Equal indices return false immediately with no event, as does a move that
            // InternalMove refuses.
            if ((from != to)) {
                if (this.iPduGroups.InternalMove(from, to)) {
                    // After the move the slot at the target index holds the moved entry, so it is
                    // read from there for the event.
                    ObjectReference movedReference = this.iPduGroups[to];
                    EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedInside(this.iPduGroups, from, to, movedReference);
                    // Both old and new values are null because list membership is unchanged; only
                    // the order moved.
                    this.UpdateAfterORListChange(null, null, this.iPduGroups, e);
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Moves an item in the  <see cref="EcuInstanceValue.IPduGroups">EcuInstanceValue.IPduGroups</see> list to a new list.
        /// </summary>
        /// <param name="item">Item to be moved.</param>
        /// <param name="destinationList">Current or targeted list to take item.</param>
        /// <param name="newIndex">Index of <paramref name="item">item</paramref> in targeted list.</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Boolean MoveIPduGroupTo(IPduGroupValue item, global::System.Collections.IList destinationList, global::System.Int32 newIndex) {
            // The item is removed from this list first; if it was never in the list, false is
            // returned and the destination is left untouched.
            if (this.CheckMoveIPduGroupTo(item, destinationList, newIndex)) {
                ObjectReference removedEntry;
                bool removeSuccess = iPduGroups.InternalRemove(item, out removedEntry);
                
                if (removeSuccess) {
                    ((IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
                    EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedExtern(iPduGroups, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, removedEntry);
                    this.UpdateAfterORListChange(null, null, this.iPduGroups, e);
                    // The old wrapper from this list is deleted after the event, once the item has
                    // been handed to the destination.
                    removedEntry.Delete();
                }
                
                return removeSuccess;
            }
            return false;
        }

        #endregion
    
    }
}
