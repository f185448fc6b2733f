/*
 * Converts an internal behaviour and the entities nested in it (runnables, wait points, access
 * details, RTE events, port argument lists, per-instance memory, inter-runnable variables and
 * exclusive areas) to and from XML, with one Write/Read pair per element type. The static Write
 * methods emit a wrapper element whose children follow a fixed order. The instance Read methods
 * take the same children in the same order from a forward-only XmlReader, so both sides must
 * change together. Each static string array names the plain fields for one type and is shared by
 * that type's writer and reader. Each Read method builds its entity, fills it through the parent's
 * other serializers and adds it to the context's InitCallList.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.EntityFoundation;
using System.Reflection;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
  /// <summary>
  /// Serializer for a InternalBehaviourEntity entity.
  /// </summary>
  internal class InternalBehaviourSerializer{


    // the primitive types of the internal behaviour
    static string[] primitivesInternalBehaviourEntity = new string[] {
        "areImplementationsSorted", 
        "areRunnablesSorted", 
        "supportsMultipleInstantiation", 
    };

    // the primitive types of the Runnable
    static string[] primitivesRunnable = new string[] {
        "canBeInvokedConcurrently", 
        "symbol", 
    };

    // the primitive types of the WaitPoint
    static string[] primitivesWaitPoint = new string[] {
        "timeout", 
    };

    // the primitive types of the UsedInterRunnableVariableDetail
    static string[] primitivesUsedInterRunnableVariableDetail = new string[] {
        "accessType", 
    };

    // the primitive types of the UsedExclusiveAreaDetail
    static string[] primitivesUsedExclusiveAreaDetail = new string[] {
        "usageType", 
    };

    // the primitive types of the OperationAccessDetail
    static string[] primitivesOperationAccessDetail = new string[] {
        "accessType", 
        "timeout", 
    };

    // the primitive types of the DataAccessDetail
    static string[] primitivesDataAccessDetail = new string[] {
        "accessType", 
    };

    // the primitive types of the ModeSwitchEvent
    static string[] primitivesModeSwitchEvent = new string[] {
        "activation", 
    };

    // the primitive types of the TimingEvent
    static string[] primitivesTimingEvent = new string[] {
        "cycleTime", 
    };

    // the primitive types of the PortArgumentList
    static string[] primitivesPortArgumentList = new string[] {
        "variantValue", 
    };

    // the primitive types of the PerInstanceMemory
    static string[] primitivesPerInstanceMemory = new string[] {
        "typeDefinition", 
        "typeInCode", 
    };

    // the optional primitive types of the InterRunnableVariable
    static string[] optionalPrimitivesInterRunnableVariable = new string[] {
        "communicationApproach", 
    };

    // the primitive types of the ExclusiveArea
    static string[] primitivesExclusiveArea = new string[] {
        "optimization", 
    };

    /// <summary>
    /// Conversion context taken from the parent at construction; every Read method here appends the
    /// entity it builds to this context's InitCallList before consuming the end tag.
    /// </summary>
    private ThisConversionContext context;
    /// <summary>
    /// Owning import entry that supplies the Core, Variable, IdeConfiguration and Implementation
    /// serializers used by the Read methods; the static Write methods call those serializers
    /// statically instead.
    /// </summary>
    private ImportEntryClass parent;



    /// <summary>
    /// Copies parent.Context once, so the parent's context must already be set when this serializer
    /// is created; a later replacement of parent.Context is not seen here.
    /// </summary>
    internal InternalBehaviourSerializer(ImportEntryClass parent) {
      this.parent    = parent;
      this.context   = parent.Context;
    }

    /// <summary>
    /// Writes a InternalBehaviourEntity entity to an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="writer"></param>
    /// <param name="excludeList"></param>
    internal static void WriteInternalBehaviourEntity(object entity, XmlWriter writer, Dictionary<torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // The wrapper element is written even for a null or excluded entity, leaving it empty or
      // holding only what HandleExcludedEntity writes; ReadInternalBehaviourEntity tests for both
      // of these cases before reading anything else.
      writer.WriteStartElement("InternalBehaviourEntity");
      // Null short-circuits before HandleExcludedEntity runs; when the helper reports the entity
      // as handled through excludeList, none of the contents below are written.
      if((entity != null) && (!WriteHelper.HandleExcludedEntity(entity as Identifiable, excludeList, writer)))
      {
        // Contents follow a fixed order that ReadInternalBehaviourEntity reads in the same
        // sequence: namespace, plain fields, exclusive areas, IDE project config, implementations,
        // inter-runnable variables, package group reference, per-instance memory, port argument
        // lists, RTE events, runnables, then the default implementation reference. Reordering
        // either side misaligns the reader.
        CoreSerializer.WriteNamespace(entity as InternalBehaviourEntity, writer);
        // The primitivesInternalBehaviourEntity array names the plain fields written here, and
        // ReadFields receives the same array on import, so editing it changes both directions at
        // once.
        WriteHelper.WritePlainData(entity, primitivesInternalBehaviourEntity, writer, typeof(InternalBehaviourEntity));
        InternalBehaviourEntity ent = entity as InternalBehaviourEntity;
        WriteHelper.WriteList(ent.ExclusiveAreas, writer, new WriteDelegate(WriteExclusiveArea), "ExclusiveAreas");
        IdeConfigurationSerializer.WriteIdeProjectConfig(ent.IdeProjectConfigData, writer);
        // Implementations are the only list given excludeList and an exclusion-aware delegate; the
        // lowercase element name must match the string that ReadListExclusive is given on the read
        // side.
        WriteHelper.WriteList(ent.Implementations, writer, new WriteDelegateExclude(ImplementationSerializer.WriteImplementationEntity), "implementations", excludeList);
        WriteHelper.WriteList(ent.InterRunnableVariables, writer, new WriteDelegate(WriteInterRunnableVariable), "InterRunnableVariables");
        CoreSerializer.WriteGroupReference(ent.PackageGroupReference, writer);
        WriteHelper.WriteList(ent.PerInstanceMemorySections, writer, new WriteDelegate(WritePerInstanceMemory), "PerInstanceMemorySections");
        WriteHelper.WriteList(ent.PortArgumentLists, writer, new WriteDelegate(WritePortArgumentList), "PortArgumentLists");
        // RTE events go through WriteRteEventEntry, which picks the element name from the runtime
        // type of each event.
        WriteHelper.WriteList(ent.RteEvents, writer, new WriteDelegate( WriteRteEventEntry), "RteEvents");
        WriteHelper.WriteList(ent.Runnables, writer, new WriteDelegate( WriteRunnable), "Runnables");
        // defaultImplementation is a non-public instance field read by reflection; InvokeMember
        // resolves the name at runtime, so renaming the field shows up as a MissingFieldException
        // on export rather than as a compile error.
        object objectreference = typeof(InternalBehaviourEntity).InvokeMember("defaultImplementation",
              BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, entity, new object[] { });
        CoreSerializer.WriteObjectReference(objectreference as ObjectReference, writer);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads a InternalBehaviourEntity entity from an XML format.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="owner"></param>
    /// <param name="excludeId"></param>
    /// <returns></returns>
    internal InternalBehaviourEntity ReadInternalBehaviourEntity(XmlReader reader, HierarchicallyEntity owner, out Guid excludeId) {
      // Assigned first so that the out parameter holds Guid.Empty on the empty-element path, which
      // returns before HandleExcludedEntity could set it.
      excludeId = Guid.Empty;
      // An empty element, as written for a null entity, yields null.
      if(ReadHelper.HandleEmptyElement(reader, "InternalBehaviourEntity")) {
        return null;
      }
      // HandleExcludedEntity sets excludeId; when it reports an excluded entity, no entity is
      // built and the caller gets null together with that id.
      if(ReadHelper.HandleExcludedEntity(reader, out excludeId)) {
        return null;
      }
      InternalBehaviourEntity tmp = new InternalBehaviourEntity(ReadHelper.dummyOr);
      parent.CoreSerializer.ReadNamespace(tmp, reader);
      // The owner is detached after the namespace is read and kept in hierarchyOwner. It is
      // reattached only after all children are read and the entity is queued, unlike the nested
      // readers, which set the owner before reading any contents.
      HierarchicallyEntity hierarchyOwner = ReadHelper.TemporaryRemoveOwner(tmp);
      // Plain fields are read in the order the write side emitted them, using the same field-name
      // array as WritePlainData.
      ReadHelper.ReadFields(tmp, primitivesInternalBehaviourEntity, reader, typeof(InternalBehaviourEntity));
      ReadHelper.ReadList(tmp, tmp.ExclusiveAreas, reader, new ReadDelegate(ReadExclusiveArea), "ExclusiveAreas");
       // The IDE project config is assigned from a return value, while the group reference below
       // is filled into the PackageGroupReference object the entity already holds.
       tmp.IdeProjectConfigData=parent.IdeConfigurationSerializer.ReadIdeProjectConfig(reader, tmp);
      ReadHelper.ReadListExclusive(tmp, reader, new ReadDelegateExclusive(parent.ImplementationSerializer.ReadImplementationEntity), "implementations", typeof(InternalBehaviourEntity));
      ReadHelper.ReadList(tmp, tmp.InterRunnableVariables, reader, new ReadDelegate(ReadInterRunnableVariable), "InterRunnableVariables");
       parent.CoreSerializer.ReadGroupReference(tmp.PackageGroupReference, reader);
      ReadHelper.ReadList(tmp, tmp.PerInstanceMemorySections, reader, new ReadDelegate(ReadPerInstanceMemory), "PerInstanceMemorySections");
      ReadHelper.ReadList(tmp, tmp.PortArgumentLists, reader, new ReadDelegate(ReadPortArgumentList), "PortArgumentLists");
      ReadHelper.ReadList(tmp, tmp.RteEvents, reader, new ReadDelegate(ReadRteEventEntry), "RteEvents");
      ReadHelper.ReadList(tmp, tmp.Runnables, reader, new ReadDelegate(ReadRunnable), "Runnables");
      // The default implementation reference is optional on read. It is applied only when the
      // reader sits on an ObjectReference element; otherwise the field is left untouched.
      if ("ObjectReference"==reader.Name) {
         ObjectReference objref_obj = parent.CoreSerializer.ReadNewObjectReference(reader, tmp);
         // Sets the same non-public field by reflection that WriteInternalBehaviourEntity reads,
         // so both sides depend on the field name staying "defaultImplementation".
         typeof(InternalBehaviourEntity).InvokeMember("defaultImplementation",
               BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, tmp, new object[] {objref_obj });
      }
      // Registered in the shared InitCallList, as every entity built by this class is.
      context.InitCallList.Add(tmp);
      // The saved owner is restored only once the entity is fully populated and queued.
      tmp.TrySetOwner(hierarchyOwner);
      // Consumes the closing InternalBehaviourEntity tag; every child reader above must have left
      // the reader positioned exactly on it.
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Writes a Runnable entity to an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="writer"></param>
    internal static void WriteRunnable(object entity,
       XmlWriter writer)
    {
      // Runnable contents are the namespace and plain fields, then six lists in the order
      // DataAccess, OperationAccess, TriggerEvents, UsedExclusiveAreasDetails,
      // UsedInterRunnableVariablesDetail, WaitPoints, mirrored by ReadRunnable.
      writer.WriteStartElement("Runnable");
      if(entity != null)
      {
        CoreSerializer.WriteNamespace(entity as Runnable, writer);
        WriteHelper.WritePlainData(entity, primitivesRunnable, writer, typeof(Runnable));
        Runnable ent = entity as Runnable;
        WriteHelper.WriteList(ent.DataAccess, writer, new WriteDelegate(WriteDataAccessDetail), "DataAccess");
        WriteHelper.WriteList(ent.OperationAccess, writer, new WriteDelegate(WriteOperationAccessDetail), "OperationAccess");
        // Trigger events are written as plain object references, not as nested event elements.
        WriteHelper.WriteList(ent.TriggerEvents, writer, new WriteDelegate(CoreSerializer.WriteObjectReference), "TriggerEvents");
        WriteHelper.WriteList(ent.UsedExclusiveAreasDetails, writer, new WriteDelegate(WriteUsedExclusiveAreaDetail), "UsedExclusiveAreasDetails");
        WriteHelper.WriteList(ent.UsedInterRunnableVariablesDetail, writer, new WriteDelegate(WriteUsedInterRunnableVariableDetail), "UsedInterRunnableVariablesDetail");
        WriteHelper.WriteList(ent.WaitPoints, writer, new WriteDelegate(WriteWaitPoint), "WaitPoints");
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads a Runnable entity from an XML format.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="owner"></param>
    /// <returns></returns>
    internal Runnable ReadRunnable(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "Runnable")) {
        return null;
      }
      // The owner is attached right after construction, before any contents are read, unlike
      // ReadInternalBehaviourEntity, which sets it last.
      Runnable tmp = new Runnable(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      parent.CoreSerializer.ReadNamespace(tmp, reader);
      ReadHelper.ReadFields(tmp, primitivesRunnable, reader, typeof(Runnable));
      ReadHelper.ReadList(tmp, tmp.DataAccess, reader, new ReadDelegate(ReadDataAccessDetail), "DataAccess");
      ReadHelper.ReadList(tmp, tmp.OperationAccess, reader, new ReadDelegate(ReadOperationAccessDetail), "OperationAccess");
      // ReadNewObjectReference returns a fresh reference for each list item, matching the
      // WriteObjectReference items written on export.
      ReadHelper.ReadList(tmp, tmp.TriggerEvents, reader, new ReadDelegate(parent.CoreSerializer.ReadNewObjectReference), "TriggerEvents");
      ReadHelper.ReadList(tmp, tmp.UsedExclusiveAreasDetails, reader, new ReadDelegate(ReadUsedExclusiveAreaDetail), "UsedExclusiveAreasDetails");
      ReadHelper.ReadList(tmp, tmp.UsedInterRunnableVariablesDetail, reader, new ReadDelegate(ReadUsedInterRunnableVariableDetail), "UsedInterRunnableVariablesDetail");
      ReadHelper.ReadList(tmp, tmp.WaitPoints, reader, new ReadDelegate(ReadWaitPoint), "WaitPoints");
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Writes a WaitPoint entity to an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="writer"></param>
    internal static void WriteWaitPoint(object entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("WaitPoint");
      if(entity != null)
      {
        // WaitPoint starts with WriteNamedEntity rather than WriteNamespace, and ReadWaitPoint
        // uses the matching ReadNamedEntity; the two calls must stay paired.
        CoreSerializer.WriteNamedEntity(entity as WaitPoint, writer);
        WriteHelper.WritePlainData(entity, primitivesWaitPoint, writer, typeof(WaitPoint));
        WaitPoint ent = entity as WaitPoint;
        WriteHelper.WriteList(ent.TriggerEvents, writer, new WriteDelegate(CoreSerializer.WriteObjectReference), "TriggerEvents");
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads a WaitPoint entity from an XML format.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="owner"></param>
    /// <returns></returns>
    internal WaitPoint ReadWaitPoint(XmlReader reader, HierarchicallyEntity owner) {
      // A null WaitPoint was written as an empty element, so this returns null for it.
      if(ReadHelper.HandleEmptyElement(reader, "WaitPoint")) {
        return null;
      }
      WaitPoint tmp = new WaitPoint(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      parent.CoreSerializer.ReadNamedEntity(tmp, reader);
      ReadHelper.ReadFields(tmp, primitivesWaitPoint, reader, typeof(WaitPoint));
      ReadHelper.ReadList(tmp, tmp.TriggerEvents, reader, new ReadDelegate(parent.CoreSerializer.ReadNewObjectReference), "TriggerEvents");
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Writes a UsedInterRunnableVariableDetail entity to an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="writer"></param>
    internal static void WriteUsedInterRunnableVariableDetail(object entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("UsedInterRunnableVariableDetail");
      if(entity != null)
      {
        // Detail entities start with identifiable data only, not named-entity data;
        // ReadUsedInterRunnableVariableDetail reads it back with ReadIdentifiable.
        CoreSerializer.WriteIdentifiable(entity as UsedInterRunnableVariableDetail, writer);
        WriteHelper.WritePlainData(entity, primitivesUsedInterRunnableVariableDetail, writer, typeof(UsedInterRunnableVariableDetail));
        UsedInterRunnableVariableDetail ent = entity as UsedInterRunnableVariableDetail;
         // The variable is written as a plain object reference; the read side fills it into the
         // AssociatedVariable object the entity already holds rather than creating one.
         CoreSerializer.WriteObjectReference(ent.AssociatedVariable, writer);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads a UsedInterRunnableVariableDetail entity from an XML format.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="owner"></param>
    /// <returns></returns>
    internal UsedInterRunnableVariableDetail ReadUsedInterRunnableVariableDetail(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "UsedInterRunnableVariableDetail")) {
        return null;
      }
      UsedInterRunnableVariableDetail tmp = new UsedInterRunnableVariableDetail(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      parent.CoreSerializer.ReadIdentifiable(tmp, reader);
      ReadHelper.ReadFields(tmp, primitivesUsedInterRunnableVariableDetail, reader, typeof(UsedInterRunnableVariableDetail));
      // Fills the existing AssociatedVariable object, so no assignment is needed here.
      parent.CoreSerializer.ReadExistingObjectReference(tmp.AssociatedVariable, reader);
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Writes a UsedExclusiveAreaDetail entity to an XML format.
    /// </summary>
    /// <param name="entity_"></param>
    /// <param name="writer"></param>
    internal static void WriteUsedExclusiveAreaDetail(object entity_,
       XmlWriter writer)
    {
      // The cast comes before the null test, so an object of another type produces an empty
      // element, exactly as null does.
      UsedExclusiveAreaDetail ent = entity_ as UsedExclusiveAreaDetail;
      writer.WriteStartElement("UsedExclusiveAreaDetail");
      if(ent != null)
        {
        CoreSerializer.WriteIdentifiable(ent, writer);
        WriteHelper.WritePlainData( ent, primitivesUsedExclusiveAreaDetail, writer, typeof(UsedExclusiveAreaDetail));
        // Uses the named form of object reference, so the read side must call
        // ReadNamedObjectReference rather than the plain reference readers.
        CoreSerializer.WriteNamedObjectReference(ent.AssociatedExclusiveArea, writer);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads a UsedExclusiveAreaDetail entity from an XML format.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="owner"></param>
    /// <returns></returns>
    internal UsedExclusiveAreaDetail ReadUsedExclusiveAreaDetail(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "UsedExclusiveAreaDetail")) {
        return null;
      }
      UsedExclusiveAreaDetail tmp = new UsedExclusiveAreaDetail(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      parent.CoreSerializer.ReadIdentifiable(tmp, reader);
      ReadHelper.ReadFields(tmp, primitivesUsedExclusiveAreaDetail, reader, typeof(UsedExclusiveAreaDetail));
      parent.CoreSerializer.ReadNamedObjectReference(tmp.AssociatedExclusiveArea, reader);
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Writes a OperationAccessDetail entity to an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="writer"></param>
    internal static void WriteOperationAccessDetail(object entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("OperationAccessDetail");
      if(entity != null)
      {
        // Contents are delegated to WriteOperationAccessDetailBase, which writes no wrapper
        // element of its own; the element opened above encloses them.
        InternalBehaviourSerializer.WriteOperationAccessDetailBase(entity as OperationAccessDetail, writer);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Writes a OperationAccessDetail entity to an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="writer"></param>
    internal static void WriteOperationAccessDetailBase(OperationAccessDetail entity,
       XmlWriter writer)
    {
      // Writes named-entity data, the accessType and timeout fields, and the named reference to
      // the associated operation, in the order that the member-reading overload of
      // ReadOperationAccessDetail expects.
      CoreSerializer.WriteNamedEntity(entity, writer);
      WriteHelper.WritePlainData(entity, primitivesOperationAccessDetail, writer, typeof(OperationAccessDetail));
      OperationAccessDetail ent = entity as OperationAccessDetail;
       CoreSerializer.WriteNamedObjectReference(ent.AssociatedOperation, writer);
    }

    /// <summary>
    /// Reads a OperationAccessDetail entity from an XML format.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="owner"></param>
    /// <returns></returns>
    internal OperationAccessDetail ReadOperationAccessDetail(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "OperationAccessDetail")) {
        return null;
      }
      OperationAccessDetail tmp = new OperationAccessDetail(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      // Calls the overload that takes an existing entity and reads contents only; the end tag is
      // consumed here afterwards.
      this.ReadOperationAccessDetail(tmp, reader);
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Reads the members of a OperationAccessDetail entity from an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="reader"></param>
    internal void ReadOperationAccessDetail(OperationAccessDetail entity,
       XmlReader reader) {
      // Reads contents into an entity created by the caller. It neither registers the entity in
      // InitCallList nor consumes the end tag, so the caller must do both.
      parent.CoreSerializer.ReadNamedEntity(entity, reader);
      ReadHelper.ReadFields(entity, primitivesOperationAccessDetail, reader, typeof(OperationAccessDetail));
      parent.CoreSerializer.ReadNamedObjectReference(entity.AssociatedOperation, reader);
    }

    /// <summary>
    /// Writes a DataAccessDetail entity to an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="writer"></param>
    internal static void WriteDataAccessDetail(object entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("DataAccessDetail");
      if(entity != null)
      {
        CoreSerializer.WriteNamedEntity(entity as DataAccessDetail, writer);
        WriteHelper.WritePlainData(entity, primitivesDataAccessDetail, writer, typeof(DataAccessDetail));
        DataAccessDetail ent = entity as DataAccessDetail;
         // The associated interface element uses the named reference form, matched by
         // ReadNamedObjectReference in ReadDataAccessDetail.
         CoreSerializer.WriteNamedObjectReference(ent.AssociatedInterfaceElement, writer);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads a DataAccessDetail entity from an XML format.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="owner"></param>
    /// <returns></returns>
    internal DataAccessDetail ReadDataAccessDetail(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "DataAccessDetail")) {
        return null;
      }
      DataAccessDetail tmp = new DataAccessDetail(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      parent.CoreSerializer.ReadNamedEntity(tmp, reader);
      ReadHelper.ReadFields(tmp, primitivesDataAccessDetail, reader, typeof(DataAccessDetail));
      parent.CoreSerializer.ReadNamedObjectReference(tmp.AssociatedInterfaceElement, reader);
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Dispatches an RTE event to the writer for its concrete type. A null entry is written as an
    /// empty RteEvent element, which ReadRteEventEntry steps over and returns as null.
    /// </summary>
    internal static void WriteRteEventEntry(object entity, XmlWriter writer)
    {
      if (entity==null)
      {
        writer.WriteElementString("RteEvent",string.Empty);
      }
      else {
        // Type tests run top to bottom and stop at the first match, so a type deriving from a
        // listed type takes the first branch it satisfies. An entity matching none of the tests
        // writes nothing at all.
        if (entity is AsynchronousServerCallReturnEvent) WriteAsynchronousServerCallReturnEvent(entity as AsynchronousServerCallReturnEvent, writer);
        else if (entity is DataSendCompletedEvent) WriteDataSendCompletedEvent(entity as DataSendCompletedEvent, writer);
        else if (entity is ModeSwitchEvent) WriteModeSwitchEvent(entity as ModeSwitchEvent, writer);
        else if (entity is TimingEvent) WriteTimingEvent(entity as TimingEvent, writer);
        else if (entity is OperationInvokedEvent) WriteOperationInvokedEvent(entity as OperationInvokedEvent, writer);
        else if (entity is DataReceivedEvent) WriteDataReceivedEvent(entity as DataReceivedEvent, writer);
        else if (entity is DataReceiveErrorEvent) WriteDataReceiveErrorEvent(entity as DataReceiveErrorEvent, writer);
      }
    }

    /// <summary>
    /// Selects the reader from the current element name, which the writers above set from the
    /// concrete event type; the name alone decides the type that is built.
    /// </summary>
    internal RteEvent ReadRteEventEntry(XmlReader reader, HierarchicallyEntity owner) {
      switch ( reader.Name ) {
        case "AsynchronousServerCallReturnEvent": return ReadAsynchronousServerCallReturnEvent(reader, owner);
        case "DataSendCompletedEvent": return ReadDataSendCompletedEvent(reader, owner);
        case "ModeSwitchEvent": return ReadModeSwitchEvent(reader, owner);
        case "TimingEvent": return ReadTimingEvent(reader, owner);
        case "OperationInvokedEvent": return ReadOperationInvokedEvent(reader, owner);
        case "DataReceivedEvent": return ReadDataReceivedEvent(reader, owner);
        case "DataReceiveErrorEvent": return ReadDataReceiveErrorEvent(reader, owner);
        // The placeholder written for a null event is stepped over with a single Read and yields
        // null.
        case "RteEvent": reader.Read(); return null;
        // Any other element name returns null without advancing the reader.
        default: return null;
      }
    }

    /// <summary>
    /// DataReceiveErrorEvent adds nothing beyond the interface-element-related base data; only its
    /// element name tells it apart from DataReceivedEvent.
    /// </summary>
    internal static void WriteDataReceiveErrorEvent(DataReceiveErrorEvent entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("DataReceiveErrorEvent");
      if(entity != null)
      {
        InternalBehaviourSerializer.WriteInterfaceElementRelatedRteEvent(entity, writer);
      }
      writer.WriteEndElement();
    }

    internal DataReceiveErrorEvent ReadDataReceiveErrorEvent(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "DataReceiveErrorEvent")) {
        return null;
      }
      DataReceiveErrorEvent tmp = new DataReceiveErrorEvent(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      // Base event data and the associated interface element are read by the shared helper, in the
      // order WriteInterfaceElementRelatedRteEvent wrote them.
      this.ReadInterfaceElementRelatedRteEvent(tmp, reader);
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    internal static void WriteModeSwitchEvent(ModeSwitchEvent entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("ModeSwitchEvent");
      if(entity != null)
      {
        // Base event data comes first, then the activation field, then the mode reference;
        // ReadModeSwitchEvent follows the same order.
        WriteRteEvent(entity, writer);
        WriteHelper.WritePlainData(entity, primitivesModeSwitchEvent, writer, typeof(ModeSwitchEvent));
        ModeSwitchEvent ent = entity as ModeSwitchEvent;
       CoreSerializer.WriteObjectReference(ent.Mode, writer);
      }
      writer.WriteEndElement();
    }

    internal ModeSwitchEvent ReadModeSwitchEvent(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "ModeSwitchEvent")) {
        return null;
      }
      ModeSwitchEvent tmp = new ModeSwitchEvent(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      ReadRteEvent(tmp, reader);
      ReadHelper.ReadFields(tmp, primitivesModeSwitchEvent, reader, typeof(ModeSwitchEvent));
      // The mode reference is filled into the existing Mode object rather than assigned.
      parent.CoreSerializer.ReadExistingObjectReference(tmp.Mode, reader);
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Used by DataReceivedEvent and DataReceiveErrorEvent. It writes the common RTE event data
    /// followed by the associated interface element reference, with no wrapper element.
    /// </summary>
    internal static void WriteInterfaceElementRelatedRteEvent(InterfaceElementRelatedRteEvent entity,
       XmlWriter writer)
    {
      WriteRteEvent(entity, writer);
      CoreSerializer.WriteObjectReference(entity.AssociatedInterfaceElement, writer);
    }

    /// <summary>
    /// Counterpart of WriteInterfaceElementRelatedRteEvent; it reads into the given entity and
    /// leaves the end tag and InitCallList registration to the caller.
    /// </summary>
    internal void ReadInterfaceElementRelatedRteEvent(InterfaceElementRelatedRteEvent entity,
       XmlReader reader) {
      ReadRteEvent(entity, reader);
      parent.CoreSerializer.ReadExistingObjectReference(entity.AssociatedInterfaceElement, reader);
    }
    
    /// <summary>
    /// Same content layout as DataReceiveErrorEvent, written through the same helper.
    /// </summary>
    internal static void WriteDataReceivedEvent(DataReceivedEvent entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("DataReceivedEvent");
      if(entity != null)
      {
        InternalBehaviourSerializer.WriteInterfaceElementRelatedRteEvent(entity, writer);
      }
      writer.WriteEndElement();
    }

    internal DataReceivedEvent ReadDataReceivedEvent(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "DataReceivedEvent")) {
        return null;
      }
      DataReceivedEvent tmp = new DataReceivedEvent(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      this.ReadInterfaceElementRelatedRteEvent(tmp, reader);
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// The operation-related helper supplies all contents; this method adds only the
    /// OperationInvokedEvent element.
    /// </summary>
    internal static void WriteOperationInvokedEvent(OperationInvokedEvent entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("OperationInvokedEvent");
      if(entity != null)
      {
        InternalBehaviourSerializer.WriteOperationRelatedRteEvent(entity, writer);
      }
      writer.WriteEndElement();
    }

    internal OperationInvokedEvent ReadOperationInvokedEvent(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "OperationInvokedEvent")) {
        return null;
      }
      OperationInvokedEvent tmp = new OperationInvokedEvent(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      ReadOperationRelatedRteEvent(tmp, reader);
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Writes the common RTE event data plus the associated operation reference, with no wrapper
    /// element; WriteOperationInvokedEvent provides the element.
    /// </summary>
    internal static void WriteOperationRelatedRteEvent(OperationRelatedRteEvent entity,
       XmlWriter writer)
    {
      WriteRteEvent(entity, writer);
      CoreSerializer.WriteObjectReference(entity.AssociatedOperation, writer);
    }

    /// <summary>
    /// Reads the same two parts into the given entity; the end tag is left for the caller.
    /// </summary>
    internal void ReadOperationRelatedRteEvent(OperationRelatedRteEvent entity,
       XmlReader reader) {
      ReadRteEvent(entity, reader);
      parent.CoreSerializer.ReadExistingObjectReference(entity.AssociatedOperation, reader);
    }

    /// <summary>
    /// A timing event stores only the base event data and the cycleTime field.
    /// </summary>
    internal static void WriteTimingEvent(TimingEvent entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("TimingEvent");
      if(entity != null)
      {
        WriteRteEvent(entity, writer);
        WriteHelper.WritePlainData(entity, primitivesTimingEvent, writer, typeof(TimingEvent));
      }
      writer.WriteEndElement();
    }

    internal TimingEvent ReadTimingEvent(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "TimingEvent")) {
        return null;
      }
      TimingEvent tmp = new TimingEvent(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      ReadRteEvent(tmp, reader);
      ReadHelper.ReadFields(tmp, primitivesTimingEvent, reader, typeof(TimingEvent));
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }
    
    internal static void WriteDataSendCompletedEvent(DataSendCompletedEvent entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("DataSendCompletedEvent");
      if(entity != null)
      {
        WriteRteEvent(entity, writer);
        // DataSendPoint is written as a plain reference; on read it is filled into the existing
        // DataSendPoint object.
        CoreSerializer.WriteObjectReference(entity.DataSendPoint, writer);
      }
      writer.WriteEndElement();
    }

    internal DataSendCompletedEvent ReadDataSendCompletedEvent(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "DataSendCompletedEvent")) {
        return null;
      }
      DataSendCompletedEvent tmp = new DataSendCompletedEvent(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      ReadRteEvent(tmp, reader);
      parent.CoreSerializer.ReadExistingObjectReference(tmp.DataSendPoint, reader);
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Common part of every RTE event: named-entity data, the DisabledModes reference list, then
    /// the runnable reference. Each event writer calls this right after opening its element, and
    /// ReadRteEvent reads the same three parts in that order.
    /// </summary>
    internal static void WriteRteEvent(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEvent entity,
       XmlWriter writer)
    {
      CoreSerializer.WriteNamedEntity(entity, writer);
      WriteHelper.WriteList(entity.DisabledModes, writer, new WriteDelegate(CoreSerializer.WriteObjectReference), "DisabledModes");
      CoreSerializer.WriteObjectReference(entity.Runnable, writer);
    }

    internal void ReadRteEvent(RteEvent entity,
       XmlReader reader) {
      parent.CoreSerializer.ReadNamedEntity(entity, reader);
      // Disabled modes are read as a new reference per item, while the runnable reference below is
      // filled into the object the event already holds.
      ReadHelper.ReadList(entity, entity.DisabledModes, reader, new ReadDelegate(parent.CoreSerializer.ReadNewObjectReference), "DisabledModes");
      parent.CoreSerializer.ReadExistingObjectReference(entity.Runnable, reader);
    }

    internal static void WriteAsynchronousServerCallReturnEvent(AsynchronousServerCallReturnEvent entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("AsynchronousServerCallReturnEvent");
      if(entity != null)
      {
        WriteRteEvent(entity, writer);
       // Written from the public ServerCallPoint property; the read side stores into the
       // non-public serverCallPoint field instead.
       CoreSerializer.WriteObjectReference(entity.ServerCallPoint, writer);
      }
      writer.WriteEndElement();
    }

    internal AsynchronousServerCallReturnEvent ReadAsynchronousServerCallReturnEvent(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "AsynchronousServerCallReturnEvent")) {
        return null;
      }
      AsynchronousServerCallReturnEvent tmp = new AsynchronousServerCallReturnEvent(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      ReadRteEvent(tmp, reader);
      // The server call point reference is created by ReadNewObjectReference with tmp as owner and
      // stored by reflection in the non-public serverCallPoint field of tmp's runtime type. The
      // name is resolved only at runtime, so a rename fails only when reading.
      tmp.GetType().
        InvokeMember("serverCallPoint",
              BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, tmp, new object[] { parent.CoreSerializer.ReadNewObjectReference(reader, tmp) });
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }


    /// <summary>
    /// Writes a PortArgumentList entity to an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="writer"></param>
    internal static void WritePortArgumentList(object entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("PortArgumentList");
      if(entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity as PortArgumentList, writer);
        WriteHelper.WritePlainData(entity, primitivesPortArgumentList, writer, typeof(PortArgumentList));
        PortArgumentList ent = entity as PortArgumentList;
        // Arguments are written by VariableSerializer and read back by the parent's
        // VariableSerializer, so their element format is defined in that serializer.
        WriteHelper.WriteList(ent.Arguments, writer, new WriteDelegate(VariableSerializer.WriteDataTypeAssociatedConstant), "Arguments");
         // The interface part reference follows the arguments; ReadPortArgumentList fills it into
         // the existing ClientServerInterfacePart object.
         CoreSerializer.WriteObjectReference(ent.ClientServerInterfacePart, writer);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads a PortArgumentList entity from an XML format.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="owner"></param>
    /// <returns></returns>
    internal PortArgumentList ReadPortArgumentList(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "PortArgumentList")) {
        return null;
      }
      PortArgumentList tmp = new PortArgumentList(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      parent.CoreSerializer.ReadIdentifiable(tmp, reader);
      ReadHelper.ReadFields(tmp, primitivesPortArgumentList, reader, typeof(PortArgumentList));
      ReadHelper.ReadList(tmp, tmp.Arguments, reader, new ReadDelegate(parent.VariableSerializer.ReadDataTypeAssociatedConstant), "Arguments");
      parent.CoreSerializer.ReadExistingObjectReference(tmp.ClientServerInterfacePart, reader);
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Writes a PerInstanceMemory entity to an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="writer"></param>
    internal static void WritePerInstanceMemory(object entity,
       XmlWriter writer)
    {
      // Only named-entity data and the typeDefinition and typeInCode fields are stored.
      writer.WriteStartElement("PerInstanceMemory");
      if(entity != null)
      {
        CoreSerializer.WriteNamedEntity(entity as PerInstanceMemory, writer);
        WriteHelper.WritePlainData(entity, primitivesPerInstanceMemory, writer, typeof(PerInstanceMemory));
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads a PerInstanceMemory entity from an XML format.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="owner"></param>
    /// <returns></returns>
    internal PerInstanceMemory ReadPerInstanceMemory(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "PerInstanceMemory")) {
        return null;
      }
      PerInstanceMemory tmp = new PerInstanceMemory(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      parent.CoreSerializer.ReadNamedEntity(tmp, reader);
      ReadHelper.ReadFields(tmp, primitivesPerInstanceMemory, reader, typeof(PerInstanceMemory));
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Writes a InterRunnableVariable entity to an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="writer"></param>
    internal static void WriteInterRunnableVariable(object entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("InterRunnableVariable");
      if(entity != null)
      {
        // Variable base data is written by VariableSerializer.WriteVariableBase and read back by
        // the parent's VariableSerializer.ReadVariable.
        VariableSerializer.WriteVariableBase(entity as InterRunnableVariable, writer);
        // The communicationApproach field list is the only one read through ReadOptionalFields
        // rather than ReadFields.
        WriteHelper.WritePlainData(entity, optionalPrimitivesInterRunnableVariable, writer, typeof(InterRunnableVariable));
        InterRunnableVariable ent = entity as InterRunnableVariable;
        // The initial value follows the plain fields; on read it is assigned from the value
        // ReadConstantValueEntry returns.
        VariableSerializer.WriteConstantValueEntry(ent.InitValue, writer);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads a InterRunnableVariable entity from an XML format.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="owner"></param>
    /// <returns></returns>
    internal InterRunnableVariable ReadInterRunnableVariable(XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "InterRunnableVariable")) {
        return null;
      }
      InterRunnableVariable tmp = new InterRunnableVariable(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
       parent.VariableSerializer.ReadVariable(tmp, reader);
      ReadHelper.ReadOptionalFields(tmp, optionalPrimitivesInterRunnableVariable, reader, typeof(InterRunnableVariable));
       tmp.InitValue=parent.VariableSerializer.ReadConstantValueEntry(reader, tmp);
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }

    /// <summary>
    /// Writes a ExclusiveArea entity to an XML format.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="writer"></param>
    internal static void WriteExclusiveArea(object entity,
       XmlWriter writer)
    {
      writer.WriteStartElement("ExclusiveArea");
      if(entity != null)
      {
        // An exclusive area holds only named-entity data and the optimization field.
        CoreSerializer.WriteNamedEntity(entity as global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea, writer);
        global::torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization.WriteHelper.WritePlainData(entity, primitivesExclusiveArea, writer, typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea));
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads a ExclusiveArea entity from an XML format.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="owner"></param>
    /// <returns></returns>
    internal torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea ReadExclusiveArea(System.Xml.XmlReader reader, HierarchicallyEntity owner) {
      if(ReadHelper.HandleEmptyElement(reader, "ExclusiveArea")) {
        return null;
      }
      // As in the other nested readers, the owner is set before the contents are read, and the
      // entity is registered before the end tag is consumed.
      ExclusiveArea tmp = new ExclusiveArea(ReadHelper.dummyOr);
      tmp.TrySetOwner(owner);
      parent.CoreSerializer.ReadNamedEntity(tmp, reader);
      ReadHelper.ReadFields(tmp, primitivesExclusiveArea, reader, typeof(ExclusiveArea));
      context.InitCallList.Add(tmp);
      reader.ReadEndElement();
      return tmp;
    }
   
  }
}
