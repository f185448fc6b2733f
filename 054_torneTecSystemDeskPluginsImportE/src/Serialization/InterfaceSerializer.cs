/*
 * Converts software-system interface entities to and from XML: sender-receiver, client-server and
 * mode-switch interface types, parts and values, plus application errors. The static Write methods
 * each emit one element per entity. They write the shared base data first, then the primitive
 * fields named in the string arrays, then child lists through delegates, mostly into
 * InterfaceElementSerializer. The instance Read methods must consume those pieces in exactly the
 * same order. They build each entity, pull sibling serializers from the parent import entry and
 * queue every finished entity on the shared context's InitCallList. Interface types can be
 * excluded. A part then records only a reference to the excluded type's id instead of embedding
 * it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
    /// <summary>
    /// Paired write/read routines for interface entities. Writing needs no instance state; reading
    /// needs the parent for its sibling serializers and its conversion context.
    /// </summary>
    internal class InterfaceSerializer
    {
        // fields

        private ThisConversionContext context;
        /// <summary>
        /// Import entry that owns this serializer. Read methods reach SoftwareSystemSerializer,
        /// CoreSerializer and InterfaceElementSerializer through it, so the parent must be fully
        /// set up before any Read call.
        /// </summary>
        private ImportEntryClass parent;

        // constructors

        internal InterfaceSerializer(ImportEntryClass parent)
        {
            this.parent = parent;
            // Cached once at construction. Every Read method adds its newly built entity to
            // context.InitCallList, so this is state shared with all other serializers using the
            // same context.
            this.context = parent.Context;
        }

        // methods

        internal static void WriteSenderReceiverInterfaceType (object entity_, XmlWriter writer,
            Dictionary<EntityBase, int> excludeList)
        {
            // The as-cast yields null for a null or differently typed argument. In that case only
            // an empty SenderReceiverInterfaceType element is written, which the reader's
            // HandleEmptyElement check then turns back into null.
            SenderReceiverInterfaceType entity = entity_ as SenderReceiverInterfaceType;
            writer.WriteStartElement("SenderReceiverInterfaceType");
            if (entity != null) 
            {
                // For an entity found in excludeList the helper handles the element's content.
                // Only the end tag is written here, and no type data or child lists follow.
                if (WriteHelper.HandleExcludedEntity(entity, excludeList, writer))
                {
                    writer.WriteEndElement();
                    return;
                }
                // The order is fixed: base interface-type data, then DataElements, then
                // EventMessages. ReadSenderReceiverInterfaceType consumes the same sequence, so
                // reordering either side breaks the round trip.
                WriteInterfaceType(entity, writer);
                WriteHelper.WriteList(entity.DataElements, writer,
                    new WriteDelegate(InterfaceElementSerializer.WriteDataElementPart), "DataElements");
                WriteHelper.WriteList(entity.EventMessages, writer,
                    new WriteDelegate(InterfaceElementSerializer.WriteEventMessagePart), "EventMessages");
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Convenience overload that discards the excluded id. An excluded element simply comes
        /// back as null, and the caller cannot tell it apart from an empty one.
        /// </summary>
        internal SenderReceiverInterfaceType ReadSenderReceiverInterfaceType
            (XmlReader reader, HierarchicallyEntity owner)
        {
            Guid errorOnExclude;
            return ReadSenderReceiverInterfaceType(reader, owner, out errorOnExclude);
        }

        /// <summary>
        /// Reads one sender-receiver interface type starting at its element. It returns the built
        /// entity, or null with excludeId set when the element marks an excluded type.
        /// </summary>
        internal SenderReceiverInterfaceType ReadSenderReceiverInterfaceType
            (XmlReader reader, HierarchicallyEntity owner, out Guid excludeId)
        {
            // Guid.Empty is the "not excluded" signal that the part readers test after calling
            // this method.
            excludeId = Guid.Empty;
            if (ReadHelper.HandleEmptyElement(reader, "SenderReceiverInterfaceType")) return null;
            // For an excluded type the method returns before reading any content or the end tag.
            // The caller is left to consume the end tag, as ReadSenderReceiverInterfacePart does.
            if (ReadHelper.HandleExcludedEntity(reader, out excludeId)) return null;
            SenderReceiverInterfaceType entity = new SenderReceiverInterfaceType(ReadHelper.dummyOr);
            ReadInterfaceType(entity, reader);
            // The owner is detached after the base data is read and reattached further down. This
            // happens only once the child lists are read and the entity is queued.
            HierarchicallyEntity own = ReadHelper.TemporaryRemoveOwner(entity);
            
            ReadHelper.ReadList(entity, entity.DataElements, reader, new ReadDelegate(parent.InterfaceElementSerializer.ReadDataElementPart), "DataElements");
            ReadHelper.ReadList(entity, entity.EventMessages, reader, new ReadDelegate(parent.InterfaceElementSerializer.ReadEventMessagePart), "EventMessages");

            // Queued so the context can run its initialization on the entity after reading.
            context.InitCallList.Add(entity);
            // Restores the owner removed above, passing an empty message container array.
            entity.TrySetOwner(own, new EntityMessageContainer[0]);
            // Consumes this type element's closing tag, leaving the reader on whatever follows,
            // for example the part's own end tag.
            reader.ReadEndElement();
            return entity;
        }

        /// <summary>
        /// Primitive field names for InterfaceType, shared by WritePlainData and ReadFields. Adding
        /// a name here changes both directions at once.
        /// </summary>
        private static string[] primitivesInterfaceType = new string[] { "isService" };

        /// <summary>
        /// Common body of every interface type: software-system entity type data, the isService
        /// field, then the package group reference.
        /// </summary>
        private static void WriteInterfaceType (InterfaceType entity, XmlWriter writer)
        {
            SoftwareSystemSerializer.WriteSoftwareSystemEntityType(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesInterfaceType, writer, typeof(InterfaceType));
            CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
        }

        /// <summary>
        /// Mirror of WriteInterfaceType. It must read the same three pieces in the same order, and
        /// it fills the given entity rather than creating one.
        /// </summary>
        internal void ReadInterfaceType(InterfaceType entity, XmlReader reader)
        {
            parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityType(entity, reader);
            ReadHelper.ReadFields(entity, primitivesInterfaceType, reader, typeof(InterfaceType));
            parent.CoreSerializer.ReadGroupReference(entity.PackageGroupReference, reader);
        }

        internal static void WriteClientServerInterfacePart(object entity_, XmlWriter writer,
            Dictionary<EntityBase, int> excludeList)
        {
            // A null or non-matching argument produces an empty ClientServerInterfacePart element.
            ClientServerInterfacePart entity = entity_ as ClientServerInterfacePart;
            writer.WriteStartElement("ClientServerInterfacePart");
            if (entity != null) 
            {
                if (WriteHelper.HandleExcludedEntity(entity, excludeList, writer))
                {
                    writer.WriteEndElement();
                    return;
                }
        		// Part base data first, then the port operations. The owned interface type, if
        		// any, always comes last, because the reader looks for it only after the list.
        		WriteInterfacePart(entity, writer);
        		WriteHelper.WriteList(entity.PortOperations, writer, 
                     new WriteDelegate(InterfaceElementSerializer.WritePortOperationEntry), "PortOperations");
                // The interface type is embedded only when the part owns it. For any other access
                // kind no type element is written, and the reader's reader.Name check then finds
                // no type.
                if (entity.EntityTypeAccess == EntityTypeAccessKind.Own) {
                	WriteClientServerInterfaceType(entity.ClientServerEntityType, writer, excludeList);
                }
            }
            writer.WriteEndElement();
        }

        internal ClientServerInterfacePart ReadClientServerInterfacePart(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ClientServerInterfacePart")) return null;
            // Unlike the type readers, part readers attach the owner at once and never detach it.
            ClientServerInterfacePart entity = new ClientServerInterfacePart(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadInterfacePart(entity, reader);
            ReadHelper.ReadList(entity, entity.PortOperations, reader,  new ReadDelegate(parent.InterfaceElementSerializer.ReadPortOperationEntry),"PortOperations");
            // The embedded type is optional. After the operations list the reader is either on a
            // ClientServerInterfaceType element or on the part's end tag.
            if (reader.Name == "ClientServerInterfaceType")
            {
               	Guid excludeId;
               	ClientServerInterfaceType lib = ReadClientServerInterfaceType(reader, entity, out excludeId);
                // The type was excluded, so the part only stores a reference to its id. The type
                // reader returned before consuming the type element's end tag, so that end tag is
                // read here.
                if (excludeId != Guid.Empty)
                {
                    ReadHelper.SetReference(entity.ClientServerLibraryReference, excludeId, typeof(ClientServerInterfaceType));
                    reader.ReadEndElement();
                } else {
                    // Embeds the freshly read type by setting the non-public entityType field
                    // declared on EntityPart through reflection. This happens because the type was
                    // not excluded.
                    typeof(EntityPart).InvokeMember("entityType", 
                        BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Instance, 
                        null, entity, new object[] { lib });
                }
            }
            context.InitCallList.Add(entity);
            // Closes the part element itself; in the excluded case this is the second
            // ReadEndElement call.
            reader.ReadEndElement();
            return entity;
        }

        /// <summary>
        /// A client-server value is written as interface value base data, then areOperationsSorted,
        /// then the operation values.
        /// </summary>
        internal static void WriteClientServerInterfaceValue(object entity_, XmlWriter writer,
            Dictionary<EntityBase, int> excludeList)
        {
            ClientServerInterfaceValue entity = entity_ as ClientServerInterfaceValue;
            writer.WriteStartElement("ClientServerInterfaceValue");
            if (entity != null)
            {
                WriteInterfaceValue(entity, writer, excludeList);
                WriteHelper.WritePlainData(entity, primitivesClientServerInterfaceValue, writer, typeof(ClientServerInterfaceValue));
                // This WriteList overload takes the entity, a member name and a declaring type
                // instead of a collection. The name "operationValues" must match the one given to
                // ReadList in ReadClientServerInterfaceValue.
                WriteHelper.WriteList(entity, writer,
                    new WriteDelegate(InterfaceElementSerializer.WriteOperationValue), "operationValues", typeof(ClientServerInterfaceValue));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads a client-server value in the write order: base value data, areOperationsSorted,
        /// operationValues. It attaches the owner first.
        /// </summary>
        internal ClientServerInterfaceValue ReadClientServerInterfaceValue(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ClientServerInterfaceValue")) return null;
            ClientServerInterfaceValue entity = new ClientServerInterfaceValue(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadInterfaceValue(entity, reader);
            ReadHelper.ReadFields(entity, primitivesClientServerInterfaceValue, reader, typeof(ClientServerInterfaceValue));
            ReadHelper.ReadList(entity, reader, new ReadDelegate(parent.InterfaceElementSerializer.ReadOperationValue), "operationValues", typeof(ClientServerInterfaceValue));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        /// <summary>
        /// Primitive field name for ClientServerInterfaceValue, shared by its write and read
        /// methods.
        /// </summary>
        private static string[] primitivesClientServerInterfaceValue = new string[] { "areOperationsSorted" };

        /// <summary>
        /// Primitive field names for InterfacePart. All three part kinds write and read these after
        /// the software-system part data.
        /// </summary>
        private static string[] primitivesInterfacePart = new string[] { "arPortName", "interfaceMode", "isARPortNameUserDefined" };

        /// <summary>
        /// Shared base for every interface part; each Write...InterfacePart method calls it first.
        /// </summary>
        internal static void WriteInterfacePart(InterfacePart entity, XmlWriter writer)
        {
            SoftwareSystemSerializer.WriteSoftwareSystemEntityPart(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesInterfacePart, writer, typeof(InterfacePart));
        }

        /// <summary>
        /// Mirror of WriteInterfacePart, called by each part reader right after attaching the
        /// owner.
        /// </summary>
        internal void ReadInterfacePart(InterfacePart entity, XmlReader reader)
        {
            parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityPart(entity, reader);
            ReadHelper.ReadFields(entity, primitivesInterfacePart, reader, typeof(InterfacePart));
        }

        /// <summary>
        /// Interface values add no data of their own beyond the software-system entity value.
        /// </summary>
        private static void WriteInterfaceValue(InterfaceValue entity, XmlWriter writer,
            Dictionary<EntityBase, int> excludeList)
        {
            SoftwareSystemSerializer.WriteSoftwareSystemEntityValue(entity, writer);
        }

        /// <summary>
        /// Mirror of WriteInterfaceValue, filling the given value entity.
        /// </summary>
        internal void ReadInterfaceValue(InterfaceValue entity, XmlReader reader)
        {
            parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityValue(entity, reader);
        }

        /// <summary>
        /// Mode-switch parts are written as part base data, then the port mode declaration groups,
        /// then the optional owned type.
        /// </summary>
        internal static void WriteModeSwitchInterfacePart(object entity_, XmlWriter writer,
            Dictionary<EntityBase, int> excludeList)
        {
            ModeSwitchInterfacePart entity = entity_ as ModeSwitchInterfacePart;
            writer.WriteStartElement("ModeSwitchInterfacePart");
            if (entity != null)
            {
        		WriteInterfacePart(entity, writer);
        		// Uses the exclude-aware delegate, so excludeList is passed down to each group
        		// entry.
        		WriteHelper.WriteList(entity.PortModeDeclarationGroups, writer, 
                                      new WriteDelegateExclude(InterfaceElementSerializer.WritePortModeDeclarationGroupEntry), "PortModeDeclarationGroups", excludeList);
                // As with client-server parts, the type is embedded only for Own access. Otherwise
                // the reader sees no ModeSwitchInterfaceType element after the groups.
                if (entity.EntityTypeAccess == EntityTypeAccessKind.Own) {
                	WriteModeSwitchInterfaceType(entity.ModeSwitchEntityType, writer, excludeList);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads a mode-switch part. The optional embedded type is handled like the client-server
        /// case: an excluded type becomes a library reference, a read type is stored in
        /// EntityPart's entityType field.
        /// </summary>
        internal ModeSwitchInterfacePart ReadModeSwitchInterfacePart(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ModeSwitchInterfacePart")) return null;
            ModeSwitchInterfacePart entity = new ModeSwitchInterfacePart(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadInterfacePart(entity, reader);
  			ReadHelper.ReadList(entity, entity.PortModeDeclarationGroups, reader,  new ReadDelegate(parent.InterfaceElementSerializer.ReadPortModeDeclarationGroupEntry),"PortModeDeclarationGroups");

            if (reader.Name == "ModeSwitchInterfaceType")
            {
               	Guid excludeId;
               	ModeSwitchInterfaceType lib = ReadModeSwitchInterfaceType(reader, entity, out excludeId);
                // Excluded type: record the reference and consume the type element's end tag left
                // unread by ReadModeSwitchInterfaceType.
                if (excludeId != Guid.Empty)
                {
                    ReadHelper.SetReference(entity.ModeSwitchLibraryReference, excludeId, typeof(ModeSwitchInterfaceType));
                    reader.ReadEndElement();
                } else {
                    // Non-excluded type: store it directly in the part through the private
                    // entityType field.
                    typeof(EntityPart).InvokeMember("entityType", 
                        BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Instance, 
                        null, entity, new object[] { lib });
                }
            }
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        /// <summary>
        /// Mode-switch type layout: base interface-type data, then areModeGroupsSorted, then the
        /// mode declaration group elements. Excluded entities stop after the helper call with just
        /// an end tag.
        /// </summary>
        internal static void WriteModeSwitchInterfaceType(object entity_, XmlWriter writer,
            Dictionary<EntityBase, int> excludeList)
        {
            ModeSwitchInterfaceType entity = entity_ as ModeSwitchInterfaceType;
            writer.WriteStartElement("ModeSwitchInterfaceType");
            if (entity != null) 
            { 
                if (WriteHelper.HandleExcludedEntity(entity, excludeList, writer))
                {
                    writer.WriteEndElement();
                    return;
                }
                WriteInterfaceType(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesModeSwitchInterfaceType, writer, typeof(ModeSwitchInterfaceType));
                // The exclude-aware delegate passes excludeList on to each mode declaration group
                // part.
                WriteHelper.WriteList(entity.ModeDeclarationGroupInterfaceElements, writer,
                    new WriteDelegateExclude(InterfaceElementSerializer.WriteModeDeclarationGroupPart), 
                        "ModeDeclarationGroupInterfaceElements", excludeList);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Overload that drops the excluded id; excluded and empty elements both give null.
        /// </summary>
        internal ModeSwitchInterfaceType ReadModeSwitchInterfaceType(XmlReader reader, HierarchicallyEntity owner)
        {
            Guid errorOnExclude;
            return ReadModeSwitchInterfaceType(reader, owner, out errorOnExclude);
        }

        /// <summary>
        /// Returns null with excludeId set for an excluded element. Otherwise it builds the type
        /// with its owner temporarily removed while fields and children are read, then restores
        /// that owner.
        /// </summary>
        internal ModeSwitchInterfaceType ReadModeSwitchInterfaceType(XmlReader reader, HierarchicallyEntity owner, out Guid excludeId)
        {
            excludeId = Guid.Empty;
            if (ReadHelper.HandleEmptyElement(reader, "ModeSwitchInterfaceType")) return null;
            if (ReadHelper.HandleExcludedEntity(reader, out excludeId)) return null;
            ModeSwitchInterfaceType entity = new ModeSwitchInterfaceType(ReadHelper.dummyOr);
            ReadInterfaceType(entity, reader);
            // Detached after the base data is read but before the primitive fields. This keeps the
            // read sequence in step with the write order in WriteModeSwitchInterfaceType.
            HierarchicallyEntity own = ReadHelper.TemporaryRemoveOwner(entity); 
            ReadHelper.ReadFields(entity, primitivesModeSwitchInterfaceType, reader, typeof(ModeSwitchInterfaceType));
            ReadHelper.ReadList(entity, entity.ModeDeclarationGroupInterfaceElements, reader, new ReadDelegate(parent.InterfaceElementSerializer.ReadModeDeclarationGroupPart), "ModeDeclarationGroupInterfaceElements");

            context.InitCallList.Add(entity);
            // Reattaches the owner only after the entity is complete and queued.
            entity.TrySetOwner(own, new EntityMessageContainer[0]);
            reader.ReadEndElement();
            return entity;
        }

        /// <summary>
        /// Primitive field name for ModeSwitchInterfaceType, used by both its write and read
        /// methods.
        /// </summary>
        private static string[] primitivesModeSwitchInterfaceType = new string[] { "areModeGroupsSorted" };

        /// <summary>
        /// Value base data followed by the mode declaration group values. A null or mistyped
        /// argument gives an empty element.
        /// </summary>
        internal static void WriteModeSwitchInterfaceValue(object entity_, XmlWriter writer,
            Dictionary<EntityBase, int> excludeList)
        {
            ModeSwitchInterfaceValue entity = entity_ as ModeSwitchInterfaceValue;
            writer.WriteStartElement("ModeSwitchInterfaceValue");
            if (entity != null)
            { 
        		WriteInterfaceValue(entity, writer, excludeList);
        		WriteHelper.WriteList(entity.ModeDeclarationGroupValues, writer,
                    new WriteDelegate(InterfaceElementSerializer.WriteModeDeclarationGroupValue), "ModeDeclarationGroupValues");
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirror of WriteModeSwitchInterfaceValue; the owner is attached before the base data is
        /// read.
        /// </summary>
        internal ModeSwitchInterfaceValue ReadModeSwitchInterfaceValue(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ModeSwitchInterfaceValue")) return null;
            ModeSwitchInterfaceValue entity = new ModeSwitchInterfaceValue(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadInterfaceValue(entity, reader);
       		ReadHelper.ReadList(entity, entity.ModeDeclarationGroupValues, reader,  new ReadDelegate(parent.InterfaceElementSerializer.ReadModeDeclarationGroupValue),"ModeDeclarationGroupValues");
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        internal static void WriteSenderReceiverInterfacePart(object entity_, XmlWriter writer,
            Dictionary<EntityBase, int> excludeList)
        {
            // A null or non-matching argument produces an empty SenderReceiverInterfacePart
            // element.
            SenderReceiverInterfacePart entity = entity_ as SenderReceiverInterfacePart;
            writer.WriteStartElement("SenderReceiverInterfacePart");
            if (entity != null) 
            {
        		// Order: part base data, port data elements, port event messages, then the type
        		// only when it is owned. ReadSenderReceiverInterfacePart depends on this sequence.
        		WriteInterfacePart(entity, writer);
        		WriteHelper.WriteList(entity.PortDataElements, writer, 
                                      new WriteDelegate(InterfaceElementSerializer.WritePortDataElementEntry), "PortDataElements");
        		WriteHelper.WriteList(entity.PortEventMessages, writer, 
                                      new WriteDelegate(InterfaceElementSerializer.WritePortEventMessageEntry), "PortEventMessages");
                if (entity.EntityTypeAccess == EntityTypeAccessKind.Own) {
                	WriteSenderReceiverInterfaceType(entity.SenderReceiverEntityType, writer, excludeList);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads a sender-receiver part and both port lists. It then either embeds an owned type
        /// or, when that type was excluded, stores only a reference to its id.
        /// </summary>
        internal SenderReceiverInterfacePart ReadSenderReceiverInterfacePart(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "SenderReceiverInterfacePart")) return null;
            SenderReceiverInterfacePart entity = new SenderReceiverInterfacePart(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadInterfacePart(entity, reader);
            ReadHelper.ReadList(entity, entity.PortDataElements, reader,  new ReadDelegate(parent.InterfaceElementSerializer.ReadPortDataElementEntry),"PortDataElements");
            ReadHelper.ReadList(entity, entity.PortEventMessages, reader,  new ReadDelegate(parent.InterfaceElementSerializer.ReadPortEventMessageEntry),"PortEventMessages");
			
            // The type element is optional; if the reader already stands on the part's end tag,
            // the part keeps no embedded type.
            if (reader.Name == "SenderReceiverInterfaceType")
            {
               	Guid excludeId;
               	SenderReceiverInterfaceType lib = ReadSenderReceiverInterfaceType(reader, entity, out excludeId);
                // Excluded type: store the reference and read the type element's end tag, which
                // the type reader left in place.
                if (excludeId != Guid.Empty)
                {
                    ReadHelper.SetReference(entity.SenderReceiverLibraryReference, excludeId, typeof(SenderReceiverInterfaceType));
                    reader.ReadEndElement();
                } else {
                    // Embedded type: assign it to EntityPart's non-public entityType field via
                    // reflection.
                    typeof(EntityPart).InvokeMember("entityType", 
                        BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Instance, 
                        null, entity, new object[] { lib });
                }
            }
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        internal static void WriteSenderReceiverInterfaceValue(object entity_, XmlWriter writer,
            Dictionary<EntityBase, int> excludeList)
        {
            // A null or non-matching argument produces an empty SenderReceiverInterfaceValue
            // element.
            SenderReceiverInterfaceValue entity = entity_ as SenderReceiverInterfaceValue;
            writer.WriteStartElement("SenderReceiverInterfaceValue");
            if (entity != null)
            {
                WriteInterfaceValue(entity, writer, excludeList);
                // Both lists are named by member and declaring type. "dataElementValues" and
                // "eventMessageValues" must match the names and order used in
                // ReadSenderReceiverInterfaceValue.
                WriteHelper.WriteList(entity, writer,
                    new WriteDelegate(InterfaceElementSerializer.WriteDataElementValue), "dataElementValues", typeof(SenderReceiverInterfaceValue));
                WriteHelper.WriteList(entity, writer,
                    new WriteDelegate(InterfaceElementSerializer.WriteEventMessageValue), "eventMessageValues", typeof(SenderReceiverInterfaceValue));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads value base data, then data element values, then event message values, matching the
        /// write order.
        /// </summary>
        internal SenderReceiverInterfaceValue ReadSenderReceiverInterfaceValue(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "SenderReceiverInterfaceValue")) return null;
            SenderReceiverInterfaceValue entity = new SenderReceiverInterfaceValue(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);

            ReadInterfaceValue(entity, reader);
            ReadHelper.ReadList(entity, reader, new ReadDelegate(parent.InterfaceElementSerializer.ReadDataElementValue), "dataElementValues", typeof(SenderReceiverInterfaceValue));
            ReadHelper.ReadList(entity, reader, new ReadDelegate(parent.InterfaceElementSerializer.ReadEventMessageValue), "eventMessageValues", typeof(SenderReceiverInterfaceValue));

            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }


        /// <summary>
        /// Client-server type layout: base interface-type data, areOperationsSorted, operation
        /// elements, then possible errors. Excluded entities are cut short after the helper call.
        /// </summary>
        internal static void WriteClientServerInterfaceType(object entity_, XmlWriter writer,
            Dictionary<EntityBase, int> excludeList)
        {
            ClientServerInterfaceType entity = entity_ as ClientServerInterfaceType;
            writer.WriteStartElement("ClientServerInterfaceType");
            if (entity != null) 
            { 
                if (WriteHelper.HandleExcludedEntity(entity, excludeList, writer))
                {
                    writer.WriteEndElement();
                    return;
                }
        		WriteInterfaceType(entity, writer);
        		WriteHelper.WritePlainData(entity, primitivesClientServerInterfaceType, writer, typeof(ClientServerInterfaceType));
        		WriteHelper.WriteList(entity.OperationInterfaceElements, writer,
                    new WriteDelegate(InterfaceElementSerializer.WriteOperationPart), "OperationInterfaceElements");
        		// Possible errors go through WriteApplicationError in this class rather than
        		// InterfaceElementSerializer.
        		WriteHelper.WriteList(entity.PossibleErrors, writer, 
                     new WriteDelegate(WriteApplicationError), "PossibleErrors");
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Overload that discards the excluded id, returning null for excluded or empty elements
        /// alike.
        /// </summary>
        internal ClientServerInterfaceType ReadClientServerInterfaceType(XmlReader reader, HierarchicallyEntity owner)
        {
            Guid excludeId;
            return ReadClientServerInterfaceType(reader, owner, out excludeId);
        }

        /// <summary>
        /// Same read pattern as the other interface types: check for empty or excluded, then read
        /// base data and detach the owner. Next come the primitives, operations and possible
        /// errors, before queuing the entity and reattaching its owner.
        /// </summary>
        internal ClientServerInterfaceType ReadClientServerInterfaceType(XmlReader reader, HierarchicallyEntity owner, out Guid excludeId)
        {
            excludeId = Guid.Empty;
            if (ReadHelper.HandleEmptyElement(reader, "ClientServerInterfaceType")) return null;
            if (ReadHelper.HandleExcludedEntity(reader, out excludeId)) return null;
            ClientServerInterfaceType entity = new ClientServerInterfaceType(ReadHelper.dummyOr);
            ReadInterfaceType(entity, reader);
            HierarchicallyEntity own = ReadHelper.TemporaryRemoveOwner(entity); 
            ReadHelper.ReadFields(entity, primitivesClientServerInterfaceType, reader, typeof(ClientServerInterfaceType));
            ReadHelper.ReadList(entity, entity.OperationInterfaceElements, reader, new ReadDelegate(parent.InterfaceElementSerializer.ReadOperationPart), "OperationInterfaceElements");

            // Application errors are read by this class's own ReadApplicationError, mirroring the
            // write side.
            ReadHelper.ReadList(entity, entity.PossibleErrors, reader, new ReadDelegate(ReadApplicationError), "PossibleErrors");

            context.InitCallList.Add(entity);
            entity.TrySetOwner(own, new EntityMessageContainer[0]);
            reader.ReadEndElement();
            return entity;
        }

        private static string[] primitivesClientServerInterfaceType = new string[] { "areOperationsSorted" };

        /// <summary>
        /// Writes a named entity followed by the error code, kind and temporal behaviour fields. It
        /// takes no exclude list because errors are never excluded here.
        /// </summary>
        internal static void WriteApplicationError(object entity_, XmlWriter writer)
        {
            ApplicationError entity = entity_ as ApplicationError;
            writer.WriteStartElement("ApplicationError");
            if (entity != null)
            {
                CoreSerializer.WriteNamedEntity(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesApplicationError, writer, typeof(ApplicationError));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads one application error. The owner is attached first, then named-entity data and the
        /// three primitive fields are read in write order.
        /// </summary>
        internal ApplicationError ReadApplicationError(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ApplicationError")) return null;
            ApplicationError entity = new ApplicationError(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            parent.CoreSerializer.ReadNamedEntity(entity, reader);
            ReadHelper.ReadFields(entity, primitivesApplicationError, reader, typeof(ApplicationError));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        /// <summary>
        /// Primitive field names for ApplicationError, shared by WriteApplicationError and
        /// ReadApplicationError.
        /// </summary>
        private static string[] primitivesApplicationError = new string[] { "errorCode", "errorKind", "temporalBehaviour" };

    }
}
