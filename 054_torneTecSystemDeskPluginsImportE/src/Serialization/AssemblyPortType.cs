/*
 * Converts port entities (assembly and delegation port parts, their port types, and port values)
 * to and from XML elements. Each static Write method opens an element named after the entity type.
 * It hands base-class data to the software-system and core serializers, then writes primitive
 * fields from the name arrays below, and writes child lists through interface-serializer
 * delegates. Each instance Read method follows the same order: it returns null for an empty
 * element, creates the entity with ReadHelper.dummyOr, sets its owner, reads the same pieces,
 * registers the entity in the shared context's InitCallList, and consumes the end tag. Sibling
 * serializers and the context are reached through the ImportEntryClass given to the constructor.
 */
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
    /// <summary>
    /// generated class for object graph serialization
    /// </summary>
    internal class PortSerializer
    {
        #region --- Serialization ---
        #region --- Basics ---
        /// <summary>
        /// Shared conversion context; every Read method here appends the entity it builds to this
        /// context's InitCallList.
        /// </summary>
        private ThisConversionContext context = null;
        private ImportEntryClass parent = null;

        /// <summary>
        /// The context is copied from the parent once, so parent.Context must already be set when
        /// this serializer is created, and a context the parent gets later is not seen here.
        /// </summary>
        internal PortSerializer(ImportEntryClass parent)
        {
            this.parent = parent;
            this.context = parent.Context;
        }
        #endregion

        #region --- class AssemblyPortPart ---
        /// <summary>
        /// Takes object so it can serve as a list-writing delegate; an input that is null or not an
        /// AssemblyPortPart still produces an AssemblyPortPart element with no content, which the
        /// read side detects with HandleEmptyElement and turns into null.
        /// </summary>
        internal static void WriteAssemblyPortPart(object entity_, System.Xml.XmlWriter writer, 
            Dictionary<EntityBase, int> excludeList)
        {
            AssemblyPortPart entity = entity_ as AssemblyPortPart;
            writer.WriteStartElement("AssemblyPortPart");
            if (entity != null)
            {
                WritePortPart(entity, writer);
                CoreSerializer.WriteObjectReference(entity.DelegateToPort, writer);
                // The port type is embedded only when the part owns its type (access kind Entity);
                // otherwise no AssemblyPortType element follows, and the reader decides by
                // checking the next element's name.
                if (entity.EntityTypeAccess == torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.Entity)
                {
                    WriteAssemblyPortType(entity.AssemblyEntityType, writer, excludeList);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the elements in exactly the order WriteAssemblyPortPart wrote them: base part
        /// data, the delegate-to-port reference, then the optional AssemblyPortType.
        /// </summary>
        internal AssemblyPortPart ReadAssemblyPortPart(XmlReader reader, 
            torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "AssemblyPortPart"))
            {
                return null;
            }
            // The entity is constructed with ReadHelper.dummyOr and is filled in field by field
            // from the XML afterwards.
            AssemblyPortPart entity = new AssemblyPortPart(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadPortPart(entity, reader);
            // Passes the part's existing DelegateToPort object to be filled from the reader,
            // rather than assigning a new reference.
            parent.CoreSerializer.ReadExistingObjectReference(entity.DelegateToPort, reader);
            if (reader.Name == "AssemblyPortType")
            {
                // EntityPart keeps its type in the non-public field entityType, so it is set
                // through reflection; the type is read with this part as its owner.
                typeof(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityPart).InvokeMember("entityType", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, entity, new object[] {
						ReadAssemblyPortType(reader, entity)});
            }
            context.InitCallList.Add(entity);
            // ReadEndElement throws unless the reader is on this element's end tag, so every child
            // written by the writer must already have been consumed.
            reader.ReadEndElement();
            return entity;
        }
        #endregion

        #region --- class PortPart ---
        /// <summary>
        /// Writes no element of its own: it emits the base part data and then the isPortUnused
        /// field inside the caller's element, and ReadPortPart must read them in the same order.
        /// </summary>
        internal static void WritePortPart(PortPart entity, System.Xml.XmlWriter writer)
        {
            SoftwareSystemSerializer.WriteSoftwareSystemEntityPart(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesPortPart, writer, typeof(PortPart));
        }

        internal void ReadPortPart(PortPart entity, XmlReader reader)
        {
            this.parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityPart(entity, reader);
            ReadHelper.ReadFields(entity, primitivesPortPart, reader, typeof(PortPart));
           
        }
        #endregion

        #region --- class DelegationPortPart ---
        /// <summary>
        /// Same shape as WriteAssemblyPortPart, but without a delegate-to-port reference; the
        /// embedded type is a DelegationPortType.
        /// </summary>
        internal static void WriteDelegationPortPart(object entity_, System.Xml.XmlWriter writer, 
            Dictionary<EntityBase, int> excludeList)
        {
            DelegationPortPart entity = entity_ as DelegationPortPart;
            writer.WriteStartElement("DelegationPortPart");
            if (entity != null)
            {
                WritePortPart(entity, writer);
                if (entity.EntityTypeAccess == torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.Entity)
                {
                    WriteDelegationPortType(entity.DelegationPortEntityType, writer, excludeList);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirrors WriteDelegationPortPart: base part data, then a DelegationPortType element if
        /// the next element has that name.
        /// </summary>
        internal DelegationPortPart ReadDelegationPortPart(XmlReader reader, 
            torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "DelegationPortPart"))
            {
                return null;
            }
            DelegationPortPart entity = new DelegationPortPart(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadPortPart(entity, reader);
            if (reader.Name == "DelegationPortType")
            {
                typeof(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityPart).InvokeMember("entityType", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, entity, new object[] {
						ReadDelegationPortType(reader, entity)});
            }
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        #endregion

        #region --- class AssemblyPortType ---
        /// <summary>
        /// A null type yields an empty AssemblyPortType element, which ReadAssemblyPortType maps
        /// back to null.
        /// </summary>
        internal static void WriteAssemblyPortType(AssemblyPortType entity, System.Xml.XmlWriter writer, 
            Dictionary<EntityBase, int> excludeList)
        {
            writer.WriteStartElement("AssemblyPortType");
            if (entity != null)
            {
                WritePortType(entity, writer, excludeList);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// All content comes from ReadPortType, so the element layout is exactly what WritePortType
        /// produces.
        /// </summary>
        internal AssemblyPortType ReadAssemblyPortType(XmlReader reader, 
            torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "AssemblyPortType"))
            {
                return null;
            }
            AssemblyPortType entity = new AssemblyPortType(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadPortType(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        #endregion

        #region --- class DelegationPortType ---
        /// <summary>
        /// Unlike AssemblyPortType, this does not go through WritePortType: it writes only
        /// hierarchical-entity data, the id field declared on Identifiable, and the reference to
        /// the corresponding assembly port, so no interface lists are stored for delegation port
        /// types.
        /// </summary>
        internal static void WriteDelegationPortType(DelegationPortType entity, System.Xml.XmlWriter writer, 
            Dictionary<EntityBase, int> excludeList)
        {
            writer.WriteStartElement("DelegationPortType");
            if (entity != null)
            {
                CoreSerializer.WriteHierarchicallyEntity(entity, writer);
                // The id is written as a plain field looked up on Identifiable, the type that
                // declares it.
                WriteHelper.WritePlainData(entity, new string[] { 
						"id"}, writer, typeof(torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable));
                CoreSerializer.WriteObjectReference(entity.CorrespondingAssemblyPort, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads back the three pieces in the order WriteDelegationPortType wrote them; the
        /// corresponding-assembly-port reference object is filled in place.
        /// </summary>
        internal DelegationPortType ReadDelegationPortType(XmlReader reader, 
            torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "DelegationPortType"))
            {
                return null;
            }
            DelegationPortType entity = new DelegationPortType(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            this.parent.CoreSerializer.ReadHierarchicallyEntity(entity, reader);
            ReadHelper.ReadFields(entity, new string[] { 
						"id"}, reader, typeof(torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable));
            this.parent.CoreSerializer.ReadExistingObjectReference(entity.CorrespondingAssemblyPort, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        #endregion

        #region --- class PortType ---
        /// <summary>
        /// The six interface lists are written in a fixed order (Clients, ModeReceiver, ModeSender,
        /// Receiver, Sender, Server), and ReadPortType reads them back in that same order.
        /// Reordering either side breaks round-tripping.
        /// </summary>
        internal static void WritePortType(PortType entity, System.Xml.XmlWriter writer, 
            Dictionary<EntityBase, int> excludeList)
        {
            SoftwareSystemSerializer.WriteSoftwareSystemEntityType(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesPortType, writer, typeof(PortType));
            WriteHelper.WriteList(entity.Clients, writer, new WriteDelegateExclude(
                InterfaceSerializer.WriteClientServerInterfacePart), "Clients", excludeList);
            WriteHelper.WriteList(entity.ModeReceiver, writer, new WriteDelegateExclude(
                InterfaceSerializer.WriteModeSwitchInterfacePart), "ModeReceiver", excludeList);
            WriteHelper.WriteList(entity.ModeSender, writer, new WriteDelegateExclude(
                InterfaceSerializer.WriteModeSwitchInterfacePart), "ModeSender", excludeList);
            WriteHelper.WriteList(entity.Receiver, writer, new WriteDelegateExclude(
                InterfaceSerializer.WriteSenderReceiverInterfacePart), "Receiver", excludeList);
            WriteHelper.WriteList(entity.Sender, writer, new WriteDelegateExclude(
                InterfaceSerializer.WriteSenderReceiverInterfacePart), "Sender", excludeList);
            WriteHelper.WriteList(entity.Server, writer, new WriteDelegateExclude(
                InterfaceSerializer.WriteClientServerInterfacePart), "Server", excludeList);
        }

        /// <summary>
        /// Lists are read into the entity's existing collections, with the port type passed as the
        /// owner of each interface part.
        /// </summary>
        internal void ReadPortType(PortType entity, XmlReader reader)
        {
            this.parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityType(entity, reader);
            ReadHelper.ReadFields(entity, primitivesPortType, reader, typeof(PortType));
            ReadHelper.ReadList(entity, entity.Clients, reader, new ReadDelegate(
                                    this.parent.InterfaceSerializer.ReadClientServerInterfacePart), "Clients");
            ReadHelper.ReadList(entity, entity.ModeReceiver, reader, new ReadDelegate(
                                    this.parent.InterfaceSerializer.ReadModeSwitchInterfacePart), "ModeReceiver");
            ReadHelper.ReadList(entity, entity.ModeSender, reader, new ReadDelegate(
                                    this.parent.InterfaceSerializer.ReadModeSwitchInterfacePart), "ModeSender");
            ReadHelper.ReadList(entity, entity.Receiver, reader, new ReadDelegate(
                                    this.parent.InterfaceSerializer.ReadSenderReceiverInterfacePart), "Receiver");
            ReadHelper.ReadList(entity, entity.Sender, reader, new ReadDelegate(
                                    this.parent.InterfaceSerializer.ReadSenderReceiverInterfacePart), "Sender");
            ReadHelper.ReadList(entity, entity.Server, reader, new ReadDelegate(
                                    this.parent.InterfaceSerializer.ReadClientServerInterfacePart), "Server");
        }
        #endregion

        #region --- class PortValue ---
        /// <summary>
        /// Unlike PortType, the value lists are selected by field name on PortValue (for example
        /// clientValues) rather than passed as collections, and the virtual delegation port part is
        /// written last as a named reference.
        /// </summary>
        internal static void WritePortValue(object entity_, System.Xml.XmlWriter writer, 
            Dictionary<EntityBase, int> excludeList)
        {
            PortValue entity = entity_ as PortValue;
            writer.WriteStartElement("PortValue");
            if (entity != null)
            {
                SoftwareSystemSerializer.WriteSoftwareSystemEntityValue(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesPortValue, writer, typeof(PortValue));
                WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(
                        InterfaceSerializer.WriteClientServerInterfaceValue), "clientValues", typeof(PortValue), 
                    excludeList);
                WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(
                        InterfaceSerializer.WriteModeSwitchInterfaceValue), "modeSwitchReceiverValues", 
                    typeof(PortValue), excludeList);
                WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(
                        InterfaceSerializer.WriteModeSwitchInterfaceValue), "modeSwitchSenderValues", 
                    typeof(PortValue), excludeList);
                WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(
                        InterfaceSerializer.WriteSenderReceiverInterfaceValue), "receiverValues", typeof(PortValue), 
                    excludeList);
                WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(
                        InterfaceSerializer.WriteSenderReceiverInterfaceValue), "senderValues", typeof(PortValue), 
                    excludeList);
                WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(
                        InterfaceSerializer.WriteClientServerInterfaceValue), "serverValues", typeof(PortValue), 
                    excludeList);
                CoreSerializer.WriteNamedObjectReference(entity.VirtualDelegationPortPart, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the base value, primitives, the six named lists in write order, and then fills the
        /// existing VirtualDelegationPortPart reference object.
        /// </summary>
        internal PortValue ReadPortValue(XmlReader reader, 
            torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "PortValue"))
            {
                return null;
            }
            PortValue entity = new PortValue(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            this.parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityValue(entity, reader);
            ReadHelper.ReadFields(entity, primitivesPortValue, reader, typeof(PortValue));
            ReadHelper.ReadList(entity, reader, new ReadDelegate(parent.InterfaceSerializer.ReadClientServerInterfaceValue), 
                "clientValues", typeof(PortValue));
            ReadHelper.ReadList(entity, reader, new ReadDelegate(parent.InterfaceSerializer.ReadModeSwitchInterfaceValue), 
                "modeSwitchReceiverValues", typeof(PortValue));
            ReadHelper.ReadList(entity, reader, new ReadDelegate(parent.InterfaceSerializer.ReadModeSwitchInterfaceValue), 
                "modeSwitchSenderValues", typeof(PortValue));
            ReadHelper.ReadList(entity, reader, new ReadDelegate(
                    parent.InterfaceSerializer.ReadSenderReceiverInterfaceValue), "receiverValues", typeof(PortValue));
            ReadHelper.ReadList(entity, reader, new ReadDelegate(
                    parent.InterfaceSerializer.ReadSenderReceiverInterfaceValue), "senderValues", typeof(PortValue));
            ReadHelper.ReadList(entity, reader, new ReadDelegate(parent.InterfaceSerializer.ReadClientServerInterfaceValue), 
                "serverValues", typeof(PortValue));
            this.parent.CoreSerializer.ReadNamedObjectReference(entity.VirtualDelegationPortPart, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        #endregion


        #region Primitive fields
        /// <summary>
        /// Field names of PortPart that are written and read as plain values by name.
        /// </summary>
        private static string[] primitivesPortPart = new string[] {
				"isPortUnused"};
        #endregion

        #region Primitive fields
        /// <summary>
        /// Field names of PortType that are written and read as plain values.
        /// </summary>
        private static string[] primitivesPortType = new string[] {
				"isClientServerSorted", 
				"isModeSwitchSorted", 
				"isSenderReceiverSorted"};
        #endregion

        #region Primitive fields
        /// <summary>
        /// Field names of PortValue that are written and read as plain values.
        /// </summary>
        private static string[] primitivesPortValue = new string[] {
				"areClientServerSorted", 
				"areModeSwitchSorted", 
				"areSenderReceiverSorted", 
				"externalDefined"};
        #endregion
    #endregion
    }
}
