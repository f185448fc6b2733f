/*
 * Converts an ARSystem and the mapping entities nested under it to and from XML elements. Each
 * entity type has a static Write method and an instance Read method that must walk the same child
 * elements in the same order, because the reader consumes them one after another. A Write method
 * always emits its start and end tags, even for null input. The matching Read method returns null
 * for such an empty element, and otherwise builds the entity, sets its owner and fills it member
 * by member. Read methods reach sibling serializers through the parent ImportEntryClass and
 * register every entity they build in the shared conversion context's InitCallList. Some
 * references live in non-public fields, so reflection reads and writes them by name.
 */
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Xml;
using torneTec.SystemDesk.Entities.Systems;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
  /// <summary>
  /// Read methods rely on the parent and context captured by the constructor, so reading needs an
  /// instance; writing is static and needs none.
  /// </summary>
  internal class SystemSerializer
  {
    /// <summary>
    /// Shared conversion state taken from the parent; each Read method appends the entity it builds
    /// to its InitCallList.
    /// </summary>
    private ThisConversionContext context;
    /// <summary>
    /// Supplies the sibling serializers (CoreSerializer, EcuConfigurationSerializer,
    /// IdeConfigurationSerializer) that the Read methods delegate to.
    /// </summary>
    private ImportEntryClass parent;
    #region WriteHelper
    #region ReadDelegates
    #region torneTec.SystemDesk.Entities.Systems.ARSystem
    /// <summary>
    /// A null argument, or one that is not an ARSystem, still produces an ARSystem element, just
    /// with no children. ReadARSystem turns that empty element back into null.
    /// </summary>
    internal static void WriteARSystem(object entity_, XmlWriter writer)
    {
      torneTec.SystemDesk.Entities.Systems.ARSystem entity = entity_ as torneTec.SystemDesk.Entities.Systems.ARSystem;

      writer.WriteStartElement("ARSystem");
      if (entity != null)
      {
        CoreSerializer.WriteNamespace(entity, writer);
        // Primitive fields named in primititvesARSystem are written first; ReadARSystem reads them
        // at the same point with the same array.
        WriteHelper.WritePlainData(entity, primititvesARSystem, writer, typeof(torneTec.SystemDesk.Entities.Systems.ARSystem));
        // The communication mapping is written inline as a full nested element, while the
        // communication, hardware and software systems are written only as references.
        WriteCommunicationMapping(entity.CommunicationMapping, writer);
        CoreSerializer.WriteNamedObjectReference(entity.CommunicationSystem, writer);
        WriteHelper.WriteList(entity.DataElementMappings, writer, WriteDataElementMapping, "DataElementMappings");
        WriteHelper.WriteList(entity.EcuConfigurations, writer, EcuConfigurationSerializer.WriteEcuConfiguration, "EcuConfigurations");
        CoreSerializer.WriteNamedObjectReference(entity.HardwareSystem, writer);
        IdeConfigurationSerializer.WriteIdeProjectConfig(entity.IdeProjectConfigData, writer);
        WriteHelper.WriteList(entity.ImplementationSelections, writer, WriteImplementationSelection, "ImplementationSelections");
        WriteHelper.WriteList(entity.InternalBehaviourSelections, writer, WriteInternalBehaviourSelection, "InternalBehaviourSelections");
        CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
        CoreSerializer.WriteNamedObjectReference(entity.SoftwareSystem, writer);
        WriteHelper.WriteList(entity.SwMappings, writer, WriteSwCompToEcuMapping, "SwMappings");
      }
      writer.WriteEndElement();
    }
    /// <summary>
    /// Each step here mirrors a step of WriteARSystem in the same position; moving a member in one
    /// method without the other shifts every later element and breaks the import.
    /// </summary>
    internal torneTec.SystemDesk.Entities.Systems.ARSystem ReadARSystem(XmlReader reader, HierarchicallyEntity owner)
    {
      const string elementName = "ARSystem";
      if (ReadHelper.HandleEmptyElement(reader, elementName))
      {
        return null;
      }
      torneTec.SystemDesk.Entities.Systems.ARSystem entity = new torneTec.SystemDesk.Entities.Systems.ARSystem(ReadHelper.dummyOr);
      // Unlike the other Read methods, this one registers the entity before its children are read.
      // The ARSystem therefore precedes every nested entity in InitCallList, and each child is
      // appended when it finishes.
      context.InitCallList.Add(entity);
      // The owner is attached before any member is read; nested entities receive this new entity
      // as their own owner argument.
      entity.TrySetOwner(owner);

      parent.CoreSerializer.ReadNamespace(entity, reader);
      ReadHelper.ReadFields(entity, primititvesARSystem, reader, typeof(torneTec.SystemDesk.Entities.Systems.ARSystem));
      // The property is replaced by a freshly read mapping, or by null when the element was empty.
      entity.CommunicationMapping = ReadCommunicationMapping(reader, entity);
      // The reference object the entity already holds is handed to CoreSerializer, and no return
      // value is assigned back; the same pattern is used for every reference below.
      parent.CoreSerializer.ReadNamedObjectReference(entity.CommunicationSystem, reader);
      ReadHelper.ReadList(entity, entity.DataElementMappings, reader, ReadDataElementMapping, "DataElementMappings");
      // ECU configurations are read by the parent's EcuConfigurationSerializer, which must match
      // the static writer used for the same list.
      ReadHelper.ReadList(entity, entity.EcuConfigurations, reader, parent.EcuConfigurationSerializer.ReadEcuConfiguration, "EcuConfigurations");
      parent.CoreSerializer.ReadNamedObjectReference(entity.HardwareSystem, reader);
      // The IDE project configuration is assigned from the returned object, like the communication
      // mapping, rather than filled in place.
      entity.IdeProjectConfigData = parent.IdeConfigurationSerializer.ReadIdeProjectConfig(reader, entity);
      ReadHelper.ReadList(entity, entity.ImplementationSelections, reader, ReadImplementationSelection, "ImplementationSelections");
      ReadHelper.ReadList(entity, entity.InternalBehaviourSelections, reader, ReadInternalBehaviourSelection, "InternalBehaviourSelections");
      parent.CoreSerializer.ReadGroupReference(entity.PackageGroupReference, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.SoftwareSystem, reader);
      ReadHelper.ReadList(entity, entity.SwMappings, reader, ReadSwCompToEcuMapping, "SwMappings");
      // XmlReader.ReadEndElement throws when the current node is not an end tag, so any child left
      // unread surfaces here as an exception.
      reader.ReadEndElement();//ARSystem
      return entity;
    }
    #endregion
    #region torneTec.SystemDesk.Entities.Systems.BusMapping
    /// <summary>
    /// The named-entity header is followed by two references, bus then communication matrix;
    /// ReadBusMapping reads them in that order.
    /// </summary>
    internal static void WriteBusMapping(object entity_, XmlWriter writer)
    {
      torneTec.SystemDesk.Entities.Systems.BusMapping entity = entity_ as torneTec.SystemDesk.Entities.Systems.BusMapping;

      writer.WriteStartElement("BusMapping");
      if (entity != null)
      {
        CoreSerializer.WriteNamedEntity(entity, writer);
        CoreSerializer.WriteNamedObjectReference(entity.Bus, writer);
        CoreSerializer.WriteNamedObjectReference(entity.CommunicationMatrix, writer);
      }
      writer.WriteEndElement();
    }
    /// <summary>
    /// Registration in InitCallList happens only after all members are read, so a failure
    /// mid-element leaves the entity unregistered.
    /// </summary>
    internal torneTec.SystemDesk.Entities.Systems.BusMapping ReadBusMapping(XmlReader reader, HierarchicallyEntity owner)
    {
      const string elementName = "BusMapping";
      if (ReadHelper.HandleEmptyElement(reader, elementName))
      {
        return null;
      }
      torneTec.SystemDesk.Entities.Systems.BusMapping entity = new torneTec.SystemDesk.Entities.Systems.BusMapping(ReadHelper.dummyOr);
      entity.TrySetOwner(owner);
      parent.CoreSerializer.ReadNamedEntity(entity, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.Bus, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.CommunicationMatrix, reader);
      context.InitCallList.Add(entity);
      reader.ReadEndElement();//BusMapping
      return entity;
    }
    #endregion
    #region torneTec.SystemDesk.Entities.Systems.CommunicationMapping
    /// <summary>
    /// Takes the concrete type rather than object because WriteARSystem calls it directly and not
    /// through a list writer.
    /// </summary>
    internal static void WriteCommunicationMapping(CommunicationMapping entity, XmlWriter writer)
    {
      writer.WriteStartElement("CommunicationMapping");
      if (entity != null)
      {
        CoreSerializer.WriteNamedEntity(entity, writer);
        WriteHelper.WriteList(entity.BusMappings, writer, WriteBusMapping, "BusMappings");
        WriteHelper.WriteList(entity.NetworkNodeMappings, writer, WriteNetworkNodeMapping, "NetworkNodeMappings");
      }
      writer.WriteEndElement();
    }
    /// <summary>
    /// The returned entity is what ReadARSystem assigns to its CommunicationMapping property;
    /// nested bus and network node mappings are registered before this mapping is.
    /// </summary>
    internal CommunicationMapping ReadCommunicationMapping(XmlReader reader, HierarchicallyEntity owner)
    {
      const string elementName = "CommunicationMapping";
      if (ReadHelper.HandleEmptyElement(reader, elementName))
      {
        return null;
      }
      torneTec.SystemDesk.Entities.Systems.CommunicationMapping entity = new torneTec.SystemDesk.Entities.Systems.CommunicationMapping(ReadHelper.dummyOr);
      entity.TrySetOwner(owner);
      parent.CoreSerializer.ReadNamedEntity(entity, reader);
      ReadHelper.ReadList(entity, entity.BusMappings, reader, ReadBusMapping, "BusMappings");
      ReadHelper.ReadList(entity, entity.NetworkNodeMappings, reader, ReadNetworkNodeMapping, "NetworkNodeMappings");
      context.InitCallList.Add(entity);
      reader.ReadEndElement();//CommunicationMapping
      return entity;
    }
    #endregion
    #region torneTec.SystemDesk.Entities.Systems.DataElementMapping
    /// <summary>
    /// Uses the identifiable header rather than the named-entity one; ReadDataElementMapping must
    /// pair it with ReadIdentifiable.
    /// </summary>
    internal static void WriteDataElementMapping(object entity_, XmlWriter writer)
    {
      torneTec.SystemDesk.Entities.Systems.DataElementMapping entity = entity_ as torneTec.SystemDesk.Entities.Systems.DataElementMapping;

      writer.WriteStartElement("DataElementMapping");
      if (entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
        CoreSerializer.WriteNamedObjectReference(entity.DataInterfaceElementValue, writer);
        // Each signal mapping goes through WriteFirstPortSignalMapping, which picks the element
        // name from the runtime subtype.
        WriteHelper.WriteList(entity.SignalMappings, writer, WriteFirstPortSignalMapping, "SignalMappings");
      }
      writer.WriteEndElement();
    }
    internal torneTec.SystemDesk.Entities.Systems.DataElementMapping ReadDataElementMapping(XmlReader reader, HierarchicallyEntity owner)
    {
      const string elementName = "DataElementMapping";
      if (ReadHelper.HandleEmptyElement(reader, elementName))
      {
        return null;
      }
      torneTec.SystemDesk.Entities.Systems.DataElementMapping entity = new torneTec.SystemDesk.Entities.Systems.DataElementMapping(ReadHelper.dummyOr);
      entity.TrySetOwner(owner);
      parent.CoreSerializer.ReadIdentifiable(entity, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.DataInterfaceElementValue, reader);
      // ReadFirstPortSignalMapping looks at each element's name, so a list may mix both signal
      // mapping kinds.
      ReadHelper.ReadList(entity, entity.SignalMappings, reader, ReadFirstPortSignalMapping, "SignalMappings");
      context.InitCallList.Add(entity);
      reader.ReadEndElement();//DataElementMapping
      return entity;
    }
    #endregion
    #region torneTec.SystemDesk.Entities.Systems.ImplementationSelection
    /// <summary>
    /// Writes three references: implementation, internal behaviour, and the atomic software
    /// component held in a non-public field.
    /// </summary>
    internal static void WriteImplementationSelection(object entity_, XmlWriter writer)
    {
      torneTec.SystemDesk.Entities.Systems.ImplementationSelection entity = entity_ as torneTec.SystemDesk.Entities.Systems.ImplementationSelection;

      writer.WriteStartElement("ImplementationSelection");
      if (entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
        CoreSerializer.WriteNamedObjectReference(entity.Implementation, writer);
        CoreSerializer.WriteNamedObjectReference(entity.InternalBehavior, writer);
        //doubled, cause, if there are two implementations in the swc at all, there will also be two internalbehaviours
        //so we use this logic to ensure the selection for the correct ib in the correct swc
        ObjectReference e =
         (ObjectReference)typeof(torneTec.SystemDesk.Entities.Systems.ImplementationSelection)
          .InvokeMember("internalAtomicSwcValue",
          BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, entity, null);
        // The value comes from the private field internalAtomicSwcValue via reflection. It is
        // written with the plain WriteObjectReference, and ReadImplementationSelection pairs it
        // with ReadNewObjectReference. Renaming that field breaks only at run time, when
        // InvokeMember cannot find it.
        CoreSerializer.WriteObjectReference(e, writer);
      }
      writer.WriteEndElement();
    }
    /// <summary>
    /// The three references must be read in the order WriteImplementationSelection wrote them, with
    /// the third one last.
    /// </summary>
    internal torneTec.SystemDesk.Entities.Systems.ImplementationSelection ReadImplementationSelection(XmlReader reader, HierarchicallyEntity owner)
    {
      const string elementName = "ImplementationSelection";
      if (ReadHelper.HandleEmptyElement(reader, elementName))
      {
        return null;
      }
      torneTec.SystemDesk.Entities.Systems.ImplementationSelection entity = new torneTec.SystemDesk.Entities.Systems.ImplementationSelection(ReadHelper.dummyOr);
      entity.TrySetOwner(owner);
      parent.CoreSerializer.ReadIdentifiable(entity, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.Implementation, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.InternalBehavior, reader);
      //doubled, cause, if there are two implementations in the swc at all, there will also be two internalbehaviours
      //so we use this logic to ensure the selection for the correct ib in the correct swc
      ObjectReference e = parent.CoreSerializer.ReadNewObjectReference(reader, entity);
      // The newly read reference, created with this entity as its owner, is stored straight into
      // the private field because the code sets no public member for it.
      typeof(torneTec.SystemDesk.Entities.Systems.ImplementationSelection).InvokeMember("internalAtomicSwcValue", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[] { e });

      context.InitCallList.Add(entity);
      reader.ReadEndElement();//ImplementationSelection
      return entity;
    }
    #endregion
    #region torneTec.SystemDesk.Entities.Systems.InternalBehaviourSelection
    /// <summary>
    /// Both members are references, software component first and internal behaviour second.
    /// </summary>
    internal static void WriteInternalBehaviourSelection(object entity_, XmlWriter writer)
    {
      torneTec.SystemDesk.Entities.Systems.InternalBehaviourSelection entity = entity_ as torneTec.SystemDesk.Entities.Systems.InternalBehaviourSelection;

      writer.WriteStartElement("InternalBehaviourSelection");
      if (entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
        CoreSerializer.WriteNamedObjectReference(entity.AtomicSoftwareComponentValue, writer);
        CoreSerializer.WriteNamedObjectReference(entity.InternalBehaviour, writer);
      }
      writer.WriteEndElement();
    }
    /// <summary>
    /// The identifiable header is read before the two references, and the entity is registered once
    /// they are in place.
    /// </summary>
    internal torneTec.SystemDesk.Entities.Systems.InternalBehaviourSelection ReadInternalBehaviourSelection(XmlReader reader, HierarchicallyEntity owner)
    {
      const string elementName = "InternalBehaviourSelection";
      if (ReadHelper.HandleEmptyElement(reader, elementName))
      {
        return null;
      }
      torneTec.SystemDesk.Entities.Systems.InternalBehaviourSelection entity = new torneTec.SystemDesk.Entities.Systems.InternalBehaviourSelection(ReadHelper.dummyOr);
      entity.TrySetOwner(owner);
      parent.CoreSerializer.ReadIdentifiable(entity, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.AtomicSoftwareComponentValue, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.InternalBehaviour, reader);
      context.InitCallList.Add(entity);
      reader.ReadEndElement();//InternalBehaviourSelection
      return entity;
    }
    #endregion
    #region torneTec.SystemDesk.Entities.Systems.NetworkNodeMapping
    /// <summary>
    /// The ECU communication port is written before the network node, and ReadNetworkNodeMapping
    /// follows that order.
    /// </summary>
    internal static void WriteNetworkNodeMapping(object entity_, XmlWriter writer)
    {
      torneTec.SystemDesk.Entities.Systems.NetworkNodeMapping entity = entity_ as torneTec.SystemDesk.Entities.Systems.NetworkNodeMapping;

      writer.WriteStartElement("NetworkNodeMapping");
      if (entity != null)
      {
        CoreSerializer.WriteNamedEntity(entity, writer);
        CoreSerializer.WriteNamedObjectReference(entity.EcuCommunicationPort, writer);
        CoreSerializer.WriteNamedObjectReference(entity.NetworkNode, writer);
      }
      writer.WriteEndElement();
    }
    /// <summary>
    /// The structure matches ReadBusMapping: a named-entity header, two references, then
    /// registration.
    /// </summary>
    internal torneTec.SystemDesk.Entities.Systems.NetworkNodeMapping ReadNetworkNodeMapping(XmlReader reader, HierarchicallyEntity owner)
    {
      const string elementName = "NetworkNodeMapping";
      if (ReadHelper.HandleEmptyElement(reader, elementName))
      {
        return null;
      }
      torneTec.SystemDesk.Entities.Systems.NetworkNodeMapping entity = new torneTec.SystemDesk.Entities.Systems.NetworkNodeMapping(ReadHelper.dummyOr);
      entity.TrySetOwner(owner);

      parent.CoreSerializer.ReadNamedEntity(entity, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.EcuCommunicationPort, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.NetworkNode, reader);
      context.InitCallList.Add(entity);
      reader.ReadEndElement();//NetworkNodeMapping
      return entity;
    }
    #endregion
    #region torneTec.SystemDesk.Entities.Systems.FirstToSecondPortSignalMapping
    /// <summary>
    /// The subtype shares the base body through WriteFirstPortSignalMappingBase and adds one target
    /// reference after it; only the element name tells the two kinds apart.
    /// </summary>
    internal static void WriteFirstToSecondPortSignalMapping(torneTec.SystemDesk.Entities.Systems.FirstToSecondPortSignalMapping entity, XmlWriter writer)
    {

      writer.WriteStartElement("FirstToSecondPortSignalMapping");
      if (entity != null)
      {
        WriteFirstPortSignalMappingBase(entity, writer);
        CoreSerializer.WriteNamedObjectReference(entity.TargetDataInterfaceElementValue, writer);
      }
      writer.WriteEndElement();
    }
    /// <summary>
    /// Calls the two-argument ReadFirstPortSignalMapping, which reads the shared body only, not the
    /// dispatching overload. This method handles its own start and end tags.
    /// </summary>
    internal torneTec.SystemDesk.Entities.Systems.FirstToSecondPortSignalMapping ReadFirstToSecondPortSignalMapping(XmlReader reader, HierarchicallyEntity owner)
    {
      const string elementName = "FirstToSecondPortSignalMapping";
      if (ReadHelper.HandleEmptyElement(reader, elementName))
      {
        return null;
      }
      torneTec.SystemDesk.Entities.Systems.FirstToSecondPortSignalMapping entity = new torneTec.SystemDesk.Entities.Systems.FirstToSecondPortSignalMapping(ReadHelper.dummyOr);
      entity.TrySetOwner(owner);
      ReadFirstPortSignalMapping(entity, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.TargetDataInterfaceElementValue, reader);
      context.InitCallList.Add(entity);
      reader.ReadEndElement();//FirstToSecondPortSignalMapping
      return entity;
    }
    #endregion
    #region torneTec.SystemDesk.Entities.Systems.FirstPortSignalMapping
    /// <summary>
    /// The subtype test must come first because a FirstToSecondPortSignalMapping is also a
    /// FirstPortSignalMapping. A null entity fails that test and is written as an empty
    /// FirstPortSignalMapping element.
    /// </summary>
    internal static void WriteFirstPortSignalMapping(object entity_, XmlWriter writer)
    {
      torneTec.SystemDesk.Entities.Systems.FirstPortSignalMapping entity = entity_ as torneTec.SystemDesk.Entities.Systems.FirstPortSignalMapping;

      if (entity is torneTec.SystemDesk.Entities.Systems.FirstToSecondPortSignalMapping)
      {
        SystemSerializer.WriteFirstToSecondPortSignalMapping(entity as torneTec.SystemDesk.Entities.Systems.FirstToSecondPortSignalMapping, writer);
      }
      else
      {
        writer.WriteStartElement("FirstPortSignalMapping");
        if (entity != null)
        {
          WriteFirstPortSignalMappingBase(entity, writer);
        }
        writer.WriteEndElement();
      }
    }
    /// <summary>
    /// Shared body for both signal mapping elements: identifiable header, optional primitives, then
    /// the connection infos. It writes no start or end tag of its own.
    /// </summary>
    internal static void WriteFirstPortSignalMappingBase(torneTec.SystemDesk.Entities.Systems.FirstPortSignalMapping entity, XmlWriter writer)
    {
      CoreSerializer.WriteIdentifiable(entity, writer);
      WriteHelper.WritePlainData(entity, optionalPrimitivesFirstPortSignalMapping, writer, typeof(torneTec.SystemDesk.Entities.Systems.FirstPortSignalMapping));
      WriteHelper.WriteList(entity.ConnectionInfos, writer, WriteConnectionInfo, "ConnectionInfos");
    }
    /// <summary>
    /// Dispatches on the current element name before anything is consumed. For example, a
    /// FirstToSecondPortSignalMapping element goes to the subtype reader, and any other name is
    /// treated as a FirstPortSignalMapping.
    /// </summary>
    internal torneTec.SystemDesk.Entities.Systems.FirstPortSignalMapping ReadFirstPortSignalMapping(XmlReader reader, HierarchicallyEntity owner)
    {
      const string elementName = "FirstPortSignalMapping";
      torneTec.SystemDesk.Entities.Systems.FirstPortSignalMapping entity;
      if (reader.Name == "FirstToSecondPortSignalMapping")
      {
        // The subtype reader checks for an empty element, registers the entity and consumes the
        // end tag itself, so none of that is repeated here.
        entity = ReadFirstToSecondPortSignalMapping(reader, owner);
      }
      else
      {
        if (ReadHelper.HandleEmptyElement(reader, elementName))
        {
          return null;
        }
        entity = new torneTec.SystemDesk.Entities.Systems.FirstPortSignalMapping(ReadHelper.dummyOr);
        entity.TrySetOwner(owner);
        ReadFirstPortSignalMapping(entity, reader);
        reader.ReadEndElement();//FirstPortSignalMapping
        context.InitCallList.Add(entity);
      }
      return entity;
    }
    /// <summary>
    /// Reads only the body written by WriteFirstPortSignalMappingBase, in the same order; the
    /// caller owns the start and end tags and the InitCallList registration.
    /// </summary>
    internal void ReadFirstPortSignalMapping(torneTec.SystemDesk.Entities.Systems.FirstPortSignalMapping entity, XmlReader reader)
    {
      parent.CoreSerializer.ReadIdentifiable(entity, reader);
      // Paired with optionalPrimitivesFirstPortSignalMapping and the optional read variant,
      // whereas ConnectionInfo reads its isTransmitter with ReadFields.
      ReadHelper.ReadOptionalFields(entity, optionalPrimitivesFirstPortSignalMapping, reader, typeof(torneTec.SystemDesk.Entities.Systems.FirstPortSignalMapping));
      ReadHelper.ReadList(entity, entity.ConnectionInfos, reader, ReadConnectionInfo, "ConnectionInfos");
    }
    #endregion
    #region torneTec.SystemDesk.Entities.Systems.ConnectionInfo
    /// <summary>
    /// Primitive flags come right after the identifiable header, followed by three references in
    /// the fixed order bus, cluster signal, frame part.
    /// </summary>
    internal static void WriteConnectionInfo(object entity_, XmlWriter writer)
    {
      torneTec.SystemDesk.Entities.Systems.ConnectionInfo entity = entity_ as torneTec.SystemDesk.Entities.Systems.ConnectionInfo;

      writer.WriteStartElement("ConnectionInfo");
      if (entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
        WriteHelper.WritePlainData(entity, primitivesConnectionInfo, writer, typeof(torneTec.SystemDesk.Entities.Systems.ConnectionInfo));
        CoreSerializer.WriteNamedObjectReference(entity.Bus, writer);
        CoreSerializer.WriteNamedObjectReference(entity.ClusterSignal, writer);
        CoreSerializer.WriteNamedObjectReference(entity.FramePart, writer);
      }
      writer.WriteEndElement();
    }
    /// <summary>
    /// Each reference is created anew with this entity as owner and assigned to its non-public
    /// field by reflection. The order bus, clusterSignal, framePart must match WriteConnectionInfo.
    /// </summary>
    internal torneTec.SystemDesk.Entities.Systems.ConnectionInfo ReadConnectionInfo(XmlReader reader, HierarchicallyEntity owner)
    {
      const string elementName = "ConnectionInfo";
      if (ReadHelper.HandleEmptyElement(reader, elementName))
      {
        return null;
      }
      torneTec.SystemDesk.Entities.Systems.ConnectionInfo entity = new torneTec.SystemDesk.Entities.Systems.ConnectionInfo(ReadHelper.dummyOr);
      entity.TrySetOwner(owner);
      parent.CoreSerializer.ReadIdentifiable(entity, reader);
      ReadHelper.ReadFields(entity, primitivesConnectionInfo, reader, typeof(torneTec.SystemDesk.Entities.Systems.ConnectionInfo));
      // The variable is reused for all three references; each value is stored before the next read
      // overwrites it.
      ObjectReference or = parent.CoreSerializer.ReadNewNamedObjectReference(reader, entity);
      typeof(torneTec.SystemDesk.Entities.Systems.ConnectionInfo).InvokeMember("bus", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[] { or });
      or = parent.CoreSerializer.ReadNewNamedObjectReference(reader, entity);
      typeof(torneTec.SystemDesk.Entities.Systems.ConnectionInfo).InvokeMember("clusterSignal", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[] { or });
      or = parent.CoreSerializer.ReadNewNamedObjectReference(reader, entity);
      typeof(torneTec.SystemDesk.Entities.Systems.ConnectionInfo).InvokeMember("framePart", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[] { or });

      context.InitCallList.Add(entity);
      reader.ReadEndElement();//ConnectionInfo
      return entity;
    }
    #endregion
    #region torneTec.SystemDesk.Entities.Systems.SwCompToEcuMapping
    /// <summary>
    /// The software component list holds plain object references, written one element per reference
    /// through CoreSerializer.WriteObjectReference.
    /// </summary>
    internal static void WriteSwCompToEcuMapping(object entity_, XmlWriter writer)
    {
      torneTec.SystemDesk.Entities.Systems.SwCompToEcuMapping entity = entity_ as torneTec.SystemDesk.Entities.Systems.SwCompToEcuMapping;
      writer.WriteStartElement("SwCompToEcuMapping");
      if (entity != null)
      {
        CoreSerializer.WriteNamedEntity(entity, writer);
        CoreSerializer.WriteNamedObjectReference(entity.Ecu, writer);
        WriteHelper.WriteList(entity.SoftwareComponentValues, writer, CoreSerializer.WriteObjectReference, "SoftwareComponentValues");
      }
      writer.WriteEndElement();
    }
    /// <summary>
    /// The ECU reference is read before the component list, matching WriteSwCompToEcuMapping.
    /// </summary>
    internal torneTec.SystemDesk.Entities.Systems.SwCompToEcuMapping ReadSwCompToEcuMapping(XmlReader reader, HierarchicallyEntity owner)
    {
      const string elementName = "SwCompToEcuMapping";
      if (ReadHelper.HandleEmptyElement(reader, elementName))
      {
        return null;
      }
      torneTec.SystemDesk.Entities.Systems.SwCompToEcuMapping entity = new torneTec.SystemDesk.Entities.Systems.SwCompToEcuMapping(ReadHelper.dummyOr);
      entity.TrySetOwner(owner);
      parent.CoreSerializer.ReadNamedEntity(entity, reader);
      parent.CoreSerializer.ReadNamedObjectReference(entity.Ecu, reader);
      //necessary here, cause read list needs an IList
      ReadHelper.ReadList(entity, (System.Collections.IList)entity.SoftwareComponentValues, reader, parent.CoreSerializer.ReadNewObjectReference, "SoftwareComponentValues");
      context.InitCallList.Add(entity);
      reader.ReadEndElement();//SwCompToEcuMapping
      return entity;
    }
    #endregion
    #endregion
    #endregion

    /// <summary>
    /// Field names handed to WritePlainData and ReadFields for ARSystem. Writing and reading share
    /// this array, so a name added here is both written and expected on input.
    /// </summary>
    internal static string[] primititvesARSystem = new string[]{
"lastDataConnectionsComputed"};
    /// <summary>
    /// Field names for FirstPortSignalMapping, used with the optional write and read path by both
    /// signal mapping kinds.
    /// </summary>
    internal static string[] optionalPrimitivesFirstPortSignalMapping = new string[]{
"isTransmitter"};
    /// <summary>
    /// ConnectionInfo fields, written and read in this order: isExternal, then isTransmitter.
    /// </summary>
    internal static string[] primitivesConnectionInfo = new string[]{
"isExternal", 
"isTransmitter"};

    /// <summary>
    /// The context reference is captured once from the parent here, and every later Read call
    /// appends to that same InitCallList.
    /// </summary>
    internal SystemSerializer(ImportEntryClass parent)
    {
      this.parent = parent;
      context = parent.Context;
    }
  }
}
