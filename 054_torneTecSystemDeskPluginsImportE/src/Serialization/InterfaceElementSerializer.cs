/*
 * Converts interface-element entities of a software-system model to XML on export and rebuilds
 * them from XML on import. Each entity kind has a static Write method and an instance Read method.
 * The two walk the same child elements in the same order, because each Read consumes the reader
 * sequentially and ends with ReadEndElement. Base-level helpers handle shared content first; the
 * subtype's own primitives, lists and nested entities come after it. Each Read that creates an
 * entity builds it, attaches it to the owner, fills it, queues it on the shared context's
 * InitCallList and then consumes its end tag. Reads reach the sibling serializers through the
 * parent ImportEntryClass, while writes call those serializers' static methods directly.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
    /// <summary>
    /// XML serializer with support for infostructure classes defined in the SoftwareSystems node type model namespace.
    /// </summary>

    internal class InterfaceElementSerializer
    {
        #region fields

        //callback object
        private ThisConversionContext context;
        /// <summary>
        /// Importer through which the Read methods reach CoreSerializer, VariableSerializer,
        /// SoftwareSystemSerializer and InterfaceSerializer. The static Write methods never use it,
        /// so export needs no instance of this class.
        /// </summary>
        private ImportEntryClass parent;

        /// <summary>
        /// Names of plain values that WriteHelper.WritePlainData and ReadHelper.ReadFields handle
        /// for AcknowledgementRequest. The writer and the reader of the type share this array, as
        /// every primitives array here is shared, so editing it changes both sides of the XML
        /// layout at once.
        /// </summary>
        static private string[] primitivesAcknowledgementRequest = new string[]
        {
             "accessType", "timeout"
        };

        /// <summary>
        /// Plain values of DataElementValue. They come after the inherited
        /// DataInterfaceElementValue content and before the InitValue entry and the DataFilter
        /// element, in both WriteDataElementValue and ReadDataElementValue.
        /// </summary>
        static private string[] primitivesDataElementValue = new string[]
        {
             "receiverAliveTimeout", "receiverResyncTime", "senderCanInvalidete"
        };

        /// <summary>
        /// Plain values of DataFilter, written right after its identifiable data. A DataFilter has
        /// no nested elements, so these values and the identifiable data make up its whole body.
        /// </summary>
        static private string[] primitivesDataFilter = new string[]
        {
             "filterKind", "mask", "max", "min", "occurrence", "offset", "period", "x"
        };

        /// <summary>
        /// Read and written for every DataInterfaceElementValue subtype, between the
        /// InterfaceElementValue base content and the SenderAcknowledgement list.
        /// </summary>
        static private string[] primitivesDataInterfaceElementValue = new string[]
        {
             "isRequiredComSpecAvailable"
        };

        /// <summary>
        /// Extra plain value of EventMessageValue. It follows the complete
        /// DataInterfaceElementValue content of the value.
        /// </summary>
        static private string[] primitivesEventMessageValue = new string[]
        {
             "receiverQueueLength"
        };

        /// <summary>
        /// Written just before the ModeDeclarations list. On import it is read at the same point,
        /// while the new group is detached from its owner.
        /// </summary>
        static private string[] primitivesModeDeclarationGroupType = new string[]
        {
             "areModesSorted"
        };

        /// <summary>
        /// Plain value of OperationArgument, following the variable base data that
        /// VariableSerializer handles.
        /// </summary>
        static private string[] primitivesOperationArgument = new string[]
        {
             "argumentMode"
        };

        /// <summary>
        /// Plain value of OperationValue, following the InterfaceElementValue base content.
        /// </summary>
        static private string[] primitivesOperationValue = new string[]
        {
             "serverQueueLength"
        };

        /// <summary>
        /// Holds the same single name as the PortEventMessageReceiver array, but it is passed
        /// together with typeof(PortDataElementReceiver), so each receiver type is handled against
        /// its own type.
        /// </summary>
        static private string[] primitivesPortDataElementReceiver = new string[]
        {
             "signalAge"
        };

        /// <summary>
        /// Shared by data element ports and event message ports. These values are written between
        /// the port's interface-element data and its ExtAnnotations list.
        /// </summary>
        static private string[] primitivesPortDataInterfaceElement = new string[]
        {
             "computed", "limitType", "processingType"
        };

        /// <summary>
        /// Appended after all PortEventMessage content of a receiver. The sender counterpart writes
        /// nothing beyond that shared content.
        /// </summary>
        static private string[] primitivesPortEventMessageReceiver = new string[]
        {
             "signalAge"
        };

        /// <summary>
        /// Base plain value of every InterfaceElementValue. It is written after the
        /// SoftwareSystemEntityValue data and before the PortInterfaceElement reference.
        /// </summary>
        static private string[] primitivesInterfaceElementValue = new string[]
        {
             "isProvidedComSpecAvailable"
        };

        #endregion

        #region methods

        /// <summary>
        /// Constructor of the InterfaceElementSerializer.
        /// </summary>

        internal InterfaceElementSerializer(ImportEntryClass parent)
        {
            // The parent must not be null, because its Context is read on the next line and a null
            // parent throws a NullReferenceException there.
            this.parent = parent;
            this.context = parent.Context;
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteAcknowledgementRequest(object entity_, XmlWriter writer)
        {
            // Takes object so that the method matches WriteDelegate for WriteHelper.WriteList. An
            // argument of any other type casts to null and produces an AcknowledgementRequest
            // element with no content.
            AcknowledgementRequest entity = entity_ as AcknowledgementRequest;
            writer.WriteStartElement("AcknowledgementRequest");
            if (entity != null)
            {
                // Identifiable data comes before the primitives, and ReadAcknowledgementRequest
                // reads them in that same order.
                CoreSerializer.WriteIdentifiable(entity, writer);
                WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesAcknowledgementRequest, writer, typeof(AcknowledgementRequest));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal AcknowledgementRequest ReadAcknowledgementRequest(XmlReader reader, HierarchicallyEntity owner)
        {
            // When ReadHelper.HandleEmptyElement reports an empty AcknowledgementRequest element,
            // such as the one written for a null entity, the method returns null. Nothing is then
            // constructed or added to InitCallList.
            if (ReadHelper.HandleEmptyElement(reader, "AcknowledgementRequest"))
            {
                return null;
            }
            // Constructed from ReadHelper.dummyOr and given its owner before any content is read,
            // so the owner is already set while the nested reads run.
            AcknowledgementRequest entity = new AcknowledgementRequest(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesAcknowledgementRequest, reader, typeof(AcknowledgementRequest));
            // Queued only after all of its content has been read. The same step appears in every
            // entity-creating Read method of this class.
            context.InitCallList.Add(entity);
            // Consumes the element's end tag. XmlReader.ReadEndElement throws if the reader is not
            // on an end tag, so any child that the matching Write produced but this method skipped
            // makes the import fail here.
            reader.ReadEndElement();
            return entity;
        }

        //DataElementPart

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteDataElementPart(object entity, XmlWriter writer)
        {
            // The object parameter is cast twice below: once to pass it to the base-part helper
            // and once to inspect how its type is accessed.
            writer.WriteStartElement("DataElementPart");
            if (entity != null)
            {
                WriteDataInterfaceElementPart(entity as DataElementPart, writer);
                DataElementPart temp = entity as DataElementPart;
                // The type is embedded only when access is Embedded and
                // CheckGetDataElementEntityType returns true. Otherwise just the part data is
                // written, and on import the reader then finds the end tag instead of a
                // DataElementType element.
                if (temp.EntityTypeAccess == EntityTypeAccessKind.Embedded && temp.CheckGetDataElementEntityType())
                {
                    WriteDataElementType(temp.DataElementEntityType, writer);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal DataElementPart ReadDataElementPart(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "DataElementPart"))
            {
                return null;
            }
            DataElementPart entity = new DataElementPart(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadDataInterfaceElementPart(entity, reader);
            // The embedded type is optional, so the next element's name decides whether it is
            // read. After the base data, the reader is either on a DataElementType element or on
            // the DataElementPart end tag, which is consumed below.
            if (reader.Name == "DataElementType")
            {
                // Reflection writes the read type straight into the non-public entityType field
                // declared on EntityPart, with the part as the type's owner. The field name is
                // checked only at run time, so renaming the field breaks import without a compile
                // error.
                typeof(EntityPart).InvokeMember("entityType", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[] { ReadDataElementType(reader, entity) });
            }
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //DataElementType

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteDataElementType(DataElementType entity, XmlWriter writer)
        {
            writer.WriteStartElement("DataElementType");
            if (entity != null)
            {
                // A data element type has no content of its own; its body is the shared
                // DataInterfaceElementType layout of base type data followed by the wrapped
                // Variable.
                WriteDataInterfaceElementType(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal DataElementType ReadDataElementType(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "DataElementType"))
            {
                return null;
            }
            DataElementType entity = new DataElementType(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // Reads the same base-type-then-variable sequence that WriteDataInterfaceElementType
            // emits, with this new type as owner of the variable.
            this.ReadDataInterfaceElementType(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //DataElementValue

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteDataElementValue(object entity_, XmlWriter writer)
        {
            // Cast from object so the method fits the delegate-based list writers. Any other type
            // produces an empty element.
            DataElementValue entity = entity_ as DataElementValue;
            writer.WriteStartElement("DataElementValue");
            if (entity != null)
            {
                // Full layout traced for one value: InterfaceElementValue base,
                // isRequiredComSpecAvailable, the SenderAcknowledgement list, the three
                // DataElementValue primitives, the InitValue constant entry, and finally the
                // DataFilter element.
                WriteDataInterfaceElementValue(entity, writer);
                WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesDataElementValue, writer, typeof(DataElementValue));
                VariableSerializer.WriteConstantValueEntry(entity.InitValue, writer);
                // Called even when ReceiverFilter is null. WriteDataFilter then writes an empty
                // DataFilter element, so a DataFilter element is written at this position for
                // every non-null value, and ReadDataElementValue reads that position
                // unconditionally.
                WriteDataFilter(entity.ReceiverFilter, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal DataElementValue ReadDataElementValue(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "DataElementValue"))
            {
                return null;
            }
            DataElementValue entity = new DataElementValue(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadDataInterfaceElementValue(entity, reader);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesDataElementValue, reader, typeof(DataElementValue));
            // The initial value and the filter are read with this value as their owner and
            // assigned through public properties, unlike the part types below that set private
            // fields by reflection.
            entity.InitValue = parent.VariableSerializer.ReadConstantValueEntry(reader, entity);
            entity.ReceiverFilter = this.ReadDataFilter(reader, entity);
            // Queued after the nested acknowledgements, initial value and filter have been read.
            // Any InitCallList entries those nested reads add therefore come before this value.
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //DataFilter

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteDataFilter(DataFilter entity, XmlWriter writer)
        {
            // An empty DataFilter element stands for a null filter. ReadDataFilter returns null
            // for it when HandleEmptyElement reports it as empty.
            writer.WriteStartElement("DataFilter");
            if (entity != null)
            {
                CoreSerializer.WriteIdentifiable(entity, writer);
                WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesDataFilter, writer, typeof(DataFilter));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal DataFilter ReadDataFilter(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "DataFilter"))
            {
                return null;
            }
            DataFilter entity = new DataFilter(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // Reads the identifiable data and then the filter primitives, the same order
            // WriteDataFilter uses.
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesDataFilter, reader, typeof(DataFilter));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //DataInterfaceElementPart

        /// <summary>
        /// Generated during project export.
        /// </summary>

        private static void WriteDataInterfaceElementPart(DataInterfaceElementPart entity, XmlWriter writer)
        {
            // DataInterfaceElementPart contributes no data of its own, so its content is exactly
            // the InterfaceElementPart base.
            WriteInterfaceElementPart(entity, writer);
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal void ReadDataInterfaceElementPart(DataInterfaceElementPart entity, XmlReader reader)
        {
            // Writes and reads no wrapping element, so the caller's reader position continues
            // straight into the base part data.
            ReadInterfaceElementPart(entity, reader);
        }

        //DataInterfaceElementType

        /// <summary>
        /// Generated during project export.
        /// </summary>

        private static void WriteDataInterfaceElementType(DataInterfaceElementType entity, XmlWriter writer)
        {
            WriteInterfaceElementType(entity, writer);
            // The wrapped variable is fetched from the non-public wrappedVariable field by
            // reflection and written as a nested Variable. The 'as Variable' cast yields null if
            // the field holds any other type.
            VariableSerializer.WriteVariable(typeof(DataInterfaceElementType).InvokeMember("wrappedVariable", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, entity, null) as Variable, writer);
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal void ReadDataInterfaceElementType(DataInterfaceElementType entity, XmlReader reader)
        {
            ReadInterfaceElementType(entity, reader);
            // The variable is read with the type as its owner and then stored back into the same
            // non-public field that the writer read it from.
            Variable var = parent.VariableSerializer.ReadVariable(reader, entity);
            typeof(DataInterfaceElementType).InvokeMember("wrappedVariable", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[] { var });
        }

        //DataInterfaceElementValue

        /// <summary>
        /// Generated during project export.
        /// </summary>

        private static void WriteDataInterfaceElementValue(DataInterfaceElementValue entity, XmlWriter writer)
        {
            // Order: base value content, then the required-comspec flag, then each
            // SenderAcknowledgement entry as an AcknowledgementRequest element inside a list named
            // SenderAcknowledgement.
            WriteInterfaceElementValue(entity, writer);
            WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesDataInterfaceElementValue, writer, typeof(DataInterfaceElementValue));
            WriteHelper.WriteList(entity.SenderAcknowledgement, writer, new WriteDelegate(WriteAcknowledgementRequest), "SenderAcknowledgement");
        }

        /// <summary>
        /// Mirrors WriteDataInterfaceElementValue step by step. The list items are built by
        /// ReadAcknowledgementRequest and collected into entity.SenderAcknowledgement.
        /// </summary>
        internal void ReadDataInterfaceElementValue(DataInterfaceElementValue entity, XmlReader reader)
        {
            this.ReadInterfaceElementValue(entity, reader);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesDataInterfaceElementValue, reader, typeof(DataInterfaceElementValue));
            ReadHelper.ReadList(entity, entity.SenderAcknowledgement, reader, new ReadDelegate(ReadAcknowledgementRequest), "SenderAcknowledgement");
        }

        //EventMessagePart

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteEventMessagePart(object entity, XmlWriter writer)
        {
            writer.WriteStartElement("EventMessagePart");
            if (entity != null)
            {
                // The embedded type is written whenever access is Embedded, with no additional
                // check as in WriteDataElementPart. A null EventMessageEntityType therefore
                // becomes an empty EventMessageType element.
                WriteDataInterfaceElementPart(entity as EventMessagePart, writer);
                EventMessagePart temp = entity as EventMessagePart;
                if (temp.EntityTypeAccess == EntityTypeAccessKind.Embedded)
                {
                    WriteEventMessageType(temp.EventMessageEntityType, writer);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal EventMessagePart ReadEventMessagePart(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "EventMessagePart"))
            {
                return null;
            }
            EventMessagePart entity = new EventMessagePart(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadDataInterfaceElementPart(entity, reader);
            // Same optional-element pattern as DataElementPart. The type is read only when the
            // next element is EventMessageType; an empty one returns null, which is stored into
            // entityType.
            if (reader.Name == "EventMessageType")
            {
                typeof(EntityPart).InvokeMember("entityType", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[] { ReadEventMessageType(reader, entity) });
            }
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //EventMessageType

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteEventMessageType(EventMessageType entity, XmlWriter writer)
        {
            writer.WriteStartElement("EventMessageType");
            if (entity != null)
            {
                // An event message type reuses the data-interface type layout unchanged: base type
                // data followed by the wrapped Variable.
                WriteDataInterfaceElementType(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal EventMessageType ReadEventMessageType(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "EventMessageType"))
            {
                return null;
            }
            EventMessageType entity = new EventMessageType(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadDataInterfaceElementType(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //EventMessageValue

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteEventMessageValue(object entity_, XmlWriter writer)
        {
            EventMessageValue entity = entity_ as EventMessageValue;
            writer.WriteStartElement("EventMessageValue");
            if (entity != null)
            {
                // EventMessageValue content is the full DataInterfaceElementValue body followed by
                // receiverQueueLength. It has no initial value or filter, unlike DataElementValue.
                WriteDataInterfaceElementValue(entity, writer);
                WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesEventMessageValue, writer, typeof(EventMessageValue));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal EventMessageValue ReadEventMessageValue(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "EventMessageValue"))
            {
                return null;
            }
            EventMessageValue entity = new EventMessageValue(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // Reads the inherited value content before the single extra primitive, matching
            // WriteEventMessageValue.
            this.ReadDataInterfaceElementValue(entity, reader);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesEventMessageValue, reader, typeof(EventMessageValue));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //ExtPortAnnotation

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteExtPortAnnotation(object entity_, XmlWriter writer)
        {
            ExtPortAnnotation entity = entity_ as ExtPortAnnotation;
            writer.WriteStartElement("ExtPortAnnotation");
            if (entity != null)
            {
                // An annotation carries only string-attribute data from CoreSerializer. This
                // method is the per-item writer for a port's ExtAnnotations list.
                CoreSerializer.WriteStringAttributeBase(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal ExtPortAnnotation ReadExtPortAnnotation(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ExtPortAnnotation"))
            {
                return null;
            }
            ExtPortAnnotation entity = new ExtPortAnnotation(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // Read counterpart of WriteStringAttributeBase. The owner is set beforehand, so the
            // annotation is attached to its port element while it is being filled.
            parent.CoreSerializer.ReadStringAttribute(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //ModeDeclaration

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteModeDeclaration(object entity_, XmlWriter writer)
        {
            ModeDeclaration entity = entity_ as ModeDeclaration;
            writer.WriteStartElement("ModeDeclaration");
            if (entity != null)
            {
                // A mode declaration holds only named-entity data. It is the per-item writer for
                // ModeDeclarationGroupType.ModeDeclarations.
                CoreSerializer.WriteNamedEntity(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal ModeDeclaration ReadModeDeclaration(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ModeDeclaration"))
            {
                return null;
            }
            ModeDeclaration entity = new ModeDeclaration(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // Reads only the named-entity data before the end tag, matching the writer.
            parent.CoreSerializer.ReadNamedEntity(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //ModeDeclarationGroupPart

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteModeDeclarationGroupPart(object entity_, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            // excludeList is passed down to the embedded group type, where
            // WriteHelper.HandleExcludedEntity decides whether that type's content is written.
            ModeDeclarationGroupPart entity = entity_ as ModeDeclarationGroupPart;
            writer.WriteStartElement("ModeDeclarationGroupPart");
            if (entity != null)
            {
                WriteInterfaceElementPart(entity, writer);
                // For any access kind other than Embedded, no type element is written. The reader
                // then leaves entityType unset and the part has no embedded group.
                if (entity.EntityTypeAccess == EntityTypeAccessKind.Embedded)
                {
                    WriteModeDeclarationGroupType(entity.ModeDeclarationGroupEntityType, writer, excludeList);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal ModeDeclarationGroupPart ReadModeDeclarationGroupPart(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ModeDeclarationGroupPart"))
            {
                return null;
            }
            ModeDeclarationGroupPart entity = new ModeDeclarationGroupPart(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadInterfaceElementPart(entity, reader);
            if (reader.Name == "ModeDeclarationGroupType")
            {
                // Two outcomes. If excludeId comes back non-empty, the group was written as
                // excluded, so the part's library reference is set to that id instead. If
                // excludeId is Guid.Empty, the read group is stored in entityType, and an empty
                // group element leaves null there.
                Guid excludeId;
                ModeDeclarationGroupType temp = ReadModeDeclarationGroupType(reader, entity, out excludeId);
                if (excludeId != Guid.Empty)
                {
                    ReadHelper.SetReference(entity.ModeDeclarationGroupLibraryReference, excludeId, typeof(ModeDeclarationGroupType));
                    // Closes the ModeDeclarationGroupType element. ReadModeDeclarationGroupType
                    // returns on an excluded entity without reading that end tag, so this call is
                    // needed before the part's own end tag below.
                    reader.ReadEndElement();
                }
                else
                {
                    typeof(EntityPart).InvokeMember("entityType", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[] { temp });
                }
            }
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //ModeDeclarationGroupType

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteModeDeclarationGroupType(object entity_, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            ModeDeclarationGroupType entity = entity_ as ModeDeclarationGroupType;
            writer.WriteStartElement("ModeDeclarationGroupType");
            // When HandleExcludedEntity handles the group, the group's own content is skipped and
            // only what that helper writes appears inside the element. The reader recognises this
            // case with ReadHelper.HandleExcludedEntity.
            if (entity != null && !WriteHelper.HandleExcludedEntity(entity, excludeList, writer))
            {
                WriteInterfaceElementType(entity, writer);
                WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesModeDeclarationGroupType, writer, typeof(ModeDeclarationGroupType));
                // The modes come before the package group reference and the default mode.
                // ReadModeDeclarationGroupType reads them in that sequence.
                WriteHelper.WriteList(entity.ModeDeclarations, writer, new WriteDelegate(WriteModeDeclaration), "ModeDeclarations");
                CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
                // The default mode is taken from a non-public field by reflection and written as
                // an ObjectReference. The 'as' cast passes null on if the field holds another
                // type.
                object defaultMode = typeof(ModeDeclarationGroupType).InvokeMember("defaultMode", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, entity, new object[] { });
                CoreSerializer.WriteObjectReference(defaultMode as ObjectReference, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal ModeDeclarationGroupType ReadModeDeclarationGroupType(XmlReader reader, HierarchicallyEntity owner)
        {
            // Overload for callers that do not need the exclusion id. An excluded group returns
            // null and its id is discarded.
            Guid excludeId;
            return ReadModeDeclarationGroupType(reader, owner, out excludeId);
        }

        internal ModeDeclarationGroupType ReadModeDeclarationGroupType(XmlReader reader, HierarchicallyEntity owner, out Guid excludeId)
        {
            // Set to Guid.Empty before anything else, so both the empty-element path and the
            // full-read path report no exclusion. Within this method, only HandleExcludedEntity
            // can assign another value.
            excludeId = Guid.Empty;
            if (ReadHelper.HandleEmptyElement(reader, "ModeDeclarationGroupType"))
            {
                return null;
            }
            // Excluded groups return before anything is constructed. The element's end tag is left
            // for the caller to consume, as ReadModeDeclarationGroupPart does.
            if (ReadHelper.HandleExcludedEntity(reader, out excludeId))
            {
                return null;
            }    
            ModeDeclarationGroupType entity = new ModeDeclarationGroupType(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadInterfaceElementType(entity, reader);
            // The new group is detached from its owner while
            // its fields, modes, package reference and default mode are read. It is reattached at
            // the end, after it has been queued for initialization.
            HierarchicallyEntity oldOwner = ReadHelper.TemporaryRemoveOwner(entity);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesModeDeclarationGroupType, reader, typeof(ModeDeclarationGroupType));
            ReadHelper.ReadList(entity, entity.ModeDeclarations, reader, new ReadDelegate(ReadModeDeclaration), "ModeDeclarations");
            // A temporary reference is created first so that ReadGroupReference has an existing
            // object to fill in.
            entity.PackageGroupReference = ObjectReference.CreateTemporaryReference(null, null);
            parent.CoreSerializer.ReadGroupReference(entity.PackageGroupReference, reader);
            // The default mode is optional on import. It is read only when the next element is
            // ObjectReference, is created as a new reference owned by the group, and is stored in
            // the non-public defaultMode field.
            if (reader.Name == "ObjectReference")
            {
                ObjectReference defaultMode = parent.CoreSerializer.ReadNewObjectReference(reader, entity);
                typeof(ModeDeclarationGroupType).InvokeMember("defaultMode", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[] { defaultMode });
            }
            context.InitCallList.Add(entity);
            entity.TrySetOwner(oldOwner);
            reader.ReadEndElement();
            return entity;
        }

        //ModeDeclarationGroupValue

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteModeDeclarationGroupValue(object entity_, XmlWriter writer)
        {
            ModeDeclarationGroupValue entity = entity_ as ModeDeclarationGroupValue;
            writer.WriteStartElement("ModeDeclarationGroupValue");
            if (entity != null)
            {
                // A mode declaration group value carries only the InterfaceElementValue base
                // content.
                WriteInterfaceElementValue(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal ModeDeclarationGroupValue ReadModeDeclarationGroupValue(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ModeDeclarationGroupValue"))
            {
                return null;
            }
            ModeDeclarationGroupValue entity = new ModeDeclarationGroupValue(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadInterfaceElementValue(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //OperationArgument

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteOperationArgument(object entity_, XmlWriter writer)
        {
            OperationArgument entity = entity_ as OperationArgument;
            writer.WriteStartElement("OperationArgument");
            if (entity != null)
            {
                // An argument reuses the variable base layout from VariableSerializer and then
                // adds argumentMode. This method is the per-item writer for
                // OperationType.Arguments.
                VariableSerializer.WriteVariableBase(entity, writer);
                WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesOperationArgument, writer, typeof(OperationArgument));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal OperationArgument ReadOperationArgument(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OperationArgument"))
            {
                return null;
            }
            OperationArgument entity = new OperationArgument(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // This ReadVariable overload takes the entity and fills this argument in place. The
            // (reader, owner) form used for wrapped variables instead returns a new Variable.
            parent.VariableSerializer.ReadVariable(entity, reader);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesOperationArgument, reader, typeof(OperationArgument));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //OperationPart

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteOperationPart(object entity_, XmlWriter writer)
        {
            OperationPart entity = entity_ as OperationPart;
            writer.WriteStartElement("OperationPart");
            if (entity != null)
            {
                WriteInterfaceElementPart(entity, writer);
                // The operation type is embedded only for Embedded access. There is no null check,
                // so a null OperationEntityType becomes an empty OperationType element.
                if (entity.EntityTypeAccess == EntityTypeAccessKind.Embedded)
                {
                    WriteOperationType(entity.OperationEntityType, writer);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal OperationPart ReadOperationPart(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OperationPart"))
            {
                return null;
            }
            OperationPart entity = new OperationPart(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadInterfaceElementPart(entity, reader);
            // The type is optional and detected by the element name. When present, it is read with
            // the part as owner and set into EntityPart's non-public entityType field.
            if (reader.Name == "OperationType")
            {
                typeof(EntityPart).InvokeMember("entityType", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[] { ReadOperationType(reader, entity) });
            }
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //OperationType

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteOperationType(OperationType entity, XmlWriter writer)
        {
            writer.WriteStartElement("OperationType");
            if (entity != null)
            {
                WriteInterfaceElementType(entity, writer);
                // Arguments is a list of OperationArgument elements. PossibleErrors is a list of
                // plain object references written by CoreSerializer.
                WriteHelper.WriteList(entity.Arguments, writer, new WriteDelegate(WriteOperationArgument), "Arguments");
                WriteHelper.WriteList(entity.PossibleErrors, writer, new WriteDelegate(CoreSerializer.WriteObjectReference), "PossibleErrors");
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal OperationType ReadOperationType(XmlReader reader, HierarchicallyEntity owner)
        {

            if (ReadHelper.HandleEmptyElement(reader, "OperationType"))
            {
                return null;
            }
            OperationType entity = new OperationType(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadInterfaceElementType(entity, reader);
            ReadHelper.ReadList(entity, entity.Arguments, reader, new ReadDelegate(ReadOperationArgument), "Arguments");
            // The possible errors are read as new ObjectReference instances through the parent's
            // CoreSerializer, matching the writer's use of WriteObjectReference.
            ReadHelper.ReadList(entity, entity.PossibleErrors, reader, new ReadDelegate(parent.CoreSerializer.ReadNewObjectReference), "PossibleErrors");
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //OperationValue

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WriteOperationValue(object entity_, XmlWriter writer)
        {
            OperationValue entity = entity_ as OperationValue;
            writer.WriteStartElement("OperationValue");
            if (entity != null)
            {
                // An operation value consists of the InterfaceElementValue base followed by
                // serverQueueLength.
                WriteInterfaceElementValue(entity, writer);
                WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesOperationValue, writer, typeof(OperationValue));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal OperationValue ReadOperationValue(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OperationValue"))
            {
                return null;
            }
            OperationValue entity = new OperationValue(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadInterfaceElementValue(entity, reader);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesOperationValue, reader, typeof(OperationValue));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //PortDataElement

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortDataElement(PortDataElement entity, XmlWriter writer)
        {
            // A PortDataElement adds nothing beyond the PortDataInterfaceElement layout. The
            // concrete receiver and sender methods supply the wrapping element.
            WritePortDataInterfaceElement(entity, writer);
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal void ReadPortDataElement(PortDataElement entity, XmlReader reader)
        {
            ReadPortDataInterfaceElement(entity, reader);
        }

        //PortDataElementEntry

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortDataElementEntry(object entity, XmlWriter writer)
        {
            // Dispatches on the runtime subtype. A receiver is written as a
            // PortDataElementReceiver element, a sender as a PortDataElementSender element, null
            // as an empty PortDataElement element, and an object of any other type writes nothing.
            if (entity == null)
            {
                writer.WriteElementString("PortDataElement", string.Empty);
            }
            else if (entity is PortDataElementReceiver)
            {
                WritePortDataElementReceiver(entity as PortDataElementReceiver, writer);
            }
            else if (entity is PortDataElementSender)
            {
                WritePortDataElementSender(entity as PortDataElementSender, writer);
            }
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortDataElement ReadPortDataElementEntry(XmlReader reader, HierarchicallyEntity owner)
        {
            // Chooses the reader from the current element name. On the empty PortDataElement
            // placeholder, Read steps past it and null is returned. On any other unmatched name,
            // null is returned without moving the reader.
            switch (reader.Name)
            {
                case "PortDataElementReceiver":
                    return ReadPortDataElementReceiver(reader, owner);
                case "PortDataElementSender":
                    return ReadPortDataElementSender(reader, owner);
                case "PortDataElement":
                    reader.Read();
                    return null;
            }
            return null;
        }

        //PortDataElementReceiver

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortDataElementReceiver(object entity_, XmlWriter writer)
        {
            PortDataElementReceiver entity = entity_ as PortDataElementReceiver;
            writer.WriteStartElement("PortDataElementReceiver");
            if (entity != null)
            {
                WritePortDataElement(entity, writer);
                // The receiver adds signalAge after the shared PortDataElement content. The sender
                // writes only the shared content.
                WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesPortDataElementReceiver, writer, typeof(PortDataElementReceiver));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortDataElementReceiver ReadPortDataElementReceiver(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "PortDataElementReceiver"))
            {
                return null;
            }
            PortDataElementReceiver entity = new PortDataElementReceiver(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // Reads the shared port content and then signalAge, in the order the writer used.
            this.ReadPortDataElement(entity, reader);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesPortDataElementReceiver, reader, typeof(PortDataElementReceiver));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //PortDataElementSender

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortDataElementSender(PortDataElementSender entity, XmlWriter writer)
        {
            writer.WriteStartElement("PortDataElementSender");
            if (entity != null)
            {
                // Takes the typed parameter, so callers pass it a PortDataElementSender directly,
                // as WritePortDataElementEntry does after its type test.
                WritePortDataElement(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortDataElementSender ReadPortDataElementSender(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "PortDataElementSender"))
            {
                return null;
            }
            PortDataElementSender entity = new PortDataElementSender(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadPortDataElement(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //PortDataInterfaceElement

        /// <summary>
        /// Generated during project export.
        /// </summary>

        private static void WritePortDataInterfaceElement(PortDataInterfaceElement entity, XmlWriter writer)
        {
            // Layout for data element ports and event message ports: named entity, the
            // InterfaceElementEntityPart reference, the three port primitives, and then the
            // ExtAnnotations list of ExtPortAnnotation elements.
            WritePortInterfaceElement(entity, writer);
            WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesPortDataInterfaceElement, writer, typeof(PortDataInterfaceElement));
            WriteHelper.WriteList(entity.ExtAnnotations, writer, new WriteDelegate(WriteExtPortAnnotation), "ExtAnnotations");
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal void ReadPortDataInterfaceElement(PortDataInterfaceElement entity, XmlReader reader)
        {
            ReadPortInterfaceElement(entity, reader);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesPortDataInterfaceElement, reader, typeof(PortDataInterfaceElement));
            // Annotation items are built by ReadExtPortAnnotation and collected into the port's
            // existing ExtAnnotations list.
            ReadHelper.ReadList(entity, entity.ExtAnnotations, reader, new ReadDelegate(ReadExtPortAnnotation), "ExtAnnotations");
        }

        //PortEventMessage

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortEventMessage(object entity_, XmlWriter writer)
        {
            PortEventMessage entity = entity_ as PortEventMessage;
            // PortEventMessage contributes nothing of its own and writes no wrapping element. The
            // calling receiver or sender method provides the element name.
            WritePortDataInterfaceElement(entity, writer);
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal void ReadPortEventMessage(PortEventMessage entity, XmlReader reader)
        {
            ReadPortDataInterfaceElement(entity, reader);
        }

        //PortEventMessageEntry

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortEventMessageEntry(object entity, XmlWriter writer)
        {
            // Same dispatch as WritePortDataElementEntry. Receiver and sender get their own
            // elements, null gets an empty PortEventMessage element, and any other type writes
            // nothing.
            if (entity == null)
            {
                writer.WriteElementString("PortEventMessage", string.Empty);
            }
            else if (entity is PortEventMessageReceiver)
            {
                WritePortEventMessageReceiver(entity as PortEventMessageReceiver, writer);
            }
            else if (entity is PortEventMessageSender)
            {
                WritePortEventMessageSender(entity as PortEventMessageSender, writer);
            }
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortEventMessage ReadPortEventMessageEntry(XmlReader reader, HierarchicallyEntity owner)
        {
            // The PortEventMessage placeholder is stepped over with Read and gives null. Unknown
            // names give null without moving the reader.
            switch (reader.Name)
            {
                case "PortEventMessageReceiver":
                    return ReadPortEventMessageReceiver(reader, owner);
                case "PortEventMessageSender":
                    return ReadPortEventMessageSender(reader, owner);
                case "PortEventMessage":
                    reader.Read();
                    return null;
            }
            return null;
        }

        //PortEventMessageReceiver

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortEventMessageReceiver(PortEventMessageReceiver entity, XmlWriter writer)
        {
            writer.WriteStartElement("PortEventMessageReceiver");
            if (entity != null)
            {
                WritePortEventMessage(entity, writer);
                // The receiver appends signalAge after the shared event message content. The
                // sender has no extra value.
                WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesPortEventMessageReceiver, writer, typeof(PortEventMessageReceiver));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortEventMessageReceiver ReadPortEventMessageReceiver(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "PortEventMessageReceiver"))
            {
                return null;
            }
            PortEventMessageReceiver entity = new PortEventMessageReceiver(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // Reads the shared port content before the receiver-only field.
            this.ReadPortEventMessage(entity, reader);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesPortEventMessageReceiver, reader, typeof(PortEventMessageReceiver));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //PortEventMessageSender

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortEventMessageSender(PortEventMessageSender entity, XmlWriter writer)
        {
            writer.WriteStartElement("PortEventMessageSender");
            if (entity != null)
            {
                // Sender and receiver share all content except signalAge, so only the element name
                // distinguishes a sender with no extras.
                WritePortEventMessage(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortEventMessageSender ReadPortEventMessageSender(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "PortEventMessageSender"))
            {
                return null;
            }
            PortEventMessageSender entity = new PortEventMessageSender(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadPortEventMessage(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //PortInterfaceElement

        /// <summary>
        /// Generated during project export.
        /// </summary>

        private static void WritePortInterfaceElement(PortInterfaceElement entity, XmlWriter writer)
        {
            // Every port interface element starts with named-entity data followed by its
            // InterfaceElementEntityPart reference.
            CoreSerializer.WriteNamedEntity(entity, writer);
            CoreSerializer.WriteObjectReference(entity.InterfaceElementEntityPart, writer);
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal void ReadPortInterfaceElement(PortInterfaceElement entity, XmlReader reader)
        {
            parent.CoreSerializer.ReadNamedEntity(entity, reader);
            // The reference is read into the object the port already holds, not into a newly
            // created one, so entity.InterfaceElementEntityPart must be non-null before this call.
            parent.CoreSerializer.ReadExistingObjectReference(entity.InterfaceElementEntityPart, reader);
        }

        //PortModeDeclarationGroupEntry

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortModeDeclarationGroupEntry(object entity, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            // The sender type is tested before the receiver type. Null writes an empty
            // PortModeDeclarationGroup element, and any other type writes nothing.
            if (entity == null)
            {
                writer.WriteElementString("PortModeDeclarationGroup", string.Empty);
            }
            else if (entity is PortModeDeclarationGroupSender)
            {
                WritePortModeDeclarationGroupSender(entity as PortModeDeclarationGroupSender, writer, excludeList);
            }
            else if (entity is PortModeDeclarationGroupReceiver)
            {
                WritePortModeDeclarationGroupReceiver(entity as PortModeDeclarationGroupReceiver, writer, excludeList);
            }
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortModeDeclarationGroup ReadPortModeDeclarationGroupEntry(XmlReader reader, HierarchicallyEntity owner)
        {
            // Only the sender and receiver element names are recognised. Any other name returns
            // null without advancing the reader.
            switch (reader.Name)
            {
                case "PortModeDeclarationGroupSender":
                    return ReadPortModeDeclarationGroupSender(reader, owner);
                case "PortModeDeclarationGroupReceiver":
                    return ReadPortModeDeclarationGroupReceiver(reader, owner);
            }
            return null;
        }

        //PortModeDeclarationGroup

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortModeDeclarationGroup(PortModeDeclarationGroup entity, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            // After the port data, the owning mode switch interface part is written through
            // InterfaceSerializer, and excludeList is passed on to it.
            WritePortInterfaceElement(entity, writer);
            InterfaceSerializer.WriteModeSwitchInterfacePart(entity.OwnerModeSwitchPart, writer, excludeList);
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal void ReadPortModeDeclarationGroup(PortModeDeclarationGroup entity, XmlReader reader)
        {
            ReadPortInterfaceElement(entity, reader);
            // The mode switch part is read with the port as owner and stored by reflection into
            // the non-public ownerModeSwitchPart field.
            typeof(PortModeDeclarationGroup).InvokeMember("ownerModeSwitchPart", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[] { parent.InterfaceSerializer.ReadModeSwitchInterfacePart(reader, entity) });
        }

        //PortModeDeclarationGroupReceiver

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortModeDeclarationGroupReceiver(PortModeDeclarationGroupReceiver entity, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            writer.WriteStartElement("PortModeDeclarationGroupReceiver");
            if (entity != null)
            {
                // Receiver and sender mode groups have identical content; the element name is all
                // that tells them apart on import.
                WritePortModeDeclarationGroup(entity, writer, excludeList);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortModeDeclarationGroupReceiver ReadPortModeDeclarationGroupReceiver(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "PortModeDeclarationGroupReceiver"))
            {
                return null;
            }
            PortModeDeclarationGroupReceiver entity = new PortModeDeclarationGroupReceiver(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // The shared mode-group content includes the nested mode switch interface part, which
            // is read before this receiver is queued.
            this.ReadPortModeDeclarationGroup(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //PortModeDeclarationGroupSender

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortModeDeclarationGroupSender(PortModeDeclarationGroupSender entity, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            writer.WriteStartElement("PortModeDeclarationGroupSender");
            if (entity != null)
            {
                WritePortModeDeclarationGroup(entity, writer, excludeList);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortModeDeclarationGroupSender ReadPortModeDeclarationGroupSender(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "PortModeDeclarationGroupSender"))
            {
                return null;
            }
            PortModeDeclarationGroupSender entity = new PortModeDeclarationGroupSender(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // Same content as the receiver path; only the constructed type differs.
            this.ReadPortModeDeclarationGroup(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //PortOperation

        /// <summary>
        /// Generated during project export.
        /// </summary>

        private static void WritePortOperation(PortOperation entity, XmlWriter writer)
        {
            // PortOperation adds nothing to the PortInterfaceElement base layout.
            WritePortInterfaceElement(entity, writer);
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal void ReadPortOperation(PortOperation entity, XmlReader reader)
        {
            ReadPortInterfaceElement(entity, reader);
        }

        //PortOperationEntry

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortOperationEntry(object entity, XmlWriter writer)
        {
            // Client is tested before server. Null writes an empty PortOperation element, and
            // other types write nothing.
            if (entity == null)
            {
                writer.WriteElementString("PortOperation", string.Empty);
            }
            else if (entity is PortOperationClient)
            {
                WritePortOperationClient(entity as PortOperationClient, writer);
            }
            else if (entity is PortOperationServer)
            {
                WritePortOperationServer(entity as PortOperationServer, writer);
            }
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortOperation ReadPortOperationEntry(XmlReader reader, HierarchicallyEntity owner)
        {
            // Only the server and client names are matched. Anything else returns null and leaves
            // the reader where it was.
            switch (reader.Name)
            {
                case "PortOperationServer":
                    return ReadPortOperationServer(reader, owner);
                case "PortOperationClient":
                    return ReadPortOperationClient(reader, owner);
            }
            return null;
        }

        //PortOperationClient

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortOperationClient(PortOperationClient entity, XmlWriter writer)
        {
            writer.WriteStartElement("PortOperationClient");
            if (entity != null)
            {
                // Client and server operation ports write the same base content under different
                // element names.
                WritePortOperation(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortOperationClient ReadPortOperationClient(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "PortOperationClient"))
            {
                return null;
            }
            PortOperationClient entity = new PortOperationClient(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            // Reads the named-entity data and the part reference shared by all port operations.
            this.ReadPortOperation(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        //PortOperationServer

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal static void WritePortOperationServer(PortOperationServer entity, XmlWriter writer)
        {
            writer.WriteStartElement("PortOperationServer");
            if (entity != null)
            {
                // Same body as the client writer, wrapped in a PortOperationServer element.
                WritePortOperation(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Can only be created from import, never be an existing instance.
        /// </summary>

        internal PortOperationServer ReadPortOperationServer(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "PortOperationServer"))
            {
                return null;
            }
            PortOperationServer entity = new PortOperationServer(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            this.ReadPortOperation(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        #region for abstract types without concrete members

        //InterfaceElementPart

        /// <summary>
        /// Generated during project export.
        /// </summary>

        private static void WriteInterfaceElementPart(InterfaceElementPart entity, XmlWriter writer)
        {
            // Base content of every interface-element part comes from SoftwareSystemSerializer, so
            // every part subtype written here starts with the same data.
            SoftwareSystemSerializer.WriteSoftwareSystemEntityPart(entity, writer);
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal void ReadInterfaceElementPart(InterfaceElementPart entity, XmlReader reader)
        {
            // Read counterpart reached through the parent's SoftwareSystemSerializer instance.
            parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityPart(entity, reader);
        }

        //InterfaceElementType

        /// <summary>
        /// Generated during project export.
        /// </summary>

        private static void WriteInterfaceElementType(InterfaceElementType entity, XmlWriter writer)
        {
            // Base content of every interface-element type, written before any subtype-specific
            // data such as the wrapped variable or the operation arguments.
            SoftwareSystemSerializer.WriteSoftwareSystemEntityType(entity, writer);
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal void ReadInterfaceElementType(InterfaceElementType entity, XmlReader reader)
        {
            parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityType(entity, reader);
        }

        //InterfaceElementValue

        /// <summary>
        /// Generated during project export.
        /// </summary>

        private static void WriteInterfaceElementValue(InterfaceElementValue entity, XmlWriter writer)
        {
            // Every InterfaceElementValue ends its base section with the
            // isProvidedComSpecAvailable flag and a reference to its PortInterfaceElement.
            SoftwareSystemSerializer.WriteSoftwareSystemEntityValue(entity, writer);
            WriteHelper.WritePlainData(entity, InterfaceElementSerializer.primitivesInterfaceElementValue, writer, typeof(InterfaceElementValue));
            CoreSerializer.WriteObjectReference(entity.PortInterfaceElement, writer);
        }

        /// <summary>
        /// Generated during project export.
        /// </summary>

        internal void ReadInterfaceElementValue(InterfaceElementValue entity, XmlReader reader)
        {
            parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityValue(entity, reader);
            ReadHelper.ReadFields(entity, InterfaceElementSerializer.primitivesInterfaceElementValue, reader, typeof(InterfaceElementValue));
            // The port reference is filled into the PortInterfaceElement object the value already
            // holds, in the same way ReadPortInterfaceElement fills its part reference.
            parent.CoreSerializer.ReadExistingObjectReference(entity.PortInterfaceElement, reader);
        }

        #endregion
        #endregion
    }
}
