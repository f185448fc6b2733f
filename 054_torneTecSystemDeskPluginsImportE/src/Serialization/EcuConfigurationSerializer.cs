/*
 * Converts ECU configuration entities to and from XML, with one element per entity type. Each
 * static Write method opens the element, writes base data, plain fields and children in a fixed
 * order. The matching instance Read method consumes them in that same order, so both sides must
 * change together. The readers that create an entity build it with ReadHelper.dummyOr, set its
 * owner, fill it, add it to the shared context's InitCallList and then consume the end element.
 * Nested types are delegated to sibling serializers reached through the parent import object.
 */
namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization {
	#region using

	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.EcuConfigurations;
	using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
	using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
	using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
	using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using System.Windows.Forms;
	using System.Xml;

	#endregion using

	internal class EcuConfigurationSerializer {
		/// <summary>
		/// Taken from the parent at construction and shared with it; readers append each entity
		/// they create to its InitCallList.
		/// </summary>
		private ThisConversionContext context;
		private ImportEntryClass parent;

		internal EcuConfigurationSerializer(ImportEntryClass parent) {
			this.parent = parent;
			context = parent.Context;
		}

		#region CFunctionName

		/// <summary>
		/// Field names handed to WritePlainData and ReadFields, which move these values by name
		/// against the CFunctionName type.
		/// </summary>
		private static string[] primitivesCFunctionName=new string[] {"name"};

		/// <summary>
		/// A null or non-CFunctionName argument still writes an element with no content, so a
		/// reader always finds an element at this position.
		/// </summary>
		internal static void WriteCFunctionName(object entity_,XmlWriter writer) {
			CFunctionName entity=entity_ as CFunctionName;
			writer.WriteStartElement("CFunctionName");
			if (null!=entity) {
				CoreSerializer.WriteIdentifiable(entity,writer);
				WriteHelper.WritePlainData(entity,primitivesCFunctionName,writer,typeof(CFunctionName));
			}
			writer.WriteEndElement();// CFunctionName
		}

		internal CFunctionName ReadCFunctionName(XmlReader reader,HierarchicallyEntity owner) {
			// The content-less element written for a null entity is read back as null, and nothing
			// else is consumed here.
			if (ReadHelper.HandleEmptyElement(reader,"CFunctionName")) return null;
			CFunctionName ret=new CFunctionName(ReadHelper.dummyOr);
			ret.TrySetOwner(owner,null);
			parent.CoreSerializer.ReadIdentifiable(ret,reader);
			ReadHelper.ReadFields(ret,primitivesCFunctionName,reader,typeof(CFunctionName));
			context.InitCallList.Add(ret);
			reader.ReadEndElement();// CFunctionName
			return ret;
		}

		#endregion CFunctionName
		#region CommonPublishedInformation

		/// <summary>
		/// Version and identifier fields are written and read in this listed order, so reordering
		/// the array changes the XML layout.
		/// </summary>
		private static string[] primitivesCommonPublishedInformation=new string[] {"arMajorVersion","arMinorVersion","arPatchVersion","moduleID","swMajorVersion","swMinorVersion","swPatchVersion","vendorApiInfix","vendorID"};

		internal static void WriteCommonPublishedInformation(CommonPublishedInformation entity,XmlWriter writer) {
			writer.WriteStartElement("CommonPublishedInformation");
			if (null!=entity) {
				CoreSerializer.WriteIdentifiable(entity,writer);
				WriteHelper.WritePlainData(entity,primitivesCommonPublishedInformation,writer,typeof(CommonPublishedInformation));
			}
			writer.WriteEndElement();// CommonPublishedInformation
		}

		internal CommonPublishedInformation ReadCommonPublishedInformation(XmlReader reader,HierarchicallyEntity owner) {
			if (ReadHelper.HandleEmptyElement(reader,"CommonPublishedInformation")) return null;
			CommonPublishedInformation ret=new CommonPublishedInformation(ReadHelper.dummyOr);
			ret.TrySetOwner(owner,null);
			parent.CoreSerializer.ReadIdentifiable(ret,reader);
			ReadHelper.ReadFields(ret,primitivesCommonPublishedInformation,reader,typeof(CommonPublishedInformation));
			context.InitCallList.Add(ret);
			reader.ReadEndElement();// CommonPublishedInformation
			return ret;
		}

		#endregion CommonPublishedInformation
		#region EcuConfiguration

		/// <summary>
		/// Unlike the other writers, a null entity is written with WriteElementString and an empty
		/// string. This is also how the generated-configuration recursion below ends.
		/// </summary>
		internal static void WriteEcuConfiguration(object entity_,XmlWriter writer) {
			EcuConfiguration entity=entity_ as EcuConfiguration;
			if (null==entity) {
				writer.WriteElementString("EcuConfiguration",string.Empty);
				return;// null conversion
			}
			writer.WriteStartElement("EcuConfiguration");
			CoreSerializer.WriteNamespace(entity,writer);
			ComConfigurations.WriteComConfiguration(entity.Com,writer);
			WriteEcuConfigurationCommon(entity.Common,writer);
			CoreSerializer.WriteNamedObjectReference(entity.Ecu,writer);
			// Recursive: the generated configuration is nested as another EcuConfiguration
			// element, and a null one ends the nesting with an empty element.
			WriteEcuConfiguration(entity.GeneratedEcuConfiguration,writer);
			IdeConfigurationSerializer.WriteIdeProjectConfig(entity.IdeProjectConfigData,writer);
			WriteHelper.WriteList(entity.Modules,writer,new WriteDelegate(WriteModuleConfiguration),"Modules");
			OsConfigurationsSerializer.WriteOSConfiguration(entity.OS,writer);
			CoreSerializer.WriteGroupReference(entity.PackageGroupReference,writer);
			RteConfigurationSerializer.WriteRteConfiguration(entity.Rte,writer);
			writer.WriteEndElement();// EcuConfiguration
		}

		internal EcuConfiguration ReadEcuConfiguration(XmlReader reader,HierarchicallyEntity owner) {
			if (ReadHelper.HandleEmptyElement(reader,"EcuConfiguration")) return null;
			EcuConfiguration ret=new EcuConfiguration(ReadHelper.dummyOr);
			ret.TrySetOwner(owner,null);
			parent.CoreSerializer.ReadNamespace(ret,reader);
			ret.Com=parent.ComConfigurations.ReadComConfiguration(reader,ret);
			ret.Common=ReadEcuConfigurationCommon(reader,ret);
			parent.CoreSerializer.ReadNamedObjectReference(ret.Ecu,reader);
			// The nested configuration is read with the outer owner rather than ret as its owner.
			EcuConfiguration generatedEcuConfiguration_ = ReadEcuConfiguration(reader,owner);
			// The property is assigned only when an element with content was read, so a null
			// result leaves its current value untouched.
			if (null!=generatedEcuConfiguration_) ret.GeneratedEcuConfiguration=generatedEcuConfiguration_;
			ret.IdeProjectConfigData=parent.IdeConfigurationSerializer.ReadIdeProjectConfig(reader,owner);
			ReadHelper.ReadList(ret,ret.Modules,reader,new ReadDelegate(ReadModuleConfiguration),"Modules");
			ret.OS=parent.OsConfigurationsSerializer.ReadOSConfiguration(reader,ret);
			// The package reference is built fresh with type PackageGroup and filled here, in the
			// position the writer used before Rte. It is only attached to ret after the Rte
			// configuration has been read.
			ObjectReference package_=new ObjectReference(null,typeof(PackageGroup));
			parent.CoreSerializer.ReadGroupReference(package_,reader);
			ret.Rte=parent.RteConfigurationSerializer.ReadRteConfiguration(reader,ret);
			ret.PackageGroupReference=package_;
			context.InitCallList.Add(ret);
			reader.ReadEndElement();// EcuConfiguration
			return ret;
		}

		#endregion EcuConfiguration
		#region EcuConfigurationCommon

		/// <summary>
		/// Writes the same base fields as a plain ModuleConfiguration, followed by the Pdus list,
		/// inside its own element name.
		/// </summary>
		internal static void WriteEcuConfigurationCommon(EcuConfigurationCommon entity,XmlWriter writer) {
			writer.WriteStartElement("EcuConfigurationCommon");
			if (null!=entity) {
				WriteModuleConfigurationBase(entity,writer);
				WriteHelper.WriteList(entity.Pdus,writer,new WriteDelegate(WritePdu),"Pdus");
			}
			writer.WriteEndElement();// EcuConfigurationCommon
		}

		internal EcuConfigurationCommon ReadEcuConfigurationCommon(XmlReader reader,HierarchicallyEntity owner) {
			if (ReadHelper.HandleEmptyElement(reader,"EcuConfigurationCommon")) return null;
			EcuConfigurationCommon ret=new EcuConfigurationCommon(ReadHelper.dummyOr);
			ret.TrySetOwner(owner,null);
			// Uses the overload that fills an existing entity, mirroring
			// WriteModuleConfigurationBase on the write side.
			ReadModuleConfiguration(ret,reader);
			ReadHelper.ReadList(ret,ret.Pdus,reader,new ReadDelegate(ReadPdu),"Pdus");
			context.InitCallList.Add(ret);
			reader.ReadEndElement();// EcuConfigurationCommon
			return ret;
		}

		#endregion EcuConfigurationCommon
		#region ModuleConfiguration

		private static string[] primitivesModuleConfiguration=new string[] {"definitionReference"};

		/// <summary>
		/// Chooses the element by runtime type, testing subclasses first so each keeps its own
		/// element name. A null argument fails every test and becomes an empty ModuleConfiguration
		/// element.
		/// </summary>
		internal static void WriteModuleConfiguration(object entity_,XmlWriter writer) {
			ModuleConfiguration entity=entity_ as ModuleConfiguration;
			if (entity is ComConfiguration) {
				ComConfigurations.WriteComConfiguration(entity as ComConfiguration,writer);
				return;
			}
			if (entity is EcuConfigurationCommon) {
				WriteEcuConfigurationCommon(entity as EcuConfigurationCommon,writer);
				return;
			}
			if (entity is OSConfiguration) {
				OsConfigurationsSerializer.WriteOSConfiguration(entity as OSConfiguration,writer);
				return;
			}
			if (entity is RteConfiguration) {
				RteConfigurationSerializer.WriteRteConfiguration(entity as RteConfiguration,writer);
				return;
			}
			writer.WriteStartElement("ModuleConfiguration");
			if (null!=entity) {
				WriteModuleConfigurationBase(entity,writer);
			}
			writer.WriteEndElement();// ModuleConfiguration
		}

		/// <summary>
		/// Opens no element of its own, since the caller supplies it. The order is namespace,
		/// definitionReference, CommonPublishedInformation, Container list, then package group
		/// reference.
		/// </summary>
		internal static void WriteModuleConfigurationBase(ModuleConfiguration entity,XmlWriter writer) {
			CoreSerializer.WriteNamespace(entity,writer);
			WriteHelper.WritePlainData(entity,primitivesModuleConfiguration,writer,typeof(ModuleConfiguration));
			WriteCommonPublishedInformation(entity.CommonInformation,writer);
			WriteHelper.WriteList(entity.Container,writer,new WriteDelegate(EcuConfigurationCoreSerializer.WriteEcuConfigurationContainerBase),"Container");
			CoreSerializer.WriteGroupReference(entity.PackageGroupReference,writer);
		}

		internal ModuleConfiguration ReadModuleConfiguration(XmlReader reader,HierarchicallyEntity owner) {
			// Dispatches on the current element name. An unrecognised name returns null without
			// the reader being advanced here, and an empty plain element also returns null.
			switch (reader.Name) {
			case "ComConfiguration":
				return parent.ComConfigurations.ReadComConfiguration(reader,owner);
			case "EcuConfigurationCommon":
				return ReadEcuConfigurationCommon(reader,owner);
			case "OSConfiguration":
				return parent.OsConfigurationsSerializer.ReadOSConfiguration(reader,owner);
			case "RteConfiguration":
				return parent.RteConfigurationSerializer.ReadRteConfiguration(reader,owner);
			case "ModuleConfiguration":
				if (ReadHelper.HandleEmptyElement(reader,"ModuleConfiguration")) return null;
				break;
			default:
				return null;
			}
			// Only a plain ModuleConfiguration element reaches this point. Like the other
			// readers, it is added to InitCallList.
			ModuleConfiguration ret=new ModuleConfiguration(ReadHelper.dummyOr);
			ret.TrySetOwner(owner,null);
			ReadModuleConfiguration(ret,reader);
			context.InitCallList.Add(ret);
			reader.ReadEndElement();// ModuleConfiguration
			return ret;
		}

		/// <summary>
		/// Fills an entity the caller has already created and owned. It neither registers the
		/// entity in InitCallList nor consumes the end element; the caller does both.
		/// </summary>
		internal void ReadModuleConfiguration(ModuleConfiguration entity,XmlReader reader) {
			parent.CoreSerializer.ReadNamespace(entity,reader);
			ReadHelper.ReadFields(entity,primitivesModuleConfiguration,reader,typeof(ModuleConfiguration));
			// The CommonPublishedInformation is read with the entity as owner and stored through
			// reflection into the non-public instance field commonInformation. This must run
			// before the Container list to match the write order.
			typeof(ModuleConfiguration).InvokeMember("commonInformation",System.Reflection.BindingFlags.SetField|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance,null,entity,new object[] {ReadCommonPublishedInformation(reader,entity)});
			// Each container entry is read by the core ECU configuration serializer, the
			// counterpart of WriteEcuConfigurationContainerBase.
			ReadHelper.ReadList(entity,entity.Container,reader,new ReadDelegate(parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer),"Container");
			parent.CoreSerializer.ReadGroupReference(entity.PackageGroupReference,reader);
		}

		#endregion ModuleConfiguration
		#region Pdu

		/// <summary>
		/// Only the offset field is moved by name; container data and the ComFrame reference are
		/// handled separately.
		/// </summary>
		private static string[] primitivesPdu=new string[] {"offset"};

		/// <summary>
		/// Writes container data first, then offset, then the ComFrame reference; ReadPdu expects
		/// exactly this sequence.
		/// </summary>
		internal static void WritePdu(object entity_,XmlWriter writer) {
			Pdu entity=entity_ as Pdu;
			writer.WriteStartElement("Pdu");
			if (null!=entity) {
				EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity,writer);
				WriteHelper.WritePlainData(entity,primitivesPdu,writer,typeof(Pdu));
				CoreSerializer.WriteNamedObjectReference(entity.ComFrame,writer);
			}
			writer.WriteEndElement();// Pdu
		}

		internal Pdu ReadPdu(XmlReader reader,HierarchicallyEntity owner) {
			if (ReadHelper.HandleEmptyElement(reader,"Pdu")) return null;
			Pdu ret=new Pdu(ReadHelper.dummyOr);
			ret.TrySetOwner(owner,null);
			// Fills the container part of the Pdu in place, matching
			// WriteEcuConfigurationContainer above.
			parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(ret,reader);
			ReadHelper.ReadFields(ret,primitivesPdu,reader,typeof(Pdu));
			// Fills the existing ComFrame reference object instead of replacing it.
			parent.CoreSerializer.ReadNamedObjectReference(ret.ComFrame,reader);
			context.InitCallList.Add(ret);
			reader.ReadEndElement();// Pdu
			return ret;
		}

		#endregion Pdu
	} // EcuConfigurationSerializer
}
