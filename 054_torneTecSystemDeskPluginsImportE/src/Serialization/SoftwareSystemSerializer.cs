/*
 * Converts software-system entities to and from XML. A file header carries its tool description,
 * and a whole software system carries its top-level composition type, its top-level component
 * value and a package group reference. Thin pass-throughs pass base entity-type, part and value
 * data on to CoreSerializer for the port and component serializers. Element-based readers use the
 * same pattern as the writers: a null result for an empty element, an entity created with
 * ReadHelper.dummyOr, the owner set, fields read in write order, then the end tag consumed.
 * ReadSoftwareSystem also records each system's Id in the parent's SoftwareSystemIds.
 */
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
    /// <summary>
    /// generated class for object graph serialization
    /// </summary>
    internal class SoftwareSystemSerializer
    {
        #region --- Serialization ---
        #region --- Basics ---
        private ThisConversionContext context = null;
        private ImportEntryClass parent = null;
        /// <summary>
        /// Captures the parent's context when constructed, so the parent must already hold it.
        /// </summary>
        internal SoftwareSystemSerializer(ImportEntryClass parent)
        {
            this.parent = parent;
            this.context = parent.Context;
        }
        #endregion

        #region --- class XSoftwareSystemFile ---
        /// <summary>
        /// Identifiable data, then notation and urIdentifier, then a nested
        /// SoftwareSystemToolDescription element; null input gives an empty element.
        /// </summary>
        internal static void WriteXSoftwareSystemFile(object entity_, System.Xml.XmlWriter writer)
        {
            XSoftwareSystemFile entity = entity_ as XSoftwareSystemFile;
            writer.WriteStartElement("XSoftwareSystemFile");
            if (entity != null)
            {
                CoreSerializer.WriteIdentifiable(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesXSoftwareSystemFile, writer, typeof(XSoftwareSystemFile));
                WriteSoftwareSystemToolDescription(entity.Tool, writer);
            }
            writer.WriteEndElement();
        }

        internal torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile ReadXSoftwareSystemFile(XmlReader reader,
            torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "XSoftwareSystemFile"))
            {
                return null;
            }
            XSoftwareSystemFile entity = new XSoftwareSystemFile(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            this.parent.CoreSerializer.ReadIdentifiable(entity, reader);
            ReadHelper.ReadFields(entity, primitivesXSoftwareSystemFile, reader, typeof(XSoftwareSystemFile));
            // The tool description is read with the file as its owner; an empty element assigns
            // null to Tool.
            entity.Tool = ReadSoftwareSystemToolDescription(reader, entity);
            this.context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        #endregion

        #region --- class SoftwareSystemToolDescription ---
        /// <summary>
        /// Writes named-entity data and toolVersion; a null description still produces an empty
        /// element.
        /// </summary>
        internal static void WriteSoftwareSystemToolDescription(
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemToolDescription entity, System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("SoftwareSystemToolDescription");
            if (entity != null)
            {
                CoreSerializer.WriteNamedEntity(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesSoftwareSystemToolDescription, writer, typeof(SoftwareSystemToolDescription));
            }
            writer.WriteEndElement();
        }

        internal torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemToolDescription ReadSoftwareSystemToolDescription(XmlReader reader,
            torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "SoftwareSystemToolDescription"))
            {
                return null;
            }
            SoftwareSystemToolDescription entity = new SoftwareSystemToolDescription(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            this.parent.CoreSerializer.ReadNamedEntity(entity, reader);
            ReadHelper.ReadFields(entity, primitivesSoftwareSystemToolDescription, reader, typeof(SoftwareSystemToolDescription));
            this.context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        #endregion

        #region --- class SoftwareSystemEntityType ---
        /// <summary>
        /// Adds nothing beyond the core entity-type data; WritePortType calls this before writing
        /// port-specific fields.
        /// </summary>
        internal static void WriteSoftwareSystemEntityType(
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType entity, System.Xml.XmlWriter writer)
        {
            CoreSerializer.WriteEntityType(entity, writer);
        }

        internal void ReadSoftwareSystemEntityType(
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType entity, XmlReader reader)
        {
            this.parent.CoreSerializer.ReadEntityType(entity, reader);
        }
        #endregion

        #region --- class SoftwareSystemEntityPart ---

        internal static void WriteSoftwareSystemEntityPart(
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityPart entity, System.Xml.XmlWriter writer)
        {
            CoreSerializer.WriteEntityPart(entity, writer);
        }

        internal void ReadSoftwareSystemEntityPart(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityPart entity, XmlReader reader)
        {
            this.parent.CoreSerializer.ReadEntityPart(entity, reader);
        }
       #endregion

        #region --- class SoftwareSystem ---
        /// <summary>
        /// The top-level composition type, component value and package group reference follow the
        /// namespace data in this order, and ReadSoftwareSystem relies on it.
        /// </summary>
        internal static void WriteSoftwareSystem(object entity_, System.Xml.XmlWriter writer, 
            Dictionary<EntityBase, int> excludeList)
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem entity = entity_ as SoftwareSystem;
            writer.WriteStartElement("SoftwareSystem");
            if (entity != null)
            {
                CoreSerializer.WriteNamespace(entity, writer);
                ComponentSerializer.WriteCompositionType(entity.TopLevelCompositionType, writer, excludeList);
                ComponentSerializer.WriteSoftwareComponentValueEntry(entity.TopLevelComponentValue, writer, excludeList);
                CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
            }
            writer.WriteEndElement();
        }

        internal torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem ReadSoftwareSystem(XmlReader reader,
            torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "SoftwareSystem"))
            {
                return null;
            }
            SoftwareSystem entity = new SoftwareSystem(ReadHelper.dummyOr);
            // Unlike the other readers, the system is put on InitCallList before its contents are
            // read, so it is registered ahead of the entities created while reading its children.
            context.InitCallList.Add(entity);
            entity.TrySetOwner(owner);
            this.parent.CoreSerializer.ReadNamespace(entity, reader);
            entity.TopLevelCompositionType = this.parent.ComponentSerializer.ReadCompositionType(reader, entity);
            // topLevelCompositionValue is a non-public field, so the component value read with
            // this system as owner is stored through reflection.
            typeof(SoftwareSystem).InvokeMember("topLevelCompositionValue", 
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.NonPublic, 
                null, entity, new object[] { 
						this.parent.ComponentSerializer.ReadSoftwareComponentValueEntry(reader, entity) });
            this.parent.CoreSerializer.ReadGroupReference(entity.PackageGroupReference, reader);
            reader.ReadEndElement();
            // Runs only after the end tag has been consumed, so the Id is recorded only once the
            // whole SoftwareSystem element has been read.
            this.parent.Parent.SoftwareSystemIds.Add(entity.Id);
            return entity;
        }
        #endregion

        #region --- class SoftwareSystemEntityValue ---
        internal static void WriteSoftwareSystemEntityValue(
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue entity, System.Xml.XmlWriter writer)
        {
            CoreSerializer.WriteEntityValue(entity, writer);
        }

        internal void ReadSoftwareSystemEntityValue(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue entity, XmlReader reader)
        {
            this.parent.CoreSerializer.ReadEntityValue(entity, reader);
        }
        #endregion

        #region Primitive fields
        /// <summary>
        /// Field names of XSoftwareSystemFile that are written and read as plain values.
        /// </summary>
        private static string[] primitivesXSoftwareSystemFile = new string[] {
				"notation", 
				"urIdentifier"};
        #endregion

        #region Primitive fields
        /// <summary>
        /// Field names of SoftwareSystemToolDescription that are written and read as plain values.
        /// </summary>
        private static string[] primitivesSoftwareSystemToolDescription = new string[] {
				"toolVersion"};
        #endregion
    #endregion
    }
}
