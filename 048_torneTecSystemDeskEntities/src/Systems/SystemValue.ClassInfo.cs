/*
 * Builds the field table through which the entity framework reads and writes a SystemValue's
 * persisted state by name, without touching its members directly. CreateDomainClassInfo takes the
 * table from the base class and adds one entry per field. Each entry pairs a field name with
 * static getter and, for scalars, setter delegates. List fields get only a getter, so the list
 * instance itself cannot be replaced through this table. Each delegate casts the untyped
 * IBaseElement it receives to SystemValue and forwards to the matching OpenAccessEnhanced
 * accessor, except the synchronization observer pair, which reads and writes the field directly.
 */
namespace torneTec.SystemDesk.Entities.Systems
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.Properties.SystemsProperties;
    using torneTec.SystemDesk.Entities.Simulations;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.Topology;
    using torneTec.SystemDesk.Entities.Communication;
    using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
    using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;

    /// <summary>
    /// A system context with hardware topology and software functions.
    /// </summary>
    [Serializable]
    [DomainClassInfo]
    [IsSearchable]
    [ElementTypeName("System")]
    [StandardIcon(typeof(SystemsResources), "_031600_16")]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    [ContextIDAttribute(101, 520, 137)]
    public sealed partial class SystemValue : ValueElement, IPackageElement, ISystemValue, IStorePlainImportData, IAffectsSignalMapping, IAffectsSwcToEcuMapping, IIdeProjectConfig
    {
        #region DomainClassInfo creation
        /// <summary>
        /// Creates the domain class info.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Starting from the base table keeps the inherited fields registered. The calls below
            // only extend it, and the same instance is returned at the end.
            DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
            // A primitive scalar entry names the field and gives its value type, a getter and a
            // setter. The table places no range or ordering rule on these ulong values beyond what
            // ulong holds, 0 to 18446744073709551615.
            domainClassInfo.AddPrimitiveScalarFieldInfo<ulong>("lastConnectionAnalysisTimestamp", PrimitiveScalarFieldGetter_lastConnectionAnalysisTimestamp, PrimitiveScalarFieldSetter_lastConnectionAnalysisTimestamp);
            domainClassInfo.AddPrimitiveScalarFieldInfo<ulong>("lastSignalMappingConnectionAnalysisTimestamp", PrimitiveScalarFieldGetter_lastSignalMappingConnectionAnalysisTimestamp, PrimitiveScalarFieldSetter_lastSignalMappingConnectionAnalysisTimestamp);
            domainClassInfo.AddPrimitiveScalarFieldInfo<ulong>("systemValueVersion", PrimitiveScalarFieldGetter_systemValueVersion, PrimitiveScalarFieldSetter_systemValueVersion);
            // Element scalar entries also carry an attribute ID. ideProjectConfigData and
            // packageGroup are tagged with BaseElement.OwnedEntitiesAttribute.ID, while
            // softwareArchitecture, hardwareTopology and networkCommunication use
            // Namespace.OwnedMembersAttribute.ID, so changing a field's tag moves it between these
            // two groupings.
            domainClassInfo.AddElementScalarFieldInfo<IdeProjectConfig>("ideProjectConfigData", ElementScalarFieldGetter_ideProjectConfigData, ElementScalarFieldSetter_ideProjectConfigData, BaseElement.OwnedEntitiesAttribute.ID);
            // experiments is registered with a getter only, so the table cannot swap it for
            // another list. It is an OrderedEntityList, unlike the plain EntityList fields below,
            // and it is grouped under Namespace.OwnedMembersAttribute.ID rather than the
            // owned-entities ID the other lists use.
            domainClassInfo.AddListFieldInfo<Experiment>("experiments", ElementListFieldGetter_experiments, Namespace.OwnedMembersAttribute.ID);
            domainClassInfo.AddElementScalarFieldInfo<SoftwareSystem>("softwareArchitecture", ElementScalarFieldGetter_softwareArchitecture, ElementScalarFieldSetter_softwareArchitecture, Namespace.OwnedMembersAttribute.ID);
            domainClassInfo.AddElementScalarFieldInfo<TopologyValue>("hardwareTopology", ElementScalarFieldGetter_hardwareTopology, ElementScalarFieldSetter_hardwareTopology, Namespace.OwnedMembersAttribute.ID);
            domainClassInfo.AddElementScalarFieldInfo<CommunicationValue>("networkCommunication", ElementScalarFieldGetter_networkCommunication, ElementScalarFieldSetter_networkCommunication, Namespace.OwnedMembersAttribute.ID);
            domainClassInfo.AddElementScalarFieldInfo<ObjectReference>("packageGroup", ElementScalarFieldGetter_packageGroup, ElementScalarFieldSetter_packageGroup, BaseElement.OwnedEntitiesAttribute.ID);
            domainClassInfo.AddListFieldInfo<InterfaceElementConnectionValue>("interfaceElementConnectionValues", ElementListFieldGetter_interfaceElementConnectionValues, BaseElement.OwnedEntitiesAttribute.ID);
            // Both connection lists hold InterfaceElementConnectionValue items, but they are
            // separate fields with separate getters, so an item reached through one is not listed
            // by the other.
            domainClassInfo.AddListFieldInfo<InterfaceElementConnectionValue>("externallyDefinedInterfaceElementConnectionValues", ElementListFieldGetter_externallyDefinedInterfaceElementConnectionValues, BaseElement.OwnedEntitiesAttribute.ID);
            domainClassInfo.AddPrimitiveScalarFieldInfo<ulong>("lastConnectionAnalysisAffectorChange", PrimitiveScalarFieldGetter_lastConnectionAnalysisAffectorChange, PrimitiveScalarFieldSetter_lastConnectionAnalysisAffectorChange);
            domainClassInfo.AddPrimitiveScalarFieldInfo<ulong>("lastSwcToEcuMappingAffectorChange", PrimitiveScalarFieldGetter_lastSwcToEcuMappingAffectorChange, PrimitiveScalarFieldSetter_lastSwcToEcuMappingAffectorChange);
            domainClassInfo.AddPrimitiveScalarFieldInfo<ulong>("lastSignalMappingAffectorChange", PrimitiveScalarFieldGetter_lastSignalMappingAffectorChange, PrimitiveScalarFieldSetter_lastSignalMappingAffectorChange);
            domainClassInfo.AddPrimitiveScalarFieldInfo<ulong>("lastSystemSignalTimestamp", PrimitiveScalarFieldGetter_lastSystemSignalTimestamp, PrimitiveScalarFieldSetter_lastSystemSignalTimestamp);
            domainClassInfo.AddPrimitiveScalarFieldInfo<ulong>("lastSystemSignalAffectorChange", PrimitiveScalarFieldGetter_lastSystemSignalAffectorChange, PrimitiveScalarFieldSetter_lastSystemSignalAffectorChange);
            domainClassInfo.AddPrimitiveScalarFieldInfo<ulong>("lastComSignalMappingAffectorChange", PrimitiveScalarFieldGetter_lastComSignalMappingAffectorChange, PrimitiveScalarFieldSetter_lastComSignalMappingAffectorChange);
            // invalidConnections is declared with item type ObjectReference. Its getter returns an
            // ObjectReferenceList rather than the EntityList used by the other owned lists.
            domainClassInfo.AddListFieldInfo<ObjectReference>("invalidConnections", ElementListFieldGetter_invalidConnections, BaseElement.OwnedEntitiesAttribute.ID);
            domainClassInfo.AddListFieldInfo<SenderReceiverToSignalMappingValue>("signalMappings", ElementListFieldGetter_signalMappings, BaseElement.OwnedEntitiesAttribute.ID);
            // The observer set is registered as a primitive scalar even though it is a HashSet, so
            // the table hands out and replaces the whole set as one value. A HashSet holds each
            // observer at most once, by its equality.
            domainClassInfo.AddPrimitiveScalarFieldInfo<global::System.Collections.Generic.HashSet<IStartStopSynchronizationObserver>>("synchronizationObservers", PrimitiveScalarFieldGetter_synchronizationObservers, PrimitiveScalarFieldSetter_synchronizationObservers);
            // plainImportData is a plain string scalar, in line with the class implementing
            // IStorePlainImportData.
            domainClassInfo.AddPrimitiveScalarFieldInfo<string>("plainImportData", PrimitiveScalarFieldGetter_plainImportData, PrimitiveScalarFieldSetter_plainImportData);
            return domainClassInfo;
        }

        /// <summary>
        /// Each static getter and setter below follows one shape. It casts the IBaseElement to
        /// SystemValue, which throws InvalidCastException for any other element type, then forwards
        /// to that field's accessor. Because the delegates are static and bound to no instance, one
        /// table can serve every SystemValue.
        /// </summary>
        private static ulong PrimitiveScalarFieldGetter_lastConnectionAnalysisTimestamp(IBaseElement item)
        {
            return OpenAccessEnhancedGetlastConnectionAnalysisTimestamp((SystemValue)item);
        }

        /// <summary>
        /// Setters pass the new value on unchanged. No check or conversion happens in this wrapper,
        /// so any such work lies in the accessor.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_lastConnectionAnalysisTimestamp(IBaseElement item, ulong value)
        {
            OpenAccessEnhancedSetlastConnectionAnalysisTimestamp((SystemValue)item, value);
        }

        private static ulong PrimitiveScalarFieldGetter_lastSignalMappingConnectionAnalysisTimestamp(IBaseElement item)
        {
            return OpenAccessEnhancedGetlastSignalMappingConnectionAnalysisTimestamp((SystemValue)item);
        }

        private static void PrimitiveScalarFieldSetter_lastSignalMappingConnectionAnalysisTimestamp(IBaseElement item, ulong value)
        {
            OpenAccessEnhancedSetlastSignalMappingConnectionAnalysisTimestamp((SystemValue)item, value);
        }

        /// <summary>
        /// systemValueVersion goes through the same accessor path as the timestamps. Nothing here
        /// increments it, so the stored value is whatever the caller passes.
        /// </summary>
        private static ulong PrimitiveScalarFieldGetter_systemValueVersion(IBaseElement item)
        {
            return OpenAccessEnhancedGetsystemValueVersion((SystemValue)item);
        }

        private static void PrimitiveScalarFieldSetter_systemValueVersion(IBaseElement item, ulong value)
        {
            OpenAccessEnhancedSetsystemValueVersion((SystemValue)item, value);
        }

        /// <summary>
        /// Element getters add nothing of their own. Whatever the accessor returns, null included,
        /// goes straight to the caller.
        /// </summary>
        private static IdeProjectConfig ElementScalarFieldGetter_ideProjectConfigData(IBaseElement item)
        {
            return OpenAccessEnhancedGetideProjectConfigData((SystemValue)item);
        }

        private static void ElementScalarFieldSetter_ideProjectConfigData(IBaseElement item, IdeProjectConfig value)
        {
            OpenAccessEnhancedSetideProjectConfigData((SystemValue)item, value);
        }

        /// <summary>
        /// No copy is made in this wrapper, so the caller receives exactly the list object the
        /// accessor yields.
        /// </summary>
        private static OrderedEntityList<Experiment> ElementListFieldGetter_experiments(IBaseElement item)
        {
            return OpenAccessEnhancedGetexperiments((SystemValue)item);
        }

        private static SoftwareSystem ElementScalarFieldGetter_softwareArchitecture(IBaseElement item)
        {
            return OpenAccessEnhancedGetsoftwareArchitecture((SystemValue)item);
        }

        private static void ElementScalarFieldSetter_softwareArchitecture(IBaseElement item, SoftwareSystem value)
        {
            OpenAccessEnhancedSetsoftwareArchitecture((SystemValue)item, value);
        }

        private static TopologyValue ElementScalarFieldGetter_hardwareTopology(IBaseElement item)
        {
            return OpenAccessEnhancedGethardwareTopology((SystemValue)item);
        }

        private static void ElementScalarFieldSetter_hardwareTopology(IBaseElement item, TopologyValue value)
        {
            OpenAccessEnhancedSethardwareTopology((SystemValue)item, value);
        }

        private static CommunicationValue ElementScalarFieldGetter_networkCommunication(IBaseElement item)
        {
            return OpenAccessEnhancedGetnetworkCommunication((SystemValue)item);
        }

        private static void ElementScalarFieldSetter_networkCommunication(IBaseElement item, CommunicationValue value)
        {
            OpenAccessEnhancedSetnetworkCommunication((SystemValue)item, value);
        }

        private static ObjectReference ElementScalarFieldGetter_packageGroup(IBaseElement item)
        {
            return OpenAccessEnhancedGetpackageGroup((SystemValue)item);
        }

        private static void ElementScalarFieldSetter_packageGroup(IBaseElement item, ObjectReference value)
        {
            OpenAccessEnhancedSetpackageGroup((SystemValue)item, value);
        }

        /// <summary>
        /// Both interface connection getters return
        /// EntityList&lt;InterfaceElementConnectionValue&gt;, matching the type arguments given to
        /// AddListFieldInfo above. Changing one side without the other leaves the delegate without
        /// a matching signature, and the registration would no longer compile.
        /// </summary>
        private static EntityList<InterfaceElementConnectionValue> ElementListFieldGetter_interfaceElementConnectionValues(IBaseElement item)
        {
            return OpenAccessEnhancedGetinterfaceElementConnectionValues((SystemValue)item);
        }

        private static EntityList<InterfaceElementConnectionValue> ElementListFieldGetter_externallyDefinedInterfaceElementConnectionValues(IBaseElement item)
        {
            return OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues((SystemValue)item);
        }

        private static ulong PrimitiveScalarFieldGetter_lastConnectionAnalysisAffectorChange(IBaseElement item)
        {
            return OpenAccessEnhancedGetlastConnectionAnalysisAffectorChange((SystemValue)item);
        }

        private static void PrimitiveScalarFieldSetter_lastConnectionAnalysisAffectorChange(IBaseElement item, ulong value)
        {
            OpenAccessEnhancedSetlastConnectionAnalysisAffectorChange((SystemValue)item, value);
        }

        private static ulong PrimitiveScalarFieldGetter_lastSwcToEcuMappingAffectorChange(IBaseElement item)
        {
            return OpenAccessEnhancedGetlastSwcToEcuMappingAffectorChange((SystemValue)item);
        }

        private static void PrimitiveScalarFieldSetter_lastSwcToEcuMappingAffectorChange(IBaseElement item, ulong value)
        {
            OpenAccessEnhancedSetlastSwcToEcuMappingAffectorChange((SystemValue)item, value);
        }

        private static ulong PrimitiveScalarFieldGetter_lastSignalMappingAffectorChange(IBaseElement item)
        {
            return OpenAccessEnhancedGetlastSignalMappingAffectorChange((SystemValue)item);
        }

        private static void PrimitiveScalarFieldSetter_lastSignalMappingAffectorChange(IBaseElement item, ulong value)
        {
            OpenAccessEnhancedSetlastSignalMappingAffectorChange((SystemValue)item, value);
        }

        private static ulong PrimitiveScalarFieldGetter_lastSystemSignalTimestamp(IBaseElement item)
        {
            return OpenAccessEnhancedGetlastSystemSignalTimestamp((SystemValue)item);
        }

        private static void PrimitiveScalarFieldSetter_lastSystemSignalTimestamp(IBaseElement item, ulong value)
        {
            OpenAccessEnhancedSetlastSystemSignalTimestamp((SystemValue)item, value);
        }

        private static ulong PrimitiveScalarFieldGetter_lastSystemSignalAffectorChange(IBaseElement item)
        {
            return OpenAccessEnhancedGetlastSystemSignalAffectorChange((SystemValue)item);
        }

        private static void PrimitiveScalarFieldSetter_lastSystemSignalAffectorChange(IBaseElement item, ulong value)
        {
            OpenAccessEnhancedSetlastSystemSignalAffectorChange((SystemValue)item, value);
        }

        private static ulong PrimitiveScalarFieldGetter_lastComSignalMappingAffectorChange(IBaseElement item)
        {
            return OpenAccessEnhancedGetlastComSignalMappingAffectorChange((SystemValue)item);
        }

        private static void PrimitiveScalarFieldSetter_lastComSignalMappingAffectorChange(IBaseElement item, ulong value)
        {
            OpenAccessEnhancedSetlastComSignalMappingAffectorChange((SystemValue)item, value);
        }

        /// <summary>
        /// The return type is written with its full namespace, but it is the same
        /// ObjectReferenceList type the invalidConnections entry expects.
        /// </summary>
        private static torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<ObjectReference> ElementListFieldGetter_invalidConnections(IBaseElement item)
        {
            return OpenAccessEnhancedGetinvalidConnections((SystemValue)item);
        }

        private static EntityList<SenderReceiverToSignalMappingValue> ElementListFieldGetter_signalMappings(IBaseElement item)
        {
            return OpenAccessEnhancedGetsignalMappings((SystemValue)item);
        }

        /// <summary>
        /// Unlike the others, this pair reads and writes the synchronizationObservers field
        /// directly instead of calling an OpenAccessEnhanced accessor. A null item therefore throws
        /// NullReferenceException here, and null itself can be stored and returned as the set.
        /// </summary>
        private static global::System.Collections.Generic.HashSet<IStartStopSynchronizationObserver> PrimitiveScalarFieldGetter_synchronizationObservers(IBaseElement item)
        {
            return ((SystemValue)item).synchronizationObservers;
        }
        
        /// <summary>
        /// Assignment replaces the whole collection. Observers held in the previous set are not
        /// carried into the new one.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_synchronizationObservers(IBaseElement item, global::System.Collections.Generic.HashSet<IStartStopSynchronizationObserver> value)
        {
            ((SystemValue)item).synchronizationObservers = value;
        }
        #endregion
    }
}
