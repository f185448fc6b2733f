/*
 * Converts a hardware system tree to and from XML. A HardwareSystem holds Buses and Ecus, and each
 * Ecu holds communication ports, configuration references and one Platform. The Write methods are
 * static, while the Read methods need an instance built from an ImportEntryClass, whose
 * CoreSerializer and conversion context they use. Each Write emits its element even for a null
 * entity, leaving it empty, and each Read returns null for such an empty element. A Read must
 * consume child data in exactly the order its Write emits it, and it registers each entity it
 * builds in the context's InitCallList.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
	using torneTec.SystemDesk.Entities.HardwareSystems;
	using torneTec.SystemDesk.Entities;

	/// <summary>
	/// this class provides the main interface for the serialization of all hardware system objects
	/// to and from a file. It has the necessary functionality to export and import all of
	/// their contained data
	/// </summary>
	internal class HarwareSystemSerializer
	{
		/// <summary>
		/// Copied once from the parent in the constructor, so the parent's Context must already be
		/// set when this serializer is created.
		/// </summary>
		ThisConversionContext context;
		ImportEntryClass parent;
		internal HarwareSystemSerializer(ImportEntryClass parent)
		{
			this.parent = parent;
			context = parent.Context;
		}

		/// <summary>
		/// simply writes the entity by dispatching to all the serializer functions that
		/// are employed to export the specific parts of the entity
		/// </summary>
		/// <param name="entity_"> the object to be serialized</param>
		/// <param name="writer"> the writer instance that we are using</param>
		internal static void WriteBus(Object entity_, XmlWriter writer)
		{
			// The as-cast yields null for a null or non-Bus argument; an empty Bus element is then
			// written, which ReadBus turns back into null.
			Bus entity = entity_ as Bus;

			writer.WriteStartElement("Bus");
			if (entity != null)
			{
				CoreSerializer.WriteNamedEntity(entity, writer);
				// The plain fields are selected by the names in primitivesBus, the same array
				// ReadBus passes to ReadFields.
				WriteHelper.WritePlainData(entity, primitivesBus, writer, typeof(Bus));				
				// Ports appear here only as named references; their full elements are written
				// under the owning Ecu.
				WriteHelper.WriteList(entity.EcuComPorts, writer, CoreSerializer.WriteNamedObjectReference, "EcuComPorts");
				
							}
			writer.WriteEndElement();
		}

		internal Bus ReadBus(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "Bus"))
			{
				return null;
			}
			// The new Bus is attached to its owner first, then read in the same order WriteBus
			// wrote it: named entity, plain fields, EcuComPorts list.
			Bus entity = new Bus(ReadHelper.dummyOr);
			entity.TrySetOwner(owner);

			parent.CoreSerializer.ReadNamedEntity(entity, reader);

			ReadHelper.ReadFields(entity, primitivesBus, reader, typeof(Bus));
			ReadHelper.ReadList(entity, entity.EcuComPorts, reader, parent.CoreSerializer.ReadNewNamedObjectReference, "EcuComPorts");
			context.InitCallList.Add(entity);
			// Consumes the closing Bus tag so the reader stands at the next sibling element.
			reader.ReadEndElement();
			return entity;
		}

		internal static void WriteEcu(Object entity_, XmlWriter writer)
		{
			Ecu entity = entity_ as Ecu;

			writer.WriteStartElement("Ecu");
			if (entity != null)
			{
				// Unlike Bus, an Ecu is written through WriteNamespace, and its ports are written
				// in full through WriteEcuCommunicationPort.
				CoreSerializer.WriteNamespace(entity, writer);
				WriteHelper.WriteList(entity.EcuComPorts, writer, WriteEcuCommunicationPort, "EcuComPorts");
				WriteHelper.WriteList(entity.EcuConfigurations, writer, CoreSerializer.WriteNamedObjectReference, "EcuConfigurations");
				// A null Platform still produces an empty Platform element, which ReadPlatform
				// maps back to null.
				WritePlatform(entity.Platform, writer);
			}
			writer.WriteEndElement();
		}

		internal Ecu ReadEcu(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "Ecu"))
			{
				return null;
			}

			Ecu entity = new Ecu(ReadHelper.dummyOr);
			entity.TrySetOwner(owner);

			parent.CoreSerializer.ReadNamespace(entity, reader);
			ReadHelper.ReadList(entity, entity.EcuComPorts, reader, ReadEcuCommunicationPort, "EcuComPorts");
			ReadHelper.ReadList(entity, entity.EcuConfigurations, reader, parent.CoreSerializer.ReadNewNamedObjectReference, "EcuConfigurations");
			// The platform gets the Ecu as its owner.
			entity.Platform = ReadPlatform(reader, entity);

			context.InitCallList.Add(entity);
			reader.ReadEndElement();
			return entity;
		}


		internal static void WriteEcuCommunicationPort(Object entity_, XmlWriter writer)
		{
			EcuCommunicationPort entity = entity_ as EcuCommunicationPort;

			writer.WriteStartElement("EcuCommunicationPort");
			if (entity != null)
			{
				CoreSerializer.WriteNamedEntity(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesEcuCommunicationPort, writer,
					typeof(EcuCommunicationPort));
				// The port's Bus is stored as a single named reference, not as a list entry.
				CoreSerializer.WriteNamedObjectReference(entity.Bus, writer);
			}
			writer.WriteEndElement();
		}

		internal EcuCommunicationPort ReadEcuCommunicationPort(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "EcuCommunicationPort"))
			{
				return null;
			}

			EcuCommunicationPort entity = new EcuCommunicationPort(ReadHelper.dummyOr);
			entity.TrySetOwner(owner);

			parent.CoreSerializer.ReadNamedEntity(entity, reader);;

			ReadHelper.ReadFields(entity, primitivesEcuCommunicationPort, reader,
				typeof(EcuCommunicationPort));

			// Fills the reference object already held in entity.Bus instead of assigning a new
			// one, unlike the list reads that use ReadNewNamedObjectReference.
			parent.CoreSerializer.ReadNamedObjectReference(entity.Bus, reader);
			context.InitCallList.Add(entity);
			reader.ReadEndElement();
			return entity;
		}


		#region Root Objects

		internal static void WriteHardwareSystem(Object entity_, XmlWriter writer)
		{
			HardwareSystem entity = entity_ as HardwareSystem;

			writer.WriteStartElement("HardwareSystem");
			if (entity != null)
			{
				CoreSerializer.WriteNamespace(entity, writer);
				// Buses come before Ecus, and ReadHardwareSystem reads them in that same order.
				WriteHelper.WriteList(entity.Buses, writer, WriteBus, "Buses");
				WriteHelper.WriteList(entity.Ecus, writer, WriteEcu, "Ecus");
				CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
			}
			writer.WriteEndElement();
		}

		internal HardwareSystem ReadHardwareSystem(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "HardwareSystem"))
			{
				return null;
			}

			HardwareSystem entity = new HardwareSystem(ReadHelper.dummyOr);
			entity.TrySetOwner(owner);

			parent.CoreSerializer.ReadNamespace(entity, reader);
			ReadHelper.ReadList(entity, entity.Buses, reader, ReadBus, "Buses");
			ReadHelper.ReadList(entity, entity.Ecus, reader, ReadEcu, "Ecus");
			parent.CoreSerializer.ReadGroupReference(entity.PackageGroupReference, reader);

			// The Id is recorded in the import's HwSystemIds only after all contents have been
			// read.
			parent.Parent.HwSystemIds.Add(entity.Id);
			context.InitCallList.Add(entity);
			reader.ReadEndElement();
			return entity;
		}

		#endregion

		internal static void WritePlatform(Platform entity, XmlWriter writer)
		{
			writer.WriteStartElement("Platform");
			if (entity != null) {
                // Platform is written as an Identifiable rather than a named entity; ReadPlatform
                // mirrors this with ReadIdentifiable.
                CoreSerializer.WriteIdentifiable(entity, writer);
			    WriteHelper.WritePlainData(entity, primitivesPlatform, writer, typeof(Platform));
			}
			writer.WriteEndElement();
		}

		internal Platform ReadPlatform(XmlReader reader, HierarchicallyEntity owner)
		{
			if(ReadHelper.HandleEmptyElement(reader, "Platform")) {
				return null;
			}

			Platform entity = new Platform(ReadHelper.dummyOr);
			entity.TrySetOwner(owner);
            
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
			ReadHelper.ReadFields(entity, primitivesPlatform, reader, 
				typeof(Platform));
		
			context.InitCallList.Add(entity);
			reader.ReadEndElement();
			return entity;
		}
		/// <summary>
		/// Each array lists the plain field names shared by WritePlainData and ReadFields for its
		/// type, so adding or renaming an entry changes the written file and the read expectation
		/// together.
		/// </summary>
		static string[] primitivesBus = new string[] { "busSpeed",
                        "busType",
                        "samplingInstantMax",
                        "samplingInstantMin" };
		static string[] primitivesEcuCommunicationPort = new string[] { "busType",
						"commPortId",
						"communicationSpeedPort",
						"wakeUpOnCommPortSupported" };
		static string[] primitivesPlatform = new string[] { "compiler","controllerType",
						"platformName",
						"targetConfigPath"};
	}
}
