/*
 * Converts connection entities (assembly and delegation connections, their two ends, and the
 * detail records attached to them) to and from XML elements. Each static Write method opens an
 * element named after the type, writes the inherited data first (identifiable data, then the
 * associated interface element reference), and then writes the type's own fields listed in the
 * primitives arrays. Each Read method consumes the same elements in the same order, mostly by
 * position, so any change to one side must be mirrored on the other. Read methods that build an
 * entity create it with ReadHelper.dummyOr, call TrySetOwner, fill it, add it to the shared
 * conversion context's InitCallList, and consume the closing tag.
 */
using System.Xml;
using torneTec.Common;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;




namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
	internal class ConnectionSerializer
	{

		/// <summary>
		/// Conversion context taken from the parent; every entity built by a Read method here is
		/// appended to its InitCallList.
		/// </summary>
		private ThisConversionContext context;
		/// <summary>
		/// Reads reach CoreSerializer and ConnectionSerializer through this parent rather than
		/// calling them directly.
		/// </summary>
		private ImportEntryClass parent;

		internal ConnectionSerializer(ImportEntryClass parent)
		{
			this.parent = parent;
			// Captured once, so this field keeps the context the parent had at construction time.
			context = parent.Context;
		}
		//-------------------- AbsoluteTimeDetail ----------------------------

		internal static void WriteAbsoluteTimeDetail(AbsoluteTimeDetail entity, XmlWriter writer)
		{
			// A null entity still produces the element, just with no content inside it.
			writer.WriteStartElement("AbsoluteTimeDetail");
			if (entity != null)
				WriteMaxTransferTimeDetail(entity, writer);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Field names passed with typeof(MaxTransferTimeDetail) to WritePlainData and ReadFields;
		/// AbsoluteTimeDetail and DeadlineDetail both use this list because both go through the
		/// MaxTransferTimeDetail read and write methods.
		/// </summary>
		private static string[] primitivesMaxTransferTimeDetail =
			new string[]{
							"maxTransferTime",
			};

		internal AbsoluteTimeDetail ReadAbsoluteTimeDetail(XmlReader reader, HierarchicallyEntity owner)
		{
			// An empty element makes this return null without building an entity or touching
			// InitCallList.
			if (ReadHelper.HandleEmptyElement(reader, "AbsoluteTimeDetail"))
				return null;
			AbsoluteTimeDetail entity = new AbsoluteTimeDetail(ReadHelper.dummyOr);
			entity.TrySetOwner(owner, null);
			// Reads the inherited data and then maxTransferTime, matching the order that
			// WriteMaxTransferTimeDetail produced.
			parent.ConnectionSerializer.ReadMaxTransferTimeDetail(entity, reader);
			context.InitCallList.Add(entity);

			// Consumes the closing tag, leaving the reader on whatever follows this element.
			reader.ReadEndElement();
			return entity;
		}
		//--------------------- MaxTransferTimeDetail ----------------------

		private static void WriteMaxTransferTimeDetail(MaxTransferTimeDetail entity, XmlWriter writer)
		{
			// Inherited data goes before the own fields; ReadMaxTransferTimeDetail expects exactly
			// this sequence.
			WriteDataInterfaceElementDetail(entity, writer);

			WriteHelper.WritePlainData(entity, primitivesMaxTransferTimeDetail, writer, typeof(MaxTransferTimeDetail));
		}

		internal void ReadMaxTransferTimeDetail(MaxTransferTimeDetail entity, XmlReader reader)
		{
			// Inherited part first, so ReadFields starts right after the associated interface
			// element reference.
			parent.ConnectionSerializer.ReadDataInterfaceElementDetail(entity, reader);

			ReadHelper.ReadFields(entity, primitivesMaxTransferTimeDetail, reader, typeof(MaxTransferTimeDetail));
		}


		//----------------------------- DataInterfaceElementDetail ------------------------

		// No entity here: Abstract class
		// No delegate here: Abstract class

		private static void WriteDataInterfaceElementDetail(DataInterfaceElementDetail entity, XmlWriter writer)
		{
			// Adds nothing beyond InterfaceElementDetail, so data-element details share their base
			// layout with the other details.
			WriteInterfaceElementDetail(entity, writer);
		}

		internal void ReadDataInterfaceElementDetail(DataInterfaceElementDetail entity, XmlReader reader)
		{
			parent.ConnectionSerializer.ReadInterfaceElementDetail(entity, reader);
		}

		//----------------------------- InterfaceElementDetail ------------------------

		private static void WriteInterfaceElementDetail(InterfaceElementDetail entity, XmlWriter writer)
		{
			// Identifiable data comes before the reference; ReadInterfaceElementDetail reads them
			// back in that order.
			CoreSerializer.WriteIdentifiable(entity, writer);
			CoreSerializer.WriteNamedObjectReference(entity.AssociatedInterfaceElementRef, writer);
		}

		internal void ReadInterfaceElementDetail(InterfaceElementDetail entity, XmlReader reader)
		{
			parent.CoreSerializer.ReadIdentifiable(entity, reader);
			// Fills the reference object the entity already holds instead of assigning a new one.
			parent.CoreSerializer.ReadNamedObjectReference(entity.AssociatedInterfaceElementRef, reader);
		}

		//-------------------- AssemblyConnection ----------------------------

		internal static void WriteAssemblyConnection(object entity_, XmlWriter writer)
		{
			// The as cast yields null for null and for any other type, and either case writes an
			// empty AssemblyConnection element.
			AssemblyConnection entity = entity_ as AssemblyConnection;

			writer.WriteStartElement("AssemblyConnection");

			if (entity != null)
			{
				CoreSerializer.WriteIdentifiable(entity, writer);
				writer.WriteElementString("Author", entity.Author);
				// Order is identifiable data, Author, first end, the five lists, then the second
				// end; ReadAssemblyConnection consumes them in exactly this order.
				WriteAssemblyConnectionEnd(entity.FirstAssemblyEnd, writer);
				WriteHelper.WriteList(entity.Encryption, writer, new WriteDelegate(WriteEncryptionDetail), "Encryption");
				WriteHelper.WriteList(entity.IntegrityCheck, writer, new WriteDelegate(WriteIntegrityCheckDetail), "IntegrityCheck");
				WriteHelper.WriteList(entity.MaxJitter, writer, new WriteDelegate(WriteMaxJitterDetail), "MaxJitter");
				// List items go through WriteMaxTransferTimeDetailEntry because an entry may be an
				// AbsoluteTimeDetail, a DeadlineDetail or null.
				WriteHelper.WriteList(entity.MaxTransferTime, writer, new WriteDelegate(WriteMaxTransferTimeDetailEntry), "MaxTransferTime");
				WriteHelper.WriteList(entity.Reliability, writer, new WriteDelegate(WriteReliabilityDetail), "Reliability");
				WriteAssemblyConnectionEnd(entity.SecondAssemblyEnd, writer);
			}

			writer.WriteEndElement();
		}

		internal AssemblyConnection ReadAssemblyConnection(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "AssemblyConnection"))
				return null;

			AssemblyConnection entity = new AssemblyConnection(ReadHelper.dummyOr);
			entity.TrySetOwner(owner, null);

			parent.CoreSerializer.ReadIdentifiable(entity, reader);
			// Author is read by position, not by name, so it must directly follow the identifiable
			// data.
			entity.Author = reader.ReadElementContentAsString();
			// Both ends receive the connection as their owner.
			entity.FirstAssemblyEnd = ReadAssemblyConnectionEnd(reader, entity);
			ReadHelper.ReadList(entity, entity.Encryption, reader, new ReadDelegate(parent.ConnectionSerializer.ReadEncryptionDetail), "Encryption");
			ReadHelper.ReadList(entity, entity.IntegrityCheck, reader, new ReadDelegate(parent.ConnectionSerializer.ReadIntegrityCheckDetail), "IntegrityCheck");
			ReadHelper.ReadList(entity, entity.MaxJitter, reader, new ReadDelegate(parent.ConnectionSerializer.ReadMaxJitterDetail), "MaxJitter");
			ReadHelper.ReadList(entity, entity.MaxTransferTime, reader, new ReadDelegate(parent.ConnectionSerializer.ReadMaxTransferTimeDetailEntry), "MaxTransferTime");
			ReadHelper.ReadList(entity, entity.Reliability, reader, new ReadDelegate(parent.ConnectionSerializer.ReadReliabilityDetail), "Reliability");
			entity.SecondAssemblyEnd = ReadAssemblyConnectionEnd(reader, entity);
			// Nested ends and details add themselves to InitCallList during their own reads, so
			// they come before the connection in that list.
			context.InitCallList.Add(entity);

			reader.ReadEndElement();
			return entity;
		}
		//--------------------- AssemblyConnectionEnd ----------------------


		internal static void WriteAssemblyConnectionEnd(AssemblyConnection.AssemblyConnectionEnd entity, XmlWriter writer)
		{
			// Port and SoftwareComponent references follow the identifiable data;
			// ReadAssemblyConnectionEnd reads all three in this order.
			writer.WriteStartElement("AssemblyConnectionEnd");
			CoreSerializer.WriteIdentifiable(entity, writer);
			CoreSerializer.WriteNamedObjectReference(entity.Port, writer);
			CoreSerializer.WriteNamedObjectReference(entity.SoftwareComponent, writer);
			writer.WriteEndElement();
		}

		internal AssemblyConnection.AssemblyConnectionEnd ReadAssemblyConnectionEnd(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "AssemblyConnectionEnd"))
				return null;

			AssemblyConnection.AssemblyConnectionEnd entity = new AssemblyConnection.AssemblyConnectionEnd(ReadHelper.dummyOr);
			entity.TrySetOwner(owner, null);
			parent.CoreSerializer.ReadIdentifiable(entity, reader);
			// Fills the reference objects the new end already holds.
			parent.CoreSerializer.ReadNamedObjectReference(entity.Port, reader);
			parent.CoreSerializer.ReadNamedObjectReference(entity.SoftwareComponent, reader);
			// Uses parent.Context directly; this is the same object as the context field unless
			// the parent's Context was replaced after construction.
			parent.Context.InitCallList.Add(entity);

			reader.ReadEndElement();
			return entity;
		}

		//-------------------- DelegationConnectionEnd ----------------------------

		internal static void WriteDelegationConnectionEnd(DelegationConnection.DelegationConnectionEnd entity, XmlWriter writer)
		{
			// Same layout as AssemblyConnectionEnd; only the element name differs, and that name
			// is what ReadDelegationConnectionEnd checks for an empty element.
			writer.WriteStartElement("DelegationConnectionEnd");
			CoreSerializer.WriteIdentifiable(entity, writer);
			CoreSerializer.WriteNamedObjectReference(entity.Port, writer);
			CoreSerializer.WriteNamedObjectReference(entity.SoftwareComponent, writer);
			writer.WriteEndElement();
		}

		internal DelegationConnection.DelegationConnectionEnd ReadDelegationConnectionEnd(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "DelegationConnectionEnd"))
				return null;

			// Built with the same construct, own, fill and register steps as the assembly end.
			DelegationConnection.DelegationConnectionEnd entity = new DelegationConnection.DelegationConnectionEnd(ReadHelper.dummyOr);
			entity.TrySetOwner(owner, null);
			parent.CoreSerializer.ReadIdentifiable(entity, reader);
			parent.CoreSerializer.ReadNamedObjectReference(entity.Port, reader);
			parent.CoreSerializer.ReadNamedObjectReference(entity.SoftwareComponent, reader);
			parent.Context.InitCallList.Add(entity);

			reader.ReadEndElement();
			return entity;
		}

		//-------------------- DelegationAssemblyConnectionEnd ----------------------------

		internal static void WriteDelegationAssemblyConnectionEnd(DelegationConnection.DelegationAssemblyConnectionEnd entity, XmlWriter writer)
		{
			// Third element name with the same Port and SoftwareComponent layout, used for the
			// second end of a delegation connection.
			writer.WriteStartElement("DelegationAssemblyConnectionEnd");
			CoreSerializer.WriteIdentifiable(entity, writer);
			CoreSerializer.WriteNamedObjectReference(entity.Port, writer);
			CoreSerializer.WriteNamedObjectReference(entity.SoftwareComponent, writer);
			writer.WriteEndElement();
		}

		internal DelegationConnection.DelegationAssemblyConnectionEnd ReadDelegationAssemblyConnectionEnd(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "DelegationAssemblyConnectionEnd"))
				return null;

			DelegationConnection.DelegationAssemblyConnectionEnd entity = new DelegationConnection.DelegationAssemblyConnectionEnd(ReadHelper.dummyOr);
			entity.TrySetOwner(owner, null);
			parent.CoreSerializer.ReadIdentifiable(entity, reader);
			parent.CoreSerializer.ReadNamedObjectReference(entity.Port, reader);
			parent.CoreSerializer.ReadNamedObjectReference(entity.SoftwareComponent, reader);
			parent.Context.InitCallList.Add(entity);

			reader.ReadEndElement();
			return entity;
		}


		//-------------------- DeadlineDetail ----------------------------

		internal static void WriteDeadlineDetail(DeadlineDetail entity, XmlWriter writer)
		{
			// Shares the MaxTransferTimeDetail layout with AbsoluteTimeDetail, so only the element
			// name tells the two apart; ReadMaxTransferTimeDetailEntry relies on that name.
			writer.WriteStartElement("DeadlineDetail");
			if (entity != null)
				WriteMaxTransferTimeDetail(entity, writer);
			writer.WriteEndElement();
		}

		internal DeadlineDetail ReadDeadlineDetail(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "DeadlineDetail"))
				return null;
			DeadlineDetail entity = new DeadlineDetail(ReadHelper.dummyOr);
			entity.TrySetOwner(owner, null);
			// Same body read as AbsoluteTimeDetail, through the MaxTransferTimeDetail layer.
			parent.ConnectionSerializer.ReadMaxTransferTimeDetail(entity, reader);
			context.InitCallList.Add(entity);

			reader.ReadEndElement();
			return entity;
		}


		//-------------------- DelegationConnection ----------------------------

		internal static void WriteDelegationConnection(object entity_, XmlWriter writer)
		{
			DelegationConnection entity = entity_ as DelegationConnection;

			writer.WriteStartElement("DelegationConnection");

			if (entity != null)
			{
				CoreSerializer.WriteIdentifiable(entity, writer);
				writer.WriteElementString("Author", entity.Author);
				// The two ends have different types: a DelegationConnectionEnd first, then a
				// DelegationAssemblyConnectionEnd.
				WriteDelegationConnectionEnd(entity.FirstDelegationEnd, writer);
				WriteDelegationAssemblyConnectionEnd(entity.SecondAssemblyEnd, writer);
			}

			writer.WriteEndElement();
		}

		internal DelegationConnection ReadDelegationConnection(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "DelegationConnection"))
				return null;

			DelegationConnection entity = new DelegationConnection(ReadHelper.dummyOr);
			entity.TrySetOwner(owner, null);

			parent.CoreSerializer.ReadIdentifiable(entity, reader);
			// Positional Author read, as in ReadAssemblyConnection.
			entity.Author = reader.ReadElementContentAsString();
			entity.FirstDelegationEnd = ReadDelegationConnectionEnd(reader, entity);
			// Both ends receive the delegation connection as their owner and register themselves
			// before it does.
			entity.SecondAssemblyEnd = ReadDelegationAssemblyConnectionEnd(reader, entity);
			context.InitCallList.Add(entity);

			reader.ReadEndElement();
			return entity;
		}

		//-------------------------------------------------------------------

		internal static void WriteEncryptionDetail(object entity_, XmlWriter writer)
		{
			EncryptionDetail entity = entity_ as EncryptionDetail;

			writer.WriteStartElement("EncryptionDetail");

			if (entity != null)
			{
				// Goes straight to the InterfaceElementDetail layout, skipping the
				// DataInterfaceElementDetail step that jitter and transfer-time details use.
				WriteInterfaceElementDetail(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesEncryptionDetail, writer, typeof(EncryptionDetail));
			}

			writer.WriteEndElement();
		}

		/// <summary>
		/// The single own field of EncryptionDetail, written after the inherited data.
		/// </summary>
		private static string[] primitivesEncryptionDetail =
			new string[]{
							"cryptClass",
			};
		internal EncryptionDetail ReadEncryptionDetail(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "EncryptionDetail"))
				return null;

			EncryptionDetail entity = new EncryptionDetail(ReadHelper.dummyOr);
			entity.TrySetOwner(owner, null);

			// Inherited data first, then cryptClass, mirroring WriteEncryptionDetail.
			parent.ConnectionSerializer.ReadInterfaceElementDetail(entity, reader);
			ReadHelper.ReadFields(entity, primitivesEncryptionDetail, reader, typeof(EncryptionDetail));
			context.InitCallList.Add(entity);

			reader.ReadEndElement();
			return entity;
		}
		//-------------------------------------------------------------------

		internal static void WriteIntegrityCheckDetail(object entity_, XmlWriter writer)
		{
			IntegrityCheckDetail entity = entity_ as IntegrityCheckDetail;

			writer.WriteStartElement("IntegrityCheckDetail");

			if (entity != null)
			{
				// Same layout as EncryptionDetail: inherited data, then the one field from
				// primitivesIntegrityCheckDetail.
				WriteInterfaceElementDetail(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesIntegrityCheckDetail, writer, typeof(IntegrityCheckDetail));
			}

			writer.WriteEndElement();
		}

		/// <summary>
		/// The single own field of IntegrityCheckDetail.
		/// </summary>
		private static string[] primitivesIntegrityCheckDetail =
			new string[]{
							"integrityClass",
			};
		internal IntegrityCheckDetail ReadIntegrityCheckDetail(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "IntegrityCheckDetail"))
				return null;

			IntegrityCheckDetail entity = new IntegrityCheckDetail(ReadHelper.dummyOr);
			entity.TrySetOwner(owner, null);

			// Read order mirrors WriteIntegrityCheckDetail.
			parent.ConnectionSerializer.ReadInterfaceElementDetail(entity, reader);
			ReadHelper.ReadFields(entity, primitivesIntegrityCheckDetail, reader, typeof(IntegrityCheckDetail));
			context.InitCallList.Add(entity);

			reader.ReadEndElement();
			return entity;
		}
		//-------------------------------------------------------------------

		internal static void WriteMaxJitterDetail(object entity_, XmlWriter writer)
		{
			MaxJitterDetail entity = entity_ as MaxJitterDetail;

			writer.WriteStartElement("MaxJitterDetail");

			if (entity != null)
			{
				// Goes through the DataInterfaceElementDetail layer, which produces the same
				// inherited output as the direct InterfaceElementDetail call.
				WriteDataInterfaceElementDetail(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesMaxJitterDetail, writer, typeof(MaxJitterDetail));
			}

			writer.WriteEndElement();
		}

		/// <summary>
		/// The single own field of MaxJitterDetail.
		/// </summary>
		private static string[] primitivesMaxJitterDetail =
			new string[]{
							"maxJitter",
			};
		internal MaxJitterDetail ReadMaxJitterDetail(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "MaxJitterDetail"))
				return null;

			MaxJitterDetail entity = new MaxJitterDetail(ReadHelper.dummyOr);
			entity.TrySetOwner(owner, null);

			// Read order mirrors WriteMaxJitterDetail.
			parent.ConnectionSerializer.ReadDataInterfaceElementDetail(entity, reader);
			ReadHelper.ReadFields(entity, primitivesMaxJitterDetail, reader, typeof(MaxJitterDetail));
			context.InitCallList.Add(entity);

			reader.ReadEndElement();
			return entity;
		}
		//-------------------------------------------------------------------

		internal static void WriteReliabilityDetail(object entity_, XmlWriter writer)
		{
			ReliabilityDetail entity = entity_ as ReliabilityDetail;

			writer.WriteStartElement("ReliabilityDetail");

			if (entity != null)
			{
				// Inherited data, then reliabilityClass.
				WriteInterfaceElementDetail(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesReliabilityDetail, writer, typeof(ReliabilityDetail));
			}

			writer.WriteEndElement();
		}

		/// <summary>
		/// The single own field of ReliabilityDetail.
		/// </summary>
		private static string[] primitivesReliabilityDetail =
			new string[]{
							"reliabilityClass",
			};
		internal ReliabilityDetail ReadReliabilityDetail(XmlReader reader, HierarchicallyEntity owner)
		{
			if (ReadHelper.HandleEmptyElement(reader, "ReliabilityDetail"))
				return null;

			ReliabilityDetail entity = new ReliabilityDetail(ReadHelper.dummyOr);
			entity.TrySetOwner(owner, null);

			// Read order mirrors WriteReliabilityDetail.
			parent.ConnectionSerializer.ReadInterfaceElementDetail(entity, reader);
			ReadHelper.ReadFields(entity, primitivesReliabilityDetail, reader, typeof(ReliabilityDetail));
			context.InitCallList.Add(entity);

			reader.ReadEndElement();
			return entity;
		}

		//------------------ MaxTransferTimeDetailEntry -----------------------

		internal static void WriteMaxTransferTimeDetailEntry(object entity, XmlWriter writer)
		{
			// A null entry becomes a MaxTransferTimeDetail element with empty content; for
			// example, entries [AbsoluteTimeDetail, null, DeadlineDetail] give the elements
			// AbsoluteTimeDetail, MaxTransferTimeDetail, DeadlineDetail in that order.
			if (entity == null)
			{
				writer.WriteElementString("MaxTransferTimeDetail", string.Empty);
				return;
			}

			// Exact type tests pick the element name that ReadMaxTransferTimeDetailEntry switches
			// on.
			if (entity is AbsoluteTimeDetail)
			{
				WriteAbsoluteTimeDetail(entity as AbsoluteTimeDetail, writer);
				return;
			}

			// An entry of any other type writes nothing, so it does not appear in the output.
			if (entity is DeadlineDetail)
				WriteDeadlineDetail(entity as DeadlineDetail, writer);
		}

		internal MaxTransferTimeDetail ReadMaxTransferTimeDetailEntry(XmlReader reader, HierarchicallyEntity owner)
		{
			// Dispatches on the current element name, so the reader must already sit on an entry's
			// start element.
			switch (reader.Name)
			{
				case "AbsoluteTimeDetail":
					return parent.ConnectionSerializer.ReadAbsoluteTimeDetail(reader, owner);
				case "DeadlineDetail":
					return parent.ConnectionSerializer.ReadDeadlineDetail(reader, owner);
				case "MaxTransferTimeDetail":
					// Advances one node past the placeholder written for a null entry and returns
					// null.
					reader.Read();
					return null;
				default:
					// An unknown element name returns null without moving the reader.
					return null;
			}
		}
	}
}
