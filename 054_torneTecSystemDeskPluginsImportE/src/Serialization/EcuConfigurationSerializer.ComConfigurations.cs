/*
 * Writes and reads the Com part of an ECU configuration as nested XML elements, with one
 * Write/Read pair per entity type. Every static Write method emits its element even for a null
 * entity, leaving it empty, and the matching Read method turns that empty element back into null
 * through ReadHelper.HandleEmptyElement. Otherwise a Read method builds the entity and sets its
 * owner. It then reads the inherited container data, the primitive fields, references and children
 * in exactly the order the Write method wrote them, queues the entity on the context's
 * InitCallList and consumes the end tag.
 */
using System.Xml;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations;


namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
	/// <summary>
	/// Reading needs the parent import object to reach the sibling serializers and the shared
	/// conversion context, so only the Read methods are instance members; the Write methods are
	/// static.
	/// </summary>
	internal class ComConfigurations
	{
		/// <summary>
		/// Shared with the parent; each entity this class reads is added to its InitCallList.
		/// </summary>
		ThisConversionContext context;
		ImportEntryClass parent;

		internal ComConfigurations(ImportEntryClass parent)
		{
			this.parent = parent;
			// The context is taken once here, so the parent must already hold it when this object
			// is built.
			context = parent.Context;
		}

		/// <summary>
		/// The child order here is the contract ReadComConfiguration relies on: module base data,
		/// then the IPdu group, IPdu and signal lists, the general settings element, and last the
		/// network signal list.
		/// </summary>
		public static void  WriteComConfiguration(ComConfiguration entity, XmlWriter writer)
		{
			writer.WriteStartElement("ComConfiguration");

			// A null configuration still yields an empty ComConfiguration element, so the reader
			// can map it back to null.
			if (entity != null)
			{
				EcuConfigurationSerializer.WriteModuleConfigurationBase(entity, writer);

				WriteHelper.WriteList(entity.ComIPduGroups, writer, new WriteDelegate(WriteComIPduGroup), "ComIPduGroups");
				WriteHelper.WriteList(entity.ComIPdus, writer, new WriteDelegate(WriteComIPdu), "ComIPdus");
				WriteHelper.WriteList(entity.ComSignals, writer, new WriteDelegate(WriteComSignal), "ComSignals");

				WriteComGeneral(entity.GeneralSettings, writer);
				
				WriteHelper.WriteList(entity.NetworkSignals, writer, new WriteDelegate(WriteComNetworkSignal), "NetworkSignals");
			}

			writer.WriteEndElement();
		}

		/// <summary>
		/// Returns null for an empty element; otherwise each step below consumes one child in the
		/// order WriteComConfiguration wrote it, so reordering either side breaks the read.
		/// </summary>
		internal ComConfiguration ReadComConfiguration(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "ComConfiguration"))
				return null;

			// Created empty and filled step by step; the owner is set before any child is read.
			ComConfiguration item = new ComConfiguration(ReadHelper.dummyOr);
			item.TrySetOwner(owner);

			parent.EcuConfigurationSerializer.ReadModuleConfiguration(item, reader);
			ReadHelper.ReadList(item, item.ComIPduGroups, reader, new ReadDelegate(ReadComIPduGroup), "ComIPduGroups");
			ReadHelper.ReadList(item, item.ComIPdus, reader, new ReadDelegate(ReadComIPdu), "ComIPdus");
			ReadHelper.ReadList(item, item.ComSignals, reader, new ReadDelegate(ReadComSignal), "ComSignals");
			// The general settings receive the configuration's own owner, not the configuration
			// itself, unlike the list entries, which are read with item passed as ReadList's first
			// argument.
			item.GeneralSettings = ReadComGeneral(reader, owner);
			ReadHelper.ReadList(item, item.NetworkSignals, reader, new ReadDelegate(ReadComNetworkSignal), "NetworkSignals");
			
			// Added only after all children are read, so each child read above is queued ahead of
			// its parent.
			context.InitCallList.Add(item);
			reader.ReadEndElement();
			return item;
		}

		/// <summary>
		/// Writes the container data shared by all Com containers and then the fields named in
		/// primitivesComGeneral; ReadComGeneral reads them back in that order.
		/// </summary>
		public static void  WriteComGeneral(ComGeneral entity, XmlWriter writer)
		{
			writer.WriteStartElement("ComGeneral");
			if (entity != null)
			{
				EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesComGeneral, writer, typeof(ComGeneral));
			}
			writer.WriteEndElement();
		}

		internal ComGeneral ReadComGeneral(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "ComGeneral"))
				return null;

			ComGeneral item = new ComGeneral(ReadHelper.dummyOr);
			item.TrySetOwner(owner);
			
			parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(item, reader);
			ReadHelper.ReadFields(item, primitivesComGeneral, reader, typeof(ComGeneral));
			
			context.InitCallList.Add(item);
			reader.ReadEndElement();
			return item;
		}

		/// <summary>
		/// Takes object so it fits WriteDelegate for WriteHelper.WriteList; an entity of another
		/// type is cast to null and written as an empty element, which reads back as null.
		/// </summary>
		public static void  WriteComIPdu(object entity_, XmlWriter writer)
		{
			ComIPdu entity = entity_ as ComIPdu;
			
			writer.WriteStartElement("ComIPdu");
			if (entity != null)
			{
				WriteComTransferableContainer(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesComIPdu, writer, typeof(ComIPdu));
				// The IPdu group and PDU are written as references by name, not as nested
				// entities; the read side fills the reference objects the new ComIPdu already
				// holds.
				CoreSerializer.WriteNamedObjectReference(entity.IPduGroup, writer);
				CoreSerializer.WriteNamedObjectReference(entity.Pdu, writer);
				// Both transmission modes share the element name ComTxMode, so only their position
				// tells them apart: the first is TxModeFalse, the second TxModeTrue.
				WriteComTxMode(entity.TxModeFalse, writer);
				WriteComTxMode(entity.TxModeTrue, writer);
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Mirrors WriteComIPdu: transferable container data, primitive fields, the two references,
		/// then the two ComTxMode elements in false-then-true order.
		/// </summary>
		internal ComIPdu ReadComIPdu(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "ComIPdu"))
				return null;

			ComIPdu item = new ComIPdu(ReadHelper.dummyOr);
			item.TrySetOwner(owner);
			
			ReadComTransferableContainer(item, reader);
			ReadHelper.ReadFields(item, primitivesComIPdu, reader, typeof(ComIPdu));
			parent.CoreSerializer.ReadNamedObjectReference(item.IPduGroup, reader);
			parent.CoreSerializer.ReadNamedObjectReference(item.Pdu, reader);
			// The transmission modes are given the IPdu's owner, not the IPdu.
			item.TxModeFalse = ReadComTxMode(reader, owner);
			item.TxModeTrue = ReadComTxMode(reader, owner);
			
			context.InitCallList.Add(item);
			reader.ReadEndElement();
			return item;
		}

		/// <summary>
		/// Only the transferable container data and a reference by name to the parent group are
		/// stored.
		/// </summary>
		public static void  WriteComIPduGroup(object entity_, XmlWriter writer)
		{
			ComIPduGroup entity = entity_ as ComIPduGroup;
			
			writer.WriteStartElement("ComIPduGroup");
			if (entity != null)
			{
				WriteComTransferableContainer(entity, writer);
				CoreSerializer.WriteNamedObjectReference(entity.IPduParentGroup, writer);
			}
			writer.WriteEndElement();

		}

		internal ComIPduGroup ReadComIPduGroup(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "ComIPduGroup"))
				return null;

			ComIPduGroup item = new ComIPduGroup(ReadHelper.dummyOr);
			item.TrySetOwner(owner);
			
			ReadComTransferableContainer(item, reader);
			parent.CoreSerializer.ReadNamedObjectReference(item.IPduParentGroup, reader);
			
			context.InitCallList.Add(item);
			reader.ReadEndElement();
			return item;
		}

		/// <summary>
		/// Uses the plain ECU container data rather than the transferable container, so a network
		/// signal carries no handleID.
		/// </summary>
		public static void  WriteComNetworkSignal(object entity_, XmlWriter writer)
		{
			ComNetworkSignal entity = entity_ as ComNetworkSignal;
			
			writer.WriteStartElement("ComNetworkSignal");
			if (entity != null)
			{
				EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesComNetworkSignal, writer, typeof(ComNetworkSignal));
				CoreSerializer.WriteNamedObjectReference(entity.IPdu, writer);	
				// The update settings follow the IPdu reference as a nested ComUpdate element,
				// which may be empty.
				WriteComUpdate(entity.ComUpdate, writer);
			}
			writer.WriteEndElement();
		}
        
        /// <summary>
        /// Reads in WriteComNetworkSignal's order; the ComUpdate child gets the signal's owner, not
        /// the signal.
        /// </summary>
        internal ComNetworkSignal ReadComNetworkSignal(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ComNetworkSignal"))
            	return null;

        	ComNetworkSignal item = new ComNetworkSignal(ReadHelper.dummyOr);
            item.TrySetOwner(owner);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(item, reader);
            ReadHelper.ReadFields(item, primitivesComNetworkSignal,  reader, typeof(ComNetworkSignal));
            parent.CoreSerializer.ReadNamedObjectReference(item.IPdu, reader);
            item.ComUpdate = ReadComUpdate(reader, owner);
            context.InitCallList.Add(item);
            reader.ReadEndElement();
            return item;
        }

		/// <summary>
		/// Writes no element of its own: the error and signal notification wrappers open and close
		/// the element around this shared content.
		/// </summary>
		public static void  WriteComNotification(ComNotification entity, XmlWriter writer)
		{
			EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
			WriteHelper.WritePlainData(entity, primitivesComNotification, writer, typeof(ComNotification));
		}

		/// <summary>
		/// Fills an entity the caller has already created and owned, and leaves the end tag for the
		/// caller to consume.
		/// </summary>
		internal void  ReadComNotification(ComNotification entity, XmlReader reader)
		{
			parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(entity, reader);
			ReadHelper.ReadFields(entity, primitivesComNotification, reader, typeof(ComNotification));
		}

		/// <summary>
		/// The error and signal notifications share the same content and differ only in element
		/// name, which is how the reader tells them apart.
		/// </summary>
		public static void  WriteComNotificationError(ComNotificationError entity, XmlWriter writer)
		{
			writer.WriteStartElement("ComNotificationError");
			if (entity != null)
				WriteComNotification(entity, writer);
			writer.WriteEndElement();
		}

		internal ComNotificationError ReadComNotificationError(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "ComNotificationError"))
				return null;

			ComNotificationError item = new ComNotificationError(ReadHelper.dummyOr);
			item.TrySetOwner(owner);

			ReadComNotification(item, reader);
			
			context.InitCallList.Add(item);
			reader.ReadEndElement();
			return item;
		}

		public static void  WriteComNotificationSignal(ComNotificationSignal entity, XmlWriter writer)
		{
			writer.WriteStartElement("ComNotificationSignal");
			if (entity != null)
				WriteComNotification(entity, writer);
			writer.WriteEndElement();
		}

		internal ComNotificationSignal ReadComNotificationSignal(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "ComNotificationSignal"))
				return null;

			ComNotificationSignal item = new ComNotificationSignal(ReadHelper.dummyOr);
			item.TrySetOwner(owner);

			ReadComNotification(item, reader);
			
			context.InitCallList.Add(item);
			reader.ReadEndElement();
			return item;
		}

		/// <summary>
		/// Writes, in order, transferable container data, the fields in primitivesComSignal, a
		/// named reference to the network signal, then the error and the signal notification
		/// elements.
		/// </summary>
		public static void  WriteComSignal(object entity_, XmlWriter writer)
		{
			ComSignal entity = entity_ as ComSignal;
			
			writer.WriteStartElement("ComSignal");
			if (entity != null)
			{
				WriteComTransferableContainer(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesComSignal, writer, typeof(ComSignal));
				CoreSerializer.WriteNamedObjectReference(entity.NetworkSignal, writer);
				WriteComNotificationError(entity.NotificationError, writer);
				WriteComNotificationSignal(entity.NotificationSignal, writer);
			}
			writer.WriteEndElement();
		}

		internal ComSignal ReadComSignal(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "ComSignal"))
				return null;

			ComSignal item = new ComSignal(ReadHelper.dummyOr);
			item.TrySetOwner(owner);
			
			ReadComTransferableContainer(item, reader);
			ReadHelper.ReadFields(item, primitivesComSignal, reader, typeof(ComSignal));
			parent.CoreSerializer.ReadNamedObjectReference(item.NetworkSignal, reader);
			// Both notifications are read with the signal's owner and must appear error first,
			// then signal, matching WriteComSignal.
			item.NotificationError = ReadComNotificationError(reader, owner);
			item.NotificationSignal = ReadComNotificationSignal(reader, owner);
			
			context.InitCallList.Add(item);
			reader.ReadEndElement();
			return item;
		}

		/// <summary>
		/// Base step shared by IPdus, IPdu groups and signals: the generic container data followed
		/// by the handleID field.
		/// </summary>
		public static void  WriteComTransferableContainer(ComTransferableContainer entity, XmlWriter writer)
		{
			EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
			WriteHelper.WritePlainData(entity, primitivesComTransferableContainer, writer, typeof(ComTransferableContainer));
		}

		/// <summary>
		/// Must consume exactly what WriteComTransferableContainer wrote, since the caller
		/// continues with its own fields straight after.
		/// </summary>
		internal void  ReadComTransferableContainer(ComTransferableContainer entity, XmlReader reader)
		{
			parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(entity, reader);
			ReadHelper.ReadFields(entity, primitivesComTransferableContainer, reader, typeof(ComTransferableContainer));
		}

		/// <summary>
		/// Writes an empty ComTxMode element for a null mode, which ReadComTxMode returns as null.
		/// </summary>
		public static void  WriteComTxMode(ComTxMode entity, XmlWriter writer)
		{
			writer.WriteStartElement("ComTxMode");
			if (entity != null)
			{
				EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesComTxMode, writer, typeof(ComTxMode));
			}
			writer.WriteEndElement();
		}

		internal ComTxMode ReadComTxMode(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "ComTxMode"))
				return null;

			ComTxMode item = new ComTxMode(ReadHelper.dummyOr);
			item.TrySetOwner(owner);
			
			parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(item, reader);
			ReadHelper.ReadFields(item, primitivesComTxMode, reader, typeof(ComTxMode));
			
			context.InitCallList.Add(item);
			reader.ReadEndElement();
			return item;
		}

		public static void  WriteComUpdate(ComUpdate entity, XmlWriter writer)
		{
			writer.WriteStartElement("ComUpdate");
			if (entity != null)
			{
				EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesComUpdate, writer, typeof(ComUpdate));
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Like ReadComTxMode: an empty element gives null, otherwise container data then the field
		/// in primitivesComUpdate.
		/// </summary>
		internal ComUpdate ReadComUpdate(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "ComUpdate"))
				return null;

			ComUpdate item = new ComUpdate(ReadHelper.dummyOr);
			item.TrySetOwner(owner);
			
			parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(item, reader);
			ReadHelper.ReadFields(item, primitivesComUpdate, reader, typeof(ComUpdate));
			
			context.InitCallList.Add(item);
			reader.ReadEndElement();
			return item;
		}

		/// <summary>
		/// Serialization attributes of the primitive properties of the class: "torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral"
		/// </summary>
		static string[] primitivesComGeneral ={
					"configurationID",
					"isVersionInfoApiAvailable",
					"timeBase",
					"useDet"};
		/// <summary>
		/// Serialization attributes of the primitive properties of the class: "torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPdu"
		/// </summary>
		static string[] primitivesComIPdu ={
					"comIPduCallout",
					"comIPduMinimumDelayFactor",
					"comIPduSize",
					"comIPduUnusedAreasDefault",
					"direction"};
		/// <summary>
		/// Serialization attributes of the primitive properties of the class: "torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal"
		/// </summary>
		static string[] primitivesComNetworkSignal ={
					"bitPosition",
					"firstTimeoutFactor",
					"size",
					"direction",
					"byteOrder",
					"timeoutFactor"};
		/// <summary>
		/// Serialization attributes of the primitive properties of the class: "torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotification"
		/// </summary>
		static string[] primitivesComNotification ={
					"callbackName",
					"notificationType"};
		/// <summary>
		/// Serialization attributes of the primitive properties of the class: "torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal"
		/// </summary>
		static string[] primitivesComSignal ={
					"initValue",
					"length",
					"processing",
					"signalProperty",
					"signalTransferProperty",
					"signalType"};
		/// <summary>
		/// Serialization attributes of the primitive properties of the class: "torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComTransferableContainer"
		/// </summary>
		static string[] primitivesComTransferableContainer ={
					"handleID"};
		/// <summary>
		/// Serialization attributes of the primitive properties of the class: "torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComTxMode"
		/// </summary>
		static string[] primitivesComTxMode ={
					"mode",
					"numberOfRepetitions",
					"repetitionPeriodFactor",
					"timeOffsetFactor",
					"timePeriodFactor"};
		/// <summary>
		/// Serialization attributes of the primitive properties of the class: "torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComUpdate"
		/// </summary>
		static string[] primitivesComUpdate ={
					"updateBitPosition"};
	}
}
