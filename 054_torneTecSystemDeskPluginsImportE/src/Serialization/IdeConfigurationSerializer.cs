/*
 * Converts IdeProjectConfig entities to and from an "IdeProjectConfig" XML element. Writing always
 * emits the element and leaves it without content when the entity is null. Reading returns null
 * when HandleEmptyElement reports an empty element. Otherwise it builds the entity, sets its
 * owner, reads identity data and then the listed fields, and queues the entity in the shared
 * context.
 */
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
    internal class IdeConfigurationSerializer
    {
        private ThisConversionContext context;
        private ImportEntryClass parent;

        internal IdeConfigurationSerializer(ImportEntryClass parent)
        {
            this.parent = parent;
            this.context = parent.Context;
        }

        #region static read and write methods
        internal static void WriteIdeProjectConfig(IdeProjectConfig entity, XmlWriter writer)
        {
            writer.WriteStartElement("IdeProjectConfig");
            // A null entity still produces the start and end tags, with nothing between them.
            if (entity != null) {
                CoreSerializer.WriteIdentifiable(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesIdeProjectConfig, writer, typeof(IdeProjectConfig));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writing and reading both use this one name list, so a name added here is both written
        /// and read.
        /// </summary>
        static string[] primitivesIdeProjectConfig = new string[]{"argument", "description", "ideConfig", "vcConfig", "workDir"};

        internal IdeProjectConfig ReadIdeProjectConfig(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "IdeProjectConfig"))
                return null;

            IdeProjectConfig entity = new IdeProjectConfig(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            ReadHelper.ReadFields(entity, primitivesIdeProjectConfig, reader, typeof(IdeProjectConfig));
            // The entity is handed to the context's init list for later processing rather than
            // finished here.
            context.InitCallList.Add(entity);

            // Consumes the closing tag so the caller's reader sits just past this element.
            reader.ReadEndElement(); //IdeProjectConfig

            return entity;
        }
        #endregion //static read and write methods
    }
}
