/*
 * Writes and reads the generic ECU configuration container and its parameter values, which the Com
 * serializers use as the base of every container they handle. A container is stored as its
 * namespace data, the fields in primitivesEcuConfigurationContainer, then lists of parameter
 * values, references and sub-containers. Sub-containers recurse through the same methods, each
 * wrapped in its own EcuConfigurationContainer element.
 */
using System.Xml;

using System.Windows.Forms;

using torneTec.SystemDesk.Entities;

using torneTec.SystemDesk.ImportExportBasics;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
	internal class EcuConfigurationCoreSerializer
	{
		ThisConversionContext context;
		ImportEntryClass parent;

		internal EcuConfigurationCoreSerializer(ImportEntryClass parent)
		{
			this.parent = parent;
			context = parent.Context;
		}

		/// <summary>
		/// Writes only the container's content, not an enclosing element; callers supply the
		/// element, and the read side must follow this exact order.
		/// </summary>
		internal static void  WriteEcuConfigurationContainer(EcuConfigurationContainer entity, XmlWriter writer)
		{
			CoreSerializer.WriteNamespace(entity, writer);
			WriteHelper.WritePlainData(entity, primitivesEcuConfigurationContainer, writer, typeof(EcuConfigurationContainer));
			WriteHelper.WriteList(entity.ParameterValues, writer, new WriteDelegate(WriteParameterValue), "ParameterValues");
			WriteHelper.WriteList(entity.ReferenceValues, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "ReferenceValues");
			// Sub-containers recurse: each is wrapped by WriteEcuConfigurationContainerBase and so
			// can have sub-containers of its own.
			WriteHelper.WriteList(entity.SubContainers, writer, new WriteDelegate(WriteEcuConfigurationContainerBase), "SubContainers");
		}

		internal static void WriteEcuConfigurationContainerBase(object entity_, XmlWriter writer)
		{
			EcuConfigurationContainer entity = entity_ as EcuConfigurationContainer;
			
			writer.WriteStartElement("EcuConfigurationContainer");
			if (entity != null)
				WriteEcuConfigurationContainer(entity, writer);
			writer.WriteEndElement();
		}


		/// <summary>
		/// This overload has the reader-and-owner shape that ReadDelegate takes, which is how it
		/// serves as the sub-container reader in the list below.
		/// </summary>
		internal EcuConfigurationContainer ReadEcuConfigurationContainer(XmlReader reader, HierarchicallyEntity owner)
		{
			return ReadEcuConfigurationContainerBase(reader, owner);
		}

		/// <summary>
		/// Returns null for an empty EcuConfigurationContainer element; otherwise builds a plain
		/// container, fills it and consumes its end tag.
		/// </summary>
		internal EcuConfigurationContainer ReadEcuConfigurationContainerBase(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "EcuConfigurationContainer"))
				return null;

			EcuConfigurationContainer item = new EcuConfigurationContainer(ReadHelper.dummyOr);
			item.TrySetOwner(owner);
			
			ReadEcuConfigurationContainer(item, reader);
			
			context.InitCallList.Add(item);
			reader.ReadEndElement();
			return item;
		}

		internal void  ReadEcuConfigurationContainer(EcuConfigurationContainer entity, XmlReader reader)
		{
			parent.CoreSerializer.ReadNamespace(entity, reader);
			ReadHelper.ReadFields(entity, primitivesEcuConfigurationContainer, reader, typeof(EcuConfigurationContainer));
			ReadHelper.ReadList(entity, entity.ParameterValues, reader, new ReadDelegate(ReadParameterValue), "ParameterValues");
			// Reference entries are read by the CoreSerializer's ReadNewNamedObjectReference, the
			// list counterpart to writing each one with WriteNamedObjectReference.
			ReadHelper.ReadList(entity, entity.ReferenceValues, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "ReferenceValues");
			// The delegate binds to the reader-and-owner overload, so every nested container goes
			// through ReadEcuConfigurationContainerBase.
			ReadHelper.ReadList(entity, entity.SubContainers, reader, new ReadDelegate(ReadEcuConfigurationContainer), "SubContainers");
		}


		

		/// <summary>
		/// Stores the identifiable data, then the fields in primitivesParameterValue, inside a
		/// ParameterValue element.
		/// </summary>
		internal static void  WriteParameterValue(object entity_, XmlWriter writer)
		{
			ParameterValue entity = entity_ as ParameterValue;
			
			writer.WriteStartElement("ParameterValue");
			if (entity != null)
			{
				CoreSerializer.WriteIdentifiable(entity, writer);
			}
			WriteHelper.WritePlainData(entity, primitivesParameterValue, writer, typeof(ParameterValue));
			writer.WriteEndElement();
		}

		internal ParameterValue ReadParameterValue(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "ParameterValue"))
				return null;

			ParameterValue item = new ParameterValue(ReadHelper.dummyOr);
			item.TrySetOwner(owner);

			parent.CoreSerializer.ReadIdentifiable(item, reader);
			ReadHelper.ReadFields(item, primitivesParameterValue, reader, typeof(ParameterValue));
			
			context.InitCallList.Add(item);
			reader.ReadEndElement();
			return item;
		}

		static string[] primitivesEcuConfigurationContainer ={
					"definitionReference",
					"isSupportedBySystemDesk"};
		static string[] primitivesParameterValue ={
					"definitionReference",
					"embeddedType",
					"valueString"};
	}
}
