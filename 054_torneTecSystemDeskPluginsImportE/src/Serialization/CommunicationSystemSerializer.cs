/*
 * Saves communication-system entities to XML and rebuilds them from it, with one element per
 * entity, nested as CommunicationSystem, then CommunicationMatrix, then FramePart, then signals,
 * timings and Rx/Tx nodes. Each static Write method opens the element, writes the base data
 * through CoreSerializer, then the primitive fields named in the arrays below and the child lists
 * through WriteHelper delegates. Each instance Read method reverses this: it returns null for an
 * empty element, constructs the entity, reads the same parts in the same order, registers it in
 * the shared context's InitCallList and consumes the end tag. XmlReader moves forward only, so the
 * order of steps in every Read must stay identical to its Write.
 */
using System.Xml;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
  /// <summary>
  /// Holds the conversion context and the owning import entry, so the Read methods are instance
  /// members while the Write methods need no state and are static.
  /// </summary>
  internal class CommunicationSystemSerializer
  {
    /// <summary>
    /// Property names handed unchanged to WritePlainData and ReadFields, so one array drives both
    /// directions and its order is the order of the fields in the XML.
    /// </summary>
    private static string[] primitivesClusterSignal = new string[] {
			"needsOutdatedIndication", 
			"needUpdatedIndication", 
			"startPosition"};
    /// <summary>
    /// Kept apart from the required fields because reading goes through
    /// ReadHelper.ReadOptionalFields rather than ReadFields.
    /// </summary>
    private static string[] optionalPrimitivesClusterSignal = new string[] {
			"signalLength"};
    private static string[] primitivesClusterSignalReceiver = new string[] {
			"timeout"};
    private static string[] primitivesCyclicTiming = new string[] {
			"cyclicTime", 
			"startingTime"};
    private static string[] primitivesEventControlledTiming = new string[] {
			"debounceTime", 
			"numberOfRepeats", 
			"repeatCycleTime"};
    private static string[] primitivesFramePart = new string[] {
			"frameInstanceId", 
			"frameLength", 
			"minimumDelayTime"};
    /// <summary>
    /// Shared with the parent; every Read method appends its finished entity to this context's
    /// InitCallList.
    /// </summary>
    private ThisConversionContext context;
    /// <summary>
    /// Supplies the CoreSerializer instance that reads the base data of each entity.
    /// </summary>
    private ImportEntryClass parent;

    /// <summary>
    /// The context is copied from the parent once here, so the parent must already have its Context
    /// set when this serializer is created.
    /// </summary>
    internal CommunicationSystemSerializer(ImportEntryClass parent)
    {
      this.parent = parent;
      this.context = parent.Context;
    }

		#region ClusterSignal

		/// <summary>
		/// Takes object so that it fits WriteDelegate for WriteHelper.WriteList; a null or a value
		/// of another type fails the as cast and produces an empty ClusterSignal element.
		/// </summary>
		internal static void WriteClusterSignal(object entity_, XmlWriter writer)
    {
      ClusterSignal entity = entity_ as ClusterSignal;
      writer.WriteStartElement("ClusterSignal");

      // The cast to object forces a plain reference comparison, so any overloaded != on the entity
      // type is not used.
      if ((object)entity != null)
      {
        CoreSerializer.WriteNamedEntity(entity, writer);
        
				// Required fields go first and optional ones after; ReadClusterSignal reads them
				// in this same order.
				WriteHelper.WritePlainData(entity, primitivesClusterSignal, writer, typeof(ClusterSignal));
				WriteHelper.WritePlainData(entity, optionalPrimitivesClusterSignal, writer, typeof(ClusterSignal));
				// Each receiver is written by WriteClusterSignalReceiver inside a Receivers
				// wrapper element.
				WriteHelper.WriteList(entity.Receivers, writer, new WriteDelegate(WriteClusterSignalReceiver), "Receivers");
      }

      writer.WriteEndElement();
    }

    /// <summary>
    /// Returns null when the element is empty, which is how a null written by WriteClusterSignal
    /// comes back.
    /// </summary>
    internal ClusterSignal ReadClusterSignal
		  (XmlReader reader, 
		   HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "ClusterSignal")) return null;

      // Built with ReadHelper.dummyOr, then filled field by field from the XML.
      ClusterSignal entity = new ClusterSignal(ReadHelper.dummyOr);
      // The owner is attached before any content is read, so the entity is already in place in the
      // hierarchy when its children are read.
      entity.TrySetOwner(owner, null);
      this.parent.CoreSerializer.ReadNamedEntity(entity, reader);
			
			ReadHelper.ReadFields(entity, primitivesClusterSignal, reader, typeof(ClusterSignal));
			ReadHelper.ReadOptionalFields(entity, optionalPrimitivesClusterSignal, reader, typeof(ClusterSignal));
			// The list reader receives the signal itself as the owner of each receiver it creates.
			ReadHelper.ReadList(entity, entity.Receivers, reader, new ReadDelegate(ReadClusterSignalReceiver), "Receivers");
      
      // Added only after all of its content, children included, has been read, so children land in
      // InitCallList ahead of their parent.
      this.context.InitCallList.Add(entity);
      // Consumes the closing ClusterSignal tag so that the reader sits on the next sibling.
      reader.ReadEndElement();

      return entity;
    }

    #endregion

		#region ClusterSignalReceiver

		internal static void WriteClusterSignalReceiver(object entity_, XmlWriter writer)
    {
      ClusterSignalReceiver entity = entity_ as ClusterSignalReceiver;
      writer.WriteStartElement("ClusterSignalReceiver");

      if ((object)entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesClusterSignalReceiver, writer, typeof(ClusterSignalReceiver));
				// The network node is stored only as a named reference; the node element itself
				// belongs to CommunicationMatrix.NetworkNodes.
				CoreSerializer.WriteNamedObjectReference(entity.NetworkNode, writer);
      }

      writer.WriteEndElement();
    }

    internal ClusterSignalReceiver ReadClusterSignalReceiver
		  (XmlReader reader, 
		   HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "ClusterSignalReceiver")) return null;

      ClusterSignalReceiver entity = new ClusterSignalReceiver(ReadHelper.dummyOr);
      entity.TrySetOwner(owner, null);
      this.parent.CoreSerializer.ReadIdentifiable(entity, reader);
			
			ReadHelper.ReadFields(entity, primitivesClusterSignalReceiver, reader, typeof(ClusterSignalReceiver));
			// Fills the existing entity.NetworkNode reference object in place instead of assigning
			// a new one.
			this.parent.CoreSerializer.ReadNamedObjectReference(entity.NetworkNode, reader);
			
      this.context.InitCallList.Add(entity);
      reader.ReadEndElement();

      return entity;
    }

    #endregion

		#region CommunicationMatrix

		internal static void WriteCommunicationMatrix(object entity_, XmlWriter writer)
    {
      CommunicationMatrix entity = entity_ as CommunicationMatrix;
      writer.WriteStartElement("CommunicationMatrix");

      if ((object)entity != null)
      {
        CoreSerializer.WriteNamespace(entity, writer);
				// Frame parts come before network nodes, and ReadCommunicationMatrix must read
				// them in that order.
				WriteHelper.WriteList(entity.FrameParts, writer, new WriteDelegate(WriteFramePart), "FrameParts");
				WriteHelper.WriteList(entity.NetworkNodes, writer, new WriteDelegate(WriteNetworkNode), "NetworkNodes");
      }

      writer.WriteEndElement();
    }

    internal CommunicationMatrix ReadCommunicationMatrix
		  (XmlReader reader, 
		   HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "CommunicationMatrix")) return null;

      CommunicationMatrix entity = new CommunicationMatrix(ReadHelper.dummyOr);
      entity.TrySetOwner(owner, null);
      this.parent.CoreSerializer.ReadNamespace(entity, reader);
			ReadHelper.ReadList(entity, entity.FrameParts, reader, new ReadDelegate(ReadFramePart), "FrameParts");
			ReadHelper.ReadList(entity, entity.NetworkNodes, reader, new ReadDelegate(ReadNetworkNode), "NetworkNodes");
			
      this.context.InitCallList.Add(entity);
      reader.ReadEndElement();

      return entity;
    }

    #endregion

		#region CommunicationSystem

		internal static void WriteCommunicationSystem(object entity_, XmlWriter writer)
    {
      CommunicationSystem entity = entity_ as CommunicationSystem;
      writer.WriteStartElement("CommunicationSystem");

      if ((object)entity != null)
      {
        CoreSerializer.WriteNamespace(entity, writer);
				WriteHelper.WriteList(entity.CommunicationMatrices, writer, new WriteDelegate(WriteCommunicationMatrix), "CommunicationMatrices");
				// The package group is written as a reference after the matrices, matching the
				// read order in ReadCommunicationSystem.
				CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
      }

      writer.WriteEndElement();
    }

    internal CommunicationSystem ReadCommunicationSystem
		  (XmlReader reader, 
		   HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "CommunicationSystem")) return null;

      CommunicationSystem entity = new CommunicationSystem(ReadHelper.dummyOr);
      entity.TrySetOwner(owner, null);
      this.parent.CoreSerializer.ReadNamespace(entity, reader);
			ReadHelper.ReadList(entity, entity.CommunicationMatrices, reader, new ReadDelegate(ReadCommunicationMatrix), "CommunicationMatrices");
			this.parent.CoreSerializer.ReadGroupReference(entity.PackageGroupReference, reader);
			
      this.context.InitCallList.Add(entity);
      reader.ReadEndElement();

      return entity;
    }

    #endregion

		#region CyclicTiming

		/// <summary>
		/// Takes a typed parameter instead of object, so it is not passed to WriteList directly;
		/// WriteTimingEntry chooses it for list items.
		/// </summary>
		internal static void WriteCyclicTiming(CyclicTiming entity, XmlWriter writer)
    {
      writer.WriteStartElement("CyclicTiming");

      if ((object)entity != null)
      {
				// The shared Timing data (the named-entity part) precedes the fields specific to
				// cyclic timing.
				WriteTiming(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesCyclicTiming, writer, typeof(CyclicTiming));
			}

      writer.WriteEndElement();
    }

    internal CyclicTiming ReadCyclicTiming
		  (XmlReader reader, 
		   HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "CyclicTiming")) return null;

      CyclicTiming entity = new CyclicTiming(ReadHelper.dummyOr);
      entity.TrySetOwner(owner, null);
			// ReadTiming must run before ReadFields to mirror WriteCyclicTiming.
			ReadTiming(entity, reader);
			ReadHelper.ReadFields(entity, primitivesCyclicTiming, reader, typeof(CyclicTiming));
			
      this.context.InitCallList.Add(entity);
      reader.ReadEndElement();

      return entity;
    }

    #endregion

		#region EventControlledTiming

		internal static void WriteEventControlledTiming(EventControlledTiming entity, XmlWriter writer)
    {
      writer.WriteStartElement("EventControlledTiming");

      if ((object)entity != null)
      {
				WriteTiming(entity, writer);
				WriteHelper.WritePlainData(entity, primitivesEventControlledTiming, writer, typeof(EventControlledTiming));
			}

      writer.WriteEndElement();
    }

    internal EventControlledTiming ReadEventControlledTiming
		  (XmlReader reader, 
		   HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "EventControlledTiming")) return null;

      EventControlledTiming entity = new EventControlledTiming(ReadHelper.dummyOr);
      entity.TrySetOwner(owner, null);
			// Same order as WriteEventControlledTiming: base Timing data first, then debounce and
			// repeat fields.
			ReadTiming(entity, reader);
			ReadHelper.ReadFields(entity, primitivesEventControlledTiming, reader, typeof(EventControlledTiming));
			
      this.context.InitCallList.Add(entity);
      reader.ReadEndElement();

      return entity;
    }

    #endregion

		#region FramePart

		internal static void WriteFramePart(object entity_, XmlWriter writer)
    {
      FramePart entity = entity_ as FramePart;
      writer.WriteStartElement("FramePart");

      if ((object)entity != null)
      {
        CoreSerializer.WriteNamespace(entity, writer);

        WriteHelper.WritePlainData(entity, primitivesFramePart, writer, typeof(FramePart));
				WriteHelper.WriteList(entity.ClusterSignals, writer, new WriteDelegate(WriteClusterSignal), "ClusterSignals");
				WriteHelper.WriteList(entity.FrameTimings, writer, new WriteDelegate(WriteTimingEntry), "FrameTimings");
				// RxNodes and TxNodes are single child elements, not lists, and follow the two
				// lists in this fixed order.
				WriteRxNodes(entity.RxNodes, writer);
				WriteTxNodes(entity.TxNodes, writer);
      }

      writer.WriteEndElement();
    }

    internal FramePart ReadFramePart
		  (XmlReader reader, 
		   HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "FramePart")) return null;

      FramePart entity = new FramePart(ReadHelper.dummyOr);
      entity.TrySetOwner(owner, null);
      this.parent.CoreSerializer.ReadNamespace(entity, reader);
			
			ReadHelper.ReadFields(entity, primitivesFramePart, reader, typeof(FramePart));
			ReadHelper.ReadList(entity, entity.ClusterSignals, reader, new ReadDelegate(ReadClusterSignal), "ClusterSignals");
			ReadHelper.ReadList(entity, entity.FrameTimings, reader, new ReadDelegate(ReadTimingEntry), "FrameTimings");
			// Assigned through the property because ReadRxNodes builds a new RxNodes object rather
			// than filling an existing one.
			entity.RxNodes = ReadRxNodes(reader, owner);
			entity.TxNodes = ReadTxNodes(reader, owner);
			
      this.context.InitCallList.Add(entity);
      reader.ReadEndElement();

      return entity;
    }

    #endregion

		#region NetworkNode

		internal static void WriteNetworkNode(object entity_, XmlWriter writer)
    {
      NetworkNode entity = entity_ as NetworkNode;
      writer.WriteStartElement("NetworkNode");

      if ((object)entity != null)
      {
        CoreSerializer.WriteNamedEntity(entity, writer);
      }

      writer.WriteEndElement();
    }

    internal NetworkNode ReadNetworkNode
		  (XmlReader reader, 
		   HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "NetworkNode")) return null;

      NetworkNode entity = new NetworkNode(ReadHelper.dummyOr);
      entity.TrySetOwner(owner, null);
      this.parent.CoreSerializer.ReadNamedEntity(entity, reader);
			
      this.context.InitCallList.Add(entity);
      reader.ReadEndElement();

      return entity;
    }

    #endregion

		#region RxNodes

		internal static void WriteRxNodes(object entity_, XmlWriter writer)
    {
      RxNodes entity = entity_ as RxNodes;
      writer.WriteStartElement("RxNodes");

      if ((object)entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
        CoreSerializer.WriteNamedObjectReferenceList(entity.Receiver, writer);
      }

      writer.WriteEndElement();
    }

    internal RxNodes ReadRxNodes
		  (XmlReader reader, 
		   HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "RxNodes")) return null;

      // Unlike the other Read methods, this one never calls TrySetOwner, so the owner parameter is
      // not used.
      RxNodes entity = new RxNodes(ReadHelper.dummyOr);
      this.parent.CoreSerializer.ReadIdentifiable(entity, reader);
			NamedObjectReferenceList objectReference = this.parent.CoreSerializer.ReadNamedObjectReferenceList(reader);
			// The list read from XML is stored into the non-public instance field named receiver
			// through reflection; renaming that field makes InvokeMember throw
			// MissingFieldException when the file is read.
			typeof(RxNodes).InvokeMember("receiver", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, entity, new object[] { objectReference });
			
      this.context.InitCallList.Add(entity);
      reader.ReadEndElement();

      return entity;
    }

    #endregion

		#region TxNodes

		internal static void WriteTxNodes(object entity_, XmlWriter writer)
    {
      TxNodes entity = entity_ as TxNodes;
      writer.WriteStartElement("TxNodes");

      if ((object)entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
        CoreSerializer.WriteNamedObjectReferenceList(entity.Transmitter, writer);
      }

      writer.WriteEndElement();
    }

    internal TxNodes ReadTxNodes
		  (XmlReader reader, 
		   HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "TxNodes")) return null;

      TxNodes entity = new TxNodes(ReadHelper.dummyOr);
      this.parent.CoreSerializer.ReadIdentifiable(entity, reader);
			NamedObjectReferenceList objectReference = this.parent.CoreSerializer.ReadNamedObjectReferenceList(reader);
			// Same reflection step as in ReadRxNodes, aimed at the non-public field transmitter;
			// it depends on that field name staying unchanged.
			typeof(TxNodes).InvokeMember("transmitter", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, entity, new object[] { objectReference });
			
      this.context.InitCallList.Add(entity);
      reader.ReadEndElement();

      return entity;
    }

    #endregion

		#region Timing
	
		/// <summary>
		/// Writes only the named-entity data common to both timing kinds; each subtype writer adds
		/// its own fields after it.
		/// </summary>
		private static void WriteTiming(Timing entity, XmlWriter writer)
		{
			CoreSerializer.WriteNamedEntity(entity, writer);
		}

		internal void ReadTiming(Timing entity, XmlReader reader)
		{
			this.parent.CoreSerializer.ReadNamedEntity(entity, reader);
		}	
	
		/// <summary>
		/// A null list item becomes a Timing placeholder element; a CyclicTiming goes to
		/// WriteCyclicTiming; any other object goes through an as cast to EventControlledTiming, so
		/// a value of any other type is written as an empty EventControlledTiming element.
		/// </summary>
		internal static void WriteTimingEntry(object entity, XmlWriter writer)
		{
			if(entity == null)
			{
				writer.WriteElementString("Timing", string.Empty);
				return;
			}
			
			if(entity is CyclicTiming) CommunicationSystemSerializer.WriteCyclicTiming(entity as CyclicTiming, writer);
			else CommunicationSystemSerializer.WriteEventControlledTiming(entity as EventControlledTiming, writer);
		}
		
		internal Timing ReadTimingEntry(XmlReader reader, HierarchicallyEntity owner)
		{
			// Chooses the reader from the current element name, so the reader must already be on
			// the start of the entry; Timing is the null placeholder and is skipped with one Read,
			// and every other name is read as EventControlledTiming.
			if(reader.Name == "CyclicTiming") return this.ReadCyclicTiming(reader, owner);
			else if(reader.Name == "Timing") { reader.Read(); return null; }
			else return this.ReadEventControlledTiming(reader, owner);
		}

	#endregion
  }
}
