/*
 * Converts the diagram's graphical entities (boundaries, components, ports, interfaces,
 * connections, notices and texts) to XML and builds them back. The static Write methods walk an
 * entity and its base-class parts. The instance Read methods rebuild the same shapes, using the
 * import's CoreSerializer and conversion context that DiagramSerializer holds. Each concrete class
 * gets its own XML element, while shared base-class data is written and read in place by helper
 * methods that add no element. The reader takes child elements strictly in sequence, so every Read
 * method must consume pieces in exactly the order its Write counterpart emits them.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization {
    /// <summary>
    /// Reading needs per-import state, so an instance is created for one ImportEntryClass. The
    /// Write side is static and needs no instance.
    /// </summary>
    class DiagramSerializer {
        /// <summary>
        /// Conversion context copied from the parent at construction; every entity this class reads
        /// is appended to its InitCallList.
        /// </summary>
        private ThisConversionContext context;
        /// <summary>
        /// Gives the Read methods the shared CoreSerializer, which reads identities, named-entity
        /// data and object references.
        /// </summary>
        private ImportEntryClass parent;

        /// <summary>
        /// Context is copied from parent once here, so a later replacement of parent.Context is not
        /// seen by this serializer.
        /// </summary>
        internal DiagramSerializer(ImportEntryClass parent) {
            this.parent = parent;
            this.context = parent.Context;
        }

        /// <summary>
        /// Writes an adapter as a GraphicalAdapter element holding only GraphicalComponent data.
        /// Null, or any value that is not a GraphicalAdapter, produces an empty element.
        /// </summary>
        internal static void WriteGraphicalAdapter(
            object entity_,
            XmlWriter writer)
        {
            GraphicalAdapter entity = entity_ as GraphicalAdapter;
            writer.WriteStartElement("GraphicalAdapter");
            if (entity != null) {
                WriteGraphicalComponent(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Steps shared by every typed reader: an empty element yields null; otherwise a new entity
        /// is given its owner, its content is read in write order, it is registered in InitCallList
        /// and the closing tag is consumed.
        /// </summary>
        internal GraphicalAdapter ReadGraphicalAdapter(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalAdapter")) {
                return null;
            }

            // The entity exists before its content is read, so it can be passed as owner to the
            // assembly ports and text notices nested inside it.
            GraphicalAdapter entity = new GraphicalAdapter(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalComponent(entity, reader);
            // Registration comes after the content, so nested entities are listed first. For an
            // adapter with two assembly ports, InitCallList receives port, port, then adapter.
            context.InitCallList.Add(entity);
            // Consumes the closing tag that matches the writer's WriteEndElement; no
            // ReadStartElement is called in this method.
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Stores an assembly connection as the shared port-connection data followed by references
        /// to its destination port and then its source port, not the ports' contents.
        /// </summary>
        internal static void WriteGraphicalAssemblyConnection(
            GraphicalAssemblyConnection entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalAssemblyConnection");
            if (entity != null) {
                WriteGraphicalPortConnection(entity, writer);
                // Destination is written before source, and ReadGraphicalAssemblyConnection reads
                // them in that order; swapping one side would exchange the two ports.
                CoreSerializer.WriteObjectReference(entity.DestinationPort, writer);
                CoreSerializer.WriteObjectReference(entity.SourcePort, writer);
            }
            writer.WriteEndElement();
        }

        internal GraphicalAssemblyConnection ReadGraphicalAssemblyConnection(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalAssemblyConnection")) {
                return null;
            }

            GraphicalAssemblyConnection entity = new GraphicalAssemblyConnection(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalPortConnection(entity, reader);
            // Each reference is read into the object DestinationPort or SourcePort already
            // returns; nothing is assigned back to the properties here.
            parent.CoreSerializer.ReadExistingObjectReference(entity.DestinationPort, reader);
            parent.CoreSerializer.ReadExistingObjectReference(entity.SourcePort, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Takes object so it fits WriteDelegate for the assemblyPorts list in
        /// WriteGraphicalComponent. The connections are stored as two reference lists in a fixed
        /// order.
        /// </summary>
        internal static void WriteGraphicalAssemblyPort(
            object entity_,
            XmlWriter writer)
        {
            GraphicalAssemblyPort entity = entity_ as GraphicalAssemblyPort;
            writer.WriteStartElement("GraphicalAssemblyPort");
            if (entity != null) {
                WriteGraphicalPort(entity, writer);
                // This WriteList overload receives the collection itself, unlike the overloads
                // elsewhere that name a field and its declaring type.
                WriteHelper.WriteList(entity.AssemblyConnections, writer,
                    new WriteDelegate(CoreSerializer.WriteObjectReference), "AssemblyConnections");
                WriteHelper.WriteList(entity.DelegationConnections, writer,
                    new WriteDelegate(CoreSerializer.WriteObjectReference), "DelegationConnections");
            }
            writer.WriteEndElement();
        }

        internal GraphicalAssemblyPort ReadGraphicalAssemblyPort(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalAssemblyPort")) {
                return null;
            }

            GraphicalAssemblyPort entity = new GraphicalAssemblyPort(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalPort(entity, reader);
            // Both lists are filled into the port's own collections with ReadNewObjectReference,
            // in the order AssemblyConnections then DelegationConnections that the writer uses.
            ReadHelper.ReadList(entity, entity.AssemblyConnections, reader,
                new ReadDelegate(parent.CoreSerializer.ReadNewObjectReference), "AssemblyConnections");
            ReadHelper.ReadList(entity, entity.DelegationConnections, reader,
                new ReadDelegate(parent.CoreSerializer.ReadNewObjectReference), "DelegationConnections");
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Atomic components add nothing to GraphicalComponent data; only the element name tells
        /// the reader which class to build.
        /// </summary>
        internal static void WriteGraphicalAtomicComponent(
            GraphicalAtomicComponent entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalAtomicComponent");
            if (entity != null) {
                WriteGraphicalComponent(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirrors WriteGraphicalAtomicComponent and follows the same steps as
        /// ReadGraphicalAdapter.
        /// </summary>
        internal GraphicalAtomicComponent ReadGraphicalAtomicComponent(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalAtomicComponent")) {
                return null;
            }

            GraphicalAtomicComponent entity = new GraphicalAtomicComponent(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalComponent(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Boundaries can nest. The boundaries list is written by this same method, so recursion
        /// continues until a boundary's list is empty. Pieces follow a fixed order that
        /// ReadGraphicalBoundary repeats: element data, primitive fields, background color,
        /// sub-boundaries, component and delegation-port references, notice reference, font,
        /// interfaces, line color, size, text color and text elements.
        /// </summary>
        internal static void WriteGraphicalBoundary(
            object entity_,
            XmlWriter writer)
        {
            GraphicalBoundary entity = entity_ as GraphicalBoundary;
            writer.WriteStartElement("GraphicalBoundary");
            if (entity != null) {
                WriteGraphicalElement(entity, writer);
                // Writes the fields named in primitivesGraphicalBoundary. ReadFields uses the same
                // array, so adding or reordering a name changes the format on both sides at once.
                WriteHelper.WritePlainData(entity, primitivesGraphicalBoundary, writer, typeof(GraphicalBoundary));
                WriteColor(entity.BackgroundColor, writer, "BackgroundColor");
                // Here the list is identified by a field name and declaring type rather than
                // passed as a collection, so each string must match the one ReadGraphicalBoundary
                // passes to ReadList.
                WriteHelper.WriteList(entity, writer,
                    new WriteDelegate(DiagramSerializer.WriteGraphicalBoundary), "boundaries", typeof(GraphicalBoundary));
                WriteHelper.WriteList(entity, writer,
                    new WriteDelegate(CoreSerializer.WriteObjectReference), "components", typeof(GraphicalBoundary));
                WriteHelper.WriteList(entity, writer,
                    new WriteDelegate(CoreSerializer.WriteObjectReference), "delegationPorts", typeof(GraphicalBoundary));
                CoreSerializer.WriteObjectReference(entity.DiagramNotice, writer);
                // The font is wrapped in DummyFont for output; the reader rebuilds it with
                // DummyFont.Deserialize at this same position in the stream.
                DummyFont dummyValue = new DummyFont(entity.Font);
                dummyValue.Serialize(writer);
                WriteHelper.WriteList(entity, writer,
                    new WriteDelegate(CoreSerializer.WriteObjectReference), "interfaces", typeof(GraphicalBoundary));
                WriteColor(entity.LineColor, writer, "LineColor");
                WriteSizeF(entity.Size, writer, "Size");
                WriteColor(entity.TextColor, writer, "TextColor");
                WriteHelper.WriteList(entity, writer,
                    new WriteDelegate(CoreSerializer.WriteObjectReference), "textElements", typeof(GraphicalBoundary));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirrors WriteGraphicalBoundary piece by piece. Colors, sizes and fields are taken by
        /// position, so any reordering here must also be made in the writer.
        /// </summary>
        internal GraphicalBoundary ReadGraphicalBoundary(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalBoundary")) {
                return null;
            }

            GraphicalBoundary entity = new GraphicalBoundary(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalElement(entity, reader);
            ReadHelper.ReadFields(entity, primitivesGraphicalBoundary, reader, typeof(GraphicalBoundary));
            entity.BackgroundColor = ReadColor(reader, "BackgroundColor");
            // Sub-boundaries are read by this same method, each with the current boundary as
            // owner, which matches the recursion on the write side.
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalBoundary), "boundaries", typeof(GraphicalBoundary));
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(parent.CoreSerializer.ReadNewObjectReference), "components", typeof(GraphicalBoundary));
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(parent.CoreSerializer.ReadNewObjectReference), "delegationPorts", typeof(GraphicalBoundary));
            // Only a reference is stored for the boundary's notice; it is read into the object
            // DiagramNotice already returns.
            parent.CoreSerializer.ReadExistingObjectReference(entity.DiagramNotice, reader);
            entity.Font = DummyFont.Deserialize(reader);
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(parent.CoreSerializer.ReadNewObjectReference), "interfaces", typeof(GraphicalBoundary));
            entity.LineColor = ReadColor(reader, "LineColor");
            // Size is stored in the non-public instance field size through reflection instead of a
            // property. typeof names GraphicalBoundary, so the field must be reachable from that
            // class; if the name no longer matches, InvokeMember throws MissingFieldException.
            typeof(GraphicalBoundary).InvokeMember("size", System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField,
                null, entity, new Object [] { ReadSizeF(reader, "Size") });
            entity.TextColor = ReadColor(reader, "TextColor");
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(parent.CoreSerializer.ReadNewObjectReference), "textElements", typeof(GraphicalBoundary));
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Client-server interfaces hold only shared GraphicalInterface data; the element name
        /// separates them from mode-switch and sender-receiver interfaces.
        /// </summary>
        internal static void WriteGraphicalClientServerInterface(
            GraphicalClientServerInterface entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalClientServerInterface");
            if (entity != null) {
                WriteGraphicalInterface(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Builds the interface from its element and reads the shared content through
        /// ReadGraphicalInterface.
        /// </summary>
        internal GraphicalClientServerInterface ReadGraphicalClientServerInterface(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalClientServerInterface")) {
                return null;
            }

            GraphicalClientServerInterface entity = new GraphicalClientServerInterface(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalInterface(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Writes data shared by adapters, atomic components, compositions and selectors, with no
        /// wrapper element; the caller supplies the element around it. Order: node element data,
        /// primitive fields, size, assembly ports with full contents, background color, line color.
        /// </summary>
        internal static void WriteGraphicalComponent(
            GraphicalComponent entity,
            XmlWriter writer)
        {
            WriteGraphicalNodeElement(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesGraphicalComponent, writer, typeof(GraphicalComponent));
            WriteSizeF(entity.Size, writer, "Size");
            WriteHelper.WriteList(entity, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalAssemblyPort), "assemblyPorts", typeof(GraphicalComponent));
            WriteColor(entity.BackgroundColor, writer, "BackgroundColor");
            WriteColor(entity.LineColor, writer, "LineColor");
        }

        /// <summary>
        /// Must read the same pieces in the same order as WriteGraphicalComponent, because every
        /// value after the node data is taken by position.
        /// </summary>
        internal void ReadGraphicalComponent(
            GraphicalComponent entity,
            XmlReader reader)
        {
            ReadGraphicalNodeElement(entity, reader);
            ReadHelper.ReadFields(entity, primitivesGraphicalComponent, reader, typeof(GraphicalComponent));
            // Size goes into the non-public field size, looked up on GraphicalComponent, through
            // reflection; a renamed field makes the import throw MissingFieldException here.
            typeof(GraphicalComponent).InvokeMember("size", System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField,
                null, entity, new Object [] { ReadSizeF(reader, "Size") });
            // Assembly ports are full elements. Each is created with this component as owner and
            // enters InitCallList before the component does.
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalAssemblyPort), "assemblyPorts", typeof(GraphicalComponent));
            entity.BackgroundColor = ReadColor(reader, "BackgroundColor");
            entity.LineColor = ReadColor(reader, "LineColor");
        }
        /// <summary>
        /// A component-type diagram adds exactly one component after the diagram data. It is
        /// written through WriteGraphicalComponentEntry, so the component's concrete class picks
        /// the element name, and a null component becomes an empty GraphicalComponent element.
        /// </summary>
        internal static void WriteGraphicalComponentTypeDiagram(
            GraphicalComponentTypeDiagram entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalComponentTypeDiagram");
            if (entity != null) {
                WriteGraphicalDiagram(entity, writer);
                WriteGraphicalComponentEntry(entity.Component, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the diagram base content first, then the single component; the diagram is
        /// registered only after both.
        /// </summary>
        internal GraphicalComponentTypeDiagram ReadGraphicalComponentTypeDiagram(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalComponentTypeDiagram")) {
                return null;
            }

            GraphicalComponentTypeDiagram entity = new GraphicalComponentTypeDiagram(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalDiagram(entity, reader);
            // ReadGraphicalComponentEntry chooses the reader from the current element name, so the
            // reader must already stand on the component's element here. The result, owned by this
            // diagram, goes into the non-public field component through reflection.
            typeof(GraphicalComponentTypeDiagram).InvokeMember("component", System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField,
                null, entity, new Object [] { ReadGraphicalComponentEntry(reader, entity) });
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// A component-type diagram reference has no data beyond the shared reference part: name
        /// data, context reference and referenced diagram.
        /// </summary>
        internal static void WriteGraphicalComponentTypeDiagramReference(
            GraphicalComponentTypeDiagramReference entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalComponentTypeDiagramReference");
            if (entity != null) {
                WriteGraphicalDiagramReference(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the shared reference part through ReadGraphicalDiagramReference; no extra content
        /// follows.
        /// </summary>
        internal GraphicalComponentTypeDiagramReference ReadGraphicalComponentTypeDiagramReference(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalComponentTypeDiagramReference")) {
                return null;
            }

            GraphicalComponentTypeDiagramReference entity = new GraphicalComponentTypeDiagramReference(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalDiagramReference(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Compositions store only GraphicalComponent data under their own element name.
        /// </summary>
        internal static void WriteGraphicalComposition(
            GraphicalComposition entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalComposition");
            if (entity != null) {
                WriteGraphicalComponent(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Builds a GraphicalComposition and reads its shared component content.
        /// </summary>
        internal GraphicalComposition ReadGraphicalComposition(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalComposition")) {
                return null;
            }

            GraphicalComposition entity = new GraphicalComposition(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalComponent(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// A composition-part diagram is the shared composition-type content followed by a
        /// reference to its part context.
        /// </summary>
        internal static void WriteGraphicalCompositionPartDiagram(
            GraphicalCompositionPartDiagram entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalCompositionPartDiagram");
            if (entity != null) {
                WriteGraphicalCompositionTypeDiagramBase(entity, writer);
                CoreSerializer.WriteObjectReference(entity.CompositionPartContext, writer);
            }
            writer.WriteEndElement();
        }

        internal GraphicalCompositionPartDiagram ReadGraphicalCompositionPartDiagram(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalCompositionPartDiagram")) {
                return null;
            }

            GraphicalCompositionPartDiagram entity = new GraphicalCompositionPartDiagram(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            // Calls the void overload ReadGraphicalCompositionTypeDiagram(entity, reader), which
            // reads only the shared content, because the wrapper element here belongs to
            // GraphicalCompositionPartDiagram.
            ReadGraphicalCompositionTypeDiagram(entity, reader);
            parent.CoreSerializer.ReadExistingObjectReference(entity.CompositionPartContext, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Writes the same shared content as the part and value variants under its own element
        /// name; the name alone lets a reader pick the class.
        /// </summary>
        internal static void WriteGraphicalCompositionTypeDiagram(
            object entity_,
            XmlWriter writer)
        {
            GraphicalCompositionTypeDiagram entity = entity_ as GraphicalCompositionTypeDiagram;
            writer.WriteStartElement("GraphicalCompositionTypeDiagram");
            if (entity != null) {
                WriteGraphicalCompositionTypeDiagramBase(entity, writer);
            }
            writer.WriteEndElement();
        }

        internal GraphicalCompositionTypeDiagram ReadGraphicalCompositionTypeDiagram(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalCompositionTypeDiagram")) {
                return null;
            }

            GraphicalCompositionTypeDiagram entity = new GraphicalCompositionTypeDiagram(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            // With arguments (entity, reader), overload resolution selects the content-only
            // ReadGraphicalCompositionTypeDiagram, not this element-reading method.
            ReadGraphicalCompositionTypeDiagram(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        /// <summary>
        /// Shared content of the three composition diagram kinds, with no wrapper element: diagram
        /// data, then delegation ports, software components and port connections, in that order.
        /// Components and connections go through the Entry writers, so each item keeps its concrete
        /// class's element name.
        /// </summary>
        private static void WriteGraphicalCompositionTypeDiagramBase(
            GraphicalCompositionTypeDiagram entity,
            XmlWriter writer)
        {
            WriteGraphicalDiagram(entity, writer);
            WriteHelper.WriteList(entity, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalDelegationPort), "delegationPorts", typeof(GraphicalCompositionTypeDiagram));
            WriteHelper.WriteList(entity, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalComponentEntry), "softwareComponents", typeof(GraphicalCompositionTypeDiagram));
            WriteHelper.WriteList(entity, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalPortConnectionEntry), "portConnections", typeof(GraphicalCompositionTypeDiagram));
        }

        /// <summary>
        /// Counterpart of WriteGraphicalCompositionTypeDiagramBase. It takes an already created
        /// entity, so the type, part and value diagram readers can each build their own class and
        /// share this content.
        /// </summary>
        internal void ReadGraphicalCompositionTypeDiagram(
            GraphicalCompositionTypeDiagram entity,
            XmlReader reader)
        {
            ReadGraphicalDiagram(entity, reader);
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalDelegationPort), "delegationPorts", typeof(GraphicalCompositionTypeDiagram));
            // Each softwareComponents item is built from its element name by
            // ReadGraphicalComponentEntry; for example, a GraphicalSelector element yields a
            // GraphicalSelector owned by the diagram.
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalComponentEntry), "softwareComponents", typeof(GraphicalCompositionTypeDiagram));
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalPortConnectionEntry), "portConnections", typeof(GraphicalCompositionTypeDiagram));
        }
        /// <summary>
        /// Same shared diagram-reference content as the component-type variant, but under its own
        /// element name so the reader can tell the two apart.
        /// </summary>
        internal static void WriteGraphicalCompositionTypeDiagramReference(
            object entity_,
            XmlWriter writer)
        {
            GraphicalCompositionTypeDiagramReference entity = entity_ as GraphicalCompositionTypeDiagramReference;
            writer.WriteStartElement("GraphicalCompositionTypeDiagramReference");
            if (entity != null) {
                WriteGraphicalDiagramReference(entity, writer);
            }
            writer.WriteEndElement();
        }

        internal GraphicalCompositionTypeDiagramReference ReadGraphicalCompositionTypeDiagramReference(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalCompositionTypeDiagramReference")) {
                return null;
            }

            GraphicalCompositionTypeDiagramReference entity = new GraphicalCompositionTypeDiagramReference(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalDiagramReference(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Value diagrams reuse the composition-type content unchanged; only the element name
        /// differs.
        /// </summary>
        internal static void WriteGraphicalCompositionValueDiagram(
            object entity_,
            XmlWriter writer)
        {
            GraphicalCompositionValueDiagram entity = entity_ as GraphicalCompositionValueDiagram;
            writer.WriteStartElement("GraphicalCompositionValueDiagram");
            if (entity != null) {
                WriteGraphicalCompositionTypeDiagramBase(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the shared composition-type content into a GraphicalCompositionValueDiagram.
        /// </summary>
        internal GraphicalCompositionValueDiagram ReadGraphicalCompositionValueDiagram(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalCompositionValueDiagram")) {
                return null;
            }

            GraphicalCompositionValueDiagram entity = new GraphicalCompositionValueDiagram(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalCompositionTypeDiagram(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Connection base with no wrapper element: identity, then the bend points as a Points list
        /// of GraphicalPoint elements.
        /// </summary>
        internal static void WriteGraphicalConnection(
            GraphicalConnection entity,
            XmlWriter writer)
        {
            CoreSerializer.WriteIdentifiable(entity, writer);
            WriteHelper.WriteList(entity.Points, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalPoint), "Points");
        }

        /// <summary>
        /// Points are read into the connection's own Points collection, each one owned by the
        /// connection.
        /// </summary>
        internal void ReadGraphicalConnection(
            GraphicalConnection entity,
            XmlReader reader)
        {
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            ReadHelper.ReadList(entity, entity.Points, reader,
                new ReadDelegate(this.ReadGraphicalPoint), "Points");
        }
        /// <summary>
        /// Delegation connections store port-connection data plus references to the assembly port
        /// and then the delegation port; the reader keeps that order.
        /// </summary>
        internal static void WriteGraphicalDelegationConnection(
            GraphicalDelegationConnection entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalDelegationConnection");
            if (entity != null) {
                WriteGraphicalPortConnection(entity, writer);
                CoreSerializer.WriteObjectReference(entity.AssemblyPort, writer);
                CoreSerializer.WriteObjectReference(entity.DelegationPort, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirrors WriteGraphicalDelegationConnection; the two port references are read into the
        /// objects the properties already hold.
        /// </summary>
        internal GraphicalDelegationConnection ReadGraphicalDelegationConnection(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalDelegationConnection")) {
                return null;
            }

            GraphicalDelegationConnection entity = new GraphicalDelegationConnection(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalPortConnection(entity, reader);
            parent.CoreSerializer.ReadExistingObjectReference(entity.AssemblyPort, reader);
            parent.CoreSerializer.ReadExistingObjectReference(entity.DelegationPort, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Takes object so it fits WriteDelegate for the delegationPorts list of composition
        /// diagrams. Writes port data, its own alignment primitives and delegation-connection
        /// references.
        /// </summary>
        internal static void WriteGraphicalDelegationPort(
            object entity_,
            XmlWriter writer)
        {
            GraphicalDelegationPort entity = entity_ as GraphicalDelegationPort;
            writer.WriteStartElement("GraphicalDelegationPort");
            if (entity != null) {
                WriteGraphicalPort(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesGraphicalDelegationPort, writer, typeof(GraphicalDelegationPort));
                WriteHelper.WriteList(entity.DelegationConnections, writer,
                    new WriteDelegate(CoreSerializer.WriteObjectReference), "DelegationConnections");
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads port data, then the primitives from primitivesGraphicalDelegationPort, then the
        /// connection references, matching the writer's order.
        /// </summary>
        internal GraphicalDelegationPort ReadGraphicalDelegationPort(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalDelegationPort")) {
                return null;
            }

            GraphicalDelegationPort entity = new GraphicalDelegationPort(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalPort(entity, reader);
            ReadHelper.ReadFields(entity, primitivesGraphicalDelegationPort, reader, typeof(GraphicalDelegationPort));
            ReadHelper.ReadList(entity, entity.DelegationConnections, reader,
                new ReadDelegate(parent.CoreSerializer.ReadNewObjectReference), "DelegationConnections");
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        /// <summary>
        /// Diagram base shared by component-type and composition diagrams, with no wrapper element:
        /// named-entity data, primitive fields, boundaries, the diagram notice with full contents,
        /// text notices and texts.
        /// </summary>
        private static void WriteGraphicalDiagram(
            GraphicalDiagram entity,
            XmlWriter writer)
        {
            CoreSerializer.WriteNamedEntity(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesGraphicalDiagram, writer, typeof(GraphicalDiagram));
            WriteHelper.WriteList(entity, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalBoundary), "boundaries", typeof(GraphicalDiagram));
            WriteGraphicalDiagramNotice(entity.DiagramNotice, writer);
            WriteHelper.WriteList(entity, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalTextNotice), "textNotices", typeof(GraphicalDiagram));
            WriteHelper.WriteList(entity, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalText), "texts", typeof(GraphicalDiagram));
        }

        /// <summary>
        /// The notice sits between the boundaries and textNotices lists. Moving it on only one side
        /// would misalign every read that follows.
        /// </summary>
        internal void ReadGraphicalDiagram(
            GraphicalDiagram entity,
            XmlReader reader)
        {
            parent.CoreSerializer.ReadNamedEntity(entity, reader);
            ReadHelper.ReadFields(entity, primitivesGraphicalDiagram, reader, typeof(GraphicalDiagram));
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalBoundary), "boundaries", typeof(GraphicalDiagram));
            // The notice goes into the non-public field diagramNotice through reflection; an empty
            // notice element stores null.
            typeof(GraphicalDiagram).InvokeMember("diagramNotice", System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField,
                null, entity, new Object [] { ReadGraphicalDiagramNotice(reader, entity) });
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalTextNotice), "textNotices", typeof(GraphicalDiagram));
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalText), "texts", typeof(GraphicalDiagram));
        }
        /// <summary>
        /// Writes a notice's element data and its size; an absent notice becomes an empty
        /// GraphicalDiagramNotice element.
        /// </summary>
        internal static void WriteGraphicalDiagramNotice(
            GraphicalDiagramNotice entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalDiagramNotice");
            if (entity != null) {
                WriteGraphicalElement(entity, writer);
                WriteSizeF(entity.Size, writer, "Size");
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads element data and size into a new notice; the notice is registered in InitCallList
        /// before the diagram that contains it.
        /// </summary>
        internal GraphicalDiagramNotice ReadGraphicalDiagramNotice(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalDiagramNotice")) {
                return null;
            }

            GraphicalDiagramNotice entity = new GraphicalDiagramNotice(ReadHelper.dummyOr);
            ReadGraphicalElement(entity, reader);
            // Size is set through the property here, while GraphicalComponent and
            // GraphicalBoundary set theirs by reflection.
            entity.Size = ReadSizeF(reader, "Size");
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Writes name data and two references; neither the context nor the referenced diagram is
        /// written in full here.
        /// </summary>
        private static void WriteGraphicalDiagramReference(
            GraphicalDiagramReference entity,
            XmlWriter writer)
        {
            CoreSerializer.WriteNamedEntity(entity, writer);
            CoreSerializer.WriteObjectReference(entity.Context, writer);
            CoreSerializer.WriteObjectReference(entity.GraphicalDiagram, writer);
        }

        /// <summary>
        /// Both references are read into the objects Context and GraphicalDiagram already return.
        /// </summary>
        internal void ReadGraphicalDiagramReference(
            GraphicalDiagramReference entity,
            XmlReader reader)
        {
            parent.CoreSerializer.ReadNamedEntity(entity, reader);
            parent.CoreSerializer.ReadExistingObjectReference(entity.Context, reader);
            parent.CoreSerializer.ReadExistingObjectReference(entity.GraphicalDiagram, reader);
        }
        /// <summary>
        /// Base for every positioned graphic, with no wrapper element: identity followed by a
        /// Position element.
        /// </summary>
        private static void WriteGraphicalElement(
            GraphicalElement entity,
            XmlWriter writer)
        {
            CoreSerializer.WriteIdentifiable(entity, writer);
            WritePointF(entity.Position, writer, "Position");
        }

        internal void ReadGraphicalElement(
            GraphicalElement entity,
            XmlReader reader)
        {
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            // Position is read into a local and stored in the non-public field position through
            // reflection. typeof names GraphicalElement rather than the runtime type, because a
            // private field declared in a base class is not found when looked up on a derived
            // class.
            System.Drawing.PointF someValue = ReadPointF(reader, "Position");
            typeof(GraphicalElement).InvokeMember("position", System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField,
                null, entity, new Object [] { someValue });
        }

        /// <summary>
        /// Stores a color as its 32-bit ARGB value. Opaque red (A 255, R 255, G 0, B 0) gives
        /// ToArgb() = -65536, written as &lt;name&gt;&lt;ARGB&gt;-65536&lt;/ARGB&gt;&lt;/name&gt;.
        /// </summary>
        internal static void WriteColor(
            System.Drawing.Color color,
            XmlWriter writer,
            string name)
        {
            writer.WriteStartElement(name);
            writer.WriteElementString("ARGB", color.ToArgb().ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the ARGB child by position without checking its name. FromArgb restores all four
        /// channels, but a named color such as Color.Red comes back as an unnamed color with the
        /// same value, so Equals against the named constant returns false.
        /// </summary>
        internal System.Drawing.Color ReadColor(
            XmlReader reader,
            string name)
        {
            reader.ReadStartElement(name);
            System.Drawing.Color result = System.Drawing.Color.FromArgb(reader.ReadElementContentAsInt());
            reader.ReadEndElement();
            return result;
        }

        /// <summary>
        /// Writes height before width, using invariant formatting so the decimal separator is
        /// always a period. SizeF(120.5f, 40f) becomes
        /// &lt;name&gt;&lt;h&gt;40&lt;/h&gt;&lt;w&gt;120.5&lt;/w&gt;&lt;/name&gt;.
        /// </summary>
        internal static void WriteSizeF(
            System.Drawing.SizeF size,
            XmlWriter writer,
            string name)
        {
            writer.WriteStartElement(name);
            writer.WriteElementString("h",
                size.Height.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            writer.WriteElementString("w",
                size.Width.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            writer.WriteEndElement();
        }

        /// <summary>
        /// ReadElementContentAsFloat takes the child elements in sequence without checking their
        /// names, so h must come first; data with w before h would exchange the two dimensions.
        /// </summary>
        internal System.Drawing.SizeF ReadSizeF(
            XmlReader reader,
            string name)
        {
            System.Drawing.SizeF result;
            result = new System.Drawing.SizeF();
            reader.ReadStartElement(name);
            result.Height = reader.ReadElementContentAsFloat();
            result.Width = reader.ReadElementContentAsFloat();
            reader.ReadEndElement();
            return result;
        }

        /// <summary>
        /// Writes x then y with invariant formatting. PointF(10.5f, -3f) becomes
        /// &lt;name&gt;&lt;x&gt;10.5&lt;/x&gt;&lt;y&gt;-3&lt;/y&gt;&lt;/name&gt;.
        /// </summary>
        internal static void WritePointF(
            System.Drawing.PointF point,
            XmlWriter writer,
            string name)
        {
            writer.WriteStartElement(name);
            writer.WriteElementString("x",
                point.X.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            writer.WriteElementString("y",
                point.Y.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads X then Y by position, matching WritePointF; the child element names are not
        /// checked.
        /// </summary>
        internal System.Drawing.PointF ReadPointF(
            XmlReader reader,
            string name)
        {
            System.Drawing.PointF result;
            result = new System.Drawing.PointF();
            reader.ReadStartElement(name);
            result.X = reader.ReadElementContentAsFloat();
            result.Y = reader.ReadElementContentAsFloat();
            reader.ReadEndElement();
            return result;
        }
        /// <summary>
        /// Writer for component-typed slots that picks the element from the runtime class, so the
        /// reader can recover the class from the element name. Null is written as an empty
        /// GraphicalComponent element, which ReadGraphicalComponentEntry steps over and turns back
        /// into null.
        /// </summary>
        internal static void WriteGraphicalComponentEntry(
            object entity_,
            XmlWriter writer)
        {
            GraphicalComponent entity = entity_ as GraphicalComponent;
            if (entity == null) {
                writer.WriteElementString("GraphicalComponent", string.Empty);
                return;
            }

            if (entity is GraphicalAdapter) {
                WriteGraphicalAdapter(entity as GraphicalAdapter, writer);
                return;
            }

            if (entity is GraphicalAtomicComponent) {
                WriteGraphicalAtomicComponent(entity as GraphicalAtomicComponent, writer);
                return;
            }

            if (entity is GraphicalComposition) {
                WriteGraphicalComposition(entity as GraphicalComposition, writer);
                return;
            }

            if (entity is GraphicalSelector) {
                WriteGraphicalSelector(entity as GraphicalSelector, writer);
                return;
            }
        }

        /// <summary>
        /// Chooses a reader from the current element name without consuming anything first; the
        /// chosen typed reader handles the whole element.
        /// </summary>
        internal GraphicalComponent ReadGraphicalComponentEntry(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            string elementName;
            switch (elementName = reader.Name) {
                case "GraphicalAdapter":
                    return ReadGraphicalAdapter(reader, owner);
                case "GraphicalAtomicComponent":
                    return ReadGraphicalAtomicComponent(reader, owner);
                case "GraphicalComposition":
                    return ReadGraphicalComposition(reader, owner);
                case "GraphicalSelector":
                    return ReadGraphicalSelector(reader, owner);
                // Placeholder written for a null component: Read steps over it and null is
                // returned, so the reader is positioned for the next item.
                case "GraphicalComponent":
                    reader.Read();
                    return null;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Same scheme as WriteGraphicalComponentEntry for port connections, with an empty
        /// GraphicalPortConnection element standing for null.
        /// </summary>
        internal static void WriteGraphicalPortConnectionEntry(
            object entity_,
            XmlWriter writer)
        {
            GraphicalPortConnection entity = entity_ as GraphicalPortConnection;
            if (entity == null) {
                writer.WriteElementString("GraphicalPortConnection", string.Empty);
                return;
            }

            if (entity is GraphicalAssemblyConnection) {
                WriteGraphicalAssemblyConnection(entity as GraphicalAssemblyConnection, writer);
                return;
            }

            if (entity is GraphicalDelegationConnection) {
                WriteGraphicalDelegationConnection(entity as GraphicalDelegationConnection, writer);
                return;
            }
        }

        /// <summary>
        /// Assembly and delegation connections go to their own readers, and the null placeholder is
        /// stepped over with Read.
        /// </summary>
        internal GraphicalPortConnection ReadGraphicalPortConnectionEntry(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            string elementName;
            switch (elementName = reader.Name) {
                case "GraphicalAssemblyConnection":
                    return ReadGraphicalAssemblyConnection(reader, owner);
                case "GraphicalDelegationConnection":
                    return ReadGraphicalDelegationConnection(reader, owner);
                case "GraphicalPortConnection":
                    reader.Read();
                    return null;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Writes an interface under the element of its runtime class so
        /// ReadGraphicalInterfaceEntry can choose the matching reader; null becomes an empty
        /// GraphicalInterface element.
        /// </summary>
        internal static void WriteGraphicalInterfaceEntry(
            object entity_,
            XmlWriter writer)
        {
            GraphicalInterface entity = entity_ as GraphicalInterface;
            if (entity == null) {
                writer.WriteElementString("GraphicalInterface", string.Empty);
                return;
            }

            if (entity is GraphicalClientServerInterface) {
                WriteGraphicalClientServerInterface(entity as GraphicalClientServerInterface, writer);
                return;
            }

            if (entity is GraphicalModeSwitchInterface) {
                WriteGraphicalModeSwitchInterface(entity as GraphicalModeSwitchInterface, writer);
                return;
            }

            if (entity is GraphicalSenderReceiverInterface) {
                WriteGraphicalSenderReceiverInterface(entity as GraphicalSenderReceiverInterface, writer);
                return;
            }
        }

        /// <summary>
        /// Picks the interface reader from the element name; the GraphicalInterface placeholder for
        /// null is consumed and null is returned.
        /// </summary>
        internal GraphicalInterface ReadGraphicalInterfaceEntry(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            string elementName;
            switch (elementName = reader.Name) {
                case "GraphicalClientServerInterface":
                    return ReadGraphicalClientServerInterface(reader, owner);
                case "GraphicalModeSwitchInterface":
                    return ReadGraphicalModeSwitchInterface(reader, owner);
                case "GraphicalSenderReceiverInterface":
                    return ReadGraphicalSenderReceiverInterface(reader, owner);
                case "GraphicalInterface":
                    reader.Read();
                    return null;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Shared interface content with no wrapper element: node element data, required
        /// primitives, optional primitives, color, interface elements and size, in that order.
        /// </summary>
        internal static void WriteGraphicalInterface(
            GraphicalInterface entity,
            XmlWriter writer)
        {
            WriteGraphicalNodeElement(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesGraphicalInterface, writer, typeof(GraphicalInterface));
            // The optional list (collapsed) is written separately from the required list, because
            // the reader takes it with ReadOptionalFields.
            WriteHelper.WritePlainData(entity, optionalPrimitivesGraphicalInterface, writer, typeof(GraphicalInterface));
            WriteColor(entity.Color, writer, "Color");
            WriteHelper.WriteList(entity, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalInterfaceElement), "interfaceElements", typeof(GraphicalInterface));
            WriteSizeF(entity.Size, writer, "Size");
        }

        internal void ReadGraphicalInterface(
            GraphicalInterface entity,
            XmlReader reader)
        {
            ReadGraphicalNodeElement(entity, reader);
            ReadHelper.ReadFields(entity, primitivesGraphicalInterface, reader, typeof(GraphicalInterface));
            // Only the optional list uses ReadOptionalFields; the required visible field goes
            // through ReadFields just before it.
            ReadHelper.ReadOptionalFields(entity, optionalPrimitivesGraphicalInterface, reader, typeof(GraphicalInterface));
            entity.Color = ReadColor(reader, "Color");
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalInterfaceElement), "interfaceElements", typeof(GraphicalInterface));
            entity.Size = ReadSizeF(reader, "Size");
        }
        /// <summary>
        /// Takes object to fit WriteDelegate for the interfaceElements list. Writes identity, color
        /// and a reference to the interface element part.
        /// </summary>
        internal static void WriteGraphicalInterfaceElement(
            object entity_,
            XmlWriter writer)
        {
            GraphicalInterfaceElement entity = entity_ as GraphicalInterfaceElement;
            writer.WriteStartElement("GraphicalInterfaceElement");
            if (entity != null) {
                CoreSerializer.WriteIdentifiable(entity, writer);
                WriteColor(entity.Color, writer, "Color");
                CoreSerializer.WriteObjectReference(entity.InterfaceElementPart, writer);
            }
            writer.WriteEndElement();
        }

        internal GraphicalInterfaceElement ReadGraphicalInterfaceElement(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalInterfaceElement")) {
                return null;
            }

            GraphicalInterfaceElement entity = new GraphicalInterfaceElement(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            entity.Color = ReadColor(reader, "Color");
            // The part is referenced, not contained; the reference is read into the object
            // InterfaceElementPart already returns.
            parent.CoreSerializer.ReadExistingObjectReference(entity.InterfaceElementPart, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Mode-switch interfaces carry only the shared GraphicalInterface content under their own
        /// element name.
        /// </summary>
        internal static void WriteGraphicalModeSwitchInterface(
            GraphicalModeSwitchInterface entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalModeSwitchInterface");
            if (entity != null) {
                WriteGraphicalInterface(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the shared interface content into a new GraphicalModeSwitchInterface.
        /// </summary>
        internal GraphicalModeSwitchInterface ReadGraphicalModeSwitchInterface(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalModeSwitchInterface")) {
                return null;
            }

            GraphicalModeSwitchInterface entity = new GraphicalModeSwitchInterface(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalInterface(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Base for nodes such as components, interfaces and ports, with no wrapper element:
        /// element data, a reference to the technical entity, then text notices written in full.
        /// </summary>
        private static void WriteGraphicalNodeElement(
            GraphicalNodeElement entity,
            XmlWriter writer)
        {
            WriteGraphicalElement(entity, writer);
            CoreSerializer.WriteObjectReference(entity.TechnicalEntity, writer);
            WriteHelper.WriteList(entity, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalTextNotice), "textNotices", typeof(GraphicalNodeElement));
        }

        /// <summary>
        /// The technical entity is read into the object TechnicalEntity already returns. Each text
        /// notice is created with this node as owner.
        /// </summary>
        internal void ReadGraphicalNodeElement(
            GraphicalNodeElement entity,
            XmlReader reader)
        {
            ReadGraphicalElement(entity, reader);
            parent.CoreSerializer.ReadExistingObjectReference(entity.TechnicalEntity, reader);
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalTextNotice), "textNotices", typeof(GraphicalNodeElement));
        }
        /// <summary>
        /// A notice connection holds its base connection data, then its node port and notice port
        /// as full elements, node port first.
        /// </summary>
        internal static void WriteGraphicalNoticeConnection(
            GraphicalNoticeConnection entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalNoticeConnection");
            if (entity != null) {
                WriteGraphicalConnection(entity, writer);
                WriteGraphicalNoticePort(entity.NodePort, writer);
                WriteGraphicalNoticePort(entity.NoticePort, writer);
            }
            writer.WriteEndElement();
        }

        internal GraphicalNoticeConnection ReadGraphicalNoticeConnection(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalNoticeConnection")) {
                return null;
            }

            GraphicalNoticeConnection entity = new GraphicalNoticeConnection(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalConnection(entity, reader);
            // The node port, owned by this connection, is stored in the non-public field nodePort
            // through reflection, while NoticePort is set through its property. Both are read in
            // the writer's order.
            typeof(GraphicalNoticeConnection).InvokeMember("nodePort", System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField,
                null, entity, new Object [] { ReadGraphicalNoticePort(reader, entity) });
            entity.NoticePort = ReadGraphicalNoticePort(reader, entity);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Notice-connection ports carry only positioned element data: identity and position.
        /// </summary>
        internal static void WriteGraphicalNoticePort(
            GraphicalNoticePort entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalNoticePort");
            if (entity != null) {
                WriteGraphicalElement(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Builds a notice port, reads its element data and registers it before its connection.
        /// </summary>
        internal GraphicalNoticePort ReadGraphicalNoticePort(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalNoticePort")) {
                return null;
            }

            GraphicalNoticePort entity = new GraphicalNoticePort(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalElement(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Bend point of a connection, storing identity and position. Takes object to fit
        /// WriteDelegate for the Points list.
        /// </summary>
        internal static void WriteGraphicalPoint(
            object entity_,
            XmlWriter writer)
        {
            GraphicalPoint entity = entity_ as GraphicalPoint;
            writer.WriteStartElement("GraphicalPoint");
            if (entity != null) {
                CoreSerializer.WriteIdentifiable(entity, writer);
                WritePointF(entity.Position, writer, "Position");
            }
            writer.WriteEndElement();
        }

        internal GraphicalPoint ReadGraphicalPoint(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalPoint")) {
                return null;
            }

            GraphicalPoint entity = new GraphicalPoint(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            // Position is set through the property here, unlike ReadGraphicalElement, which sets
            // the field by reflection.
            entity.Position = ReadPointF(reader, "Position");
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Port base shared by assembly and delegation ports: node data, primitives, color, and
        /// interfaces written through WriteGraphicalInterfaceEntry so each keeps its concrete
        /// class.
        /// </summary>
        private static void WriteGraphicalPort(
            GraphicalPort entity,
            XmlWriter writer)
        {
            WriteGraphicalNodeElement(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesGraphicalPort, writer, typeof(GraphicalPort));
            WriteColor(entity.Color, writer, "Color");
            WriteHelper.WriteList(entity, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalInterfaceEntry), "interfaces", typeof(GraphicalPort));
        }

        /// <summary>
        /// Mirrors WriteGraphicalPort; each interface is built from its element name with the port
        /// as owner.
        /// </summary>
        internal void ReadGraphicalPort(
            GraphicalPort entity,
            XmlReader reader)
        {
            ReadGraphicalNodeElement(entity, reader);
            ReadHelper.ReadFields(entity, primitivesGraphicalPort, reader, typeof(GraphicalPort));
            entity.Color = ReadColor(reader, "Color");
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalInterfaceEntry), "interfaces", typeof(GraphicalPort));
        }
        /// <summary>
        /// Base for assembly and delegation connections: connection data, primitives, an
        /// auxiliary-connection reference, color, a connection reference and text notices.
        /// </summary>
        private static void WriteGraphicalPortConnection(
            GraphicalPortConnection entity,
            XmlWriter writer)
        {
            WriteGraphicalConnection(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesGraphicalPortConnection, writer, typeof(GraphicalPortConnection));
            CoreSerializer.WriteObjectReference(entity.AuxiliaryConnection, writer);
            WriteColor(entity.Color, writer, "Color");
            CoreSerializer.WriteObjectReference(entity.Connection, writer);
            WriteHelper.WriteList(entity, writer,
                new WriteDelegate(DiagramSerializer.WriteGraphicalTextNotice), "textNotices", typeof(GraphicalPortConnection));
        }

        internal void ReadGraphicalPortConnection(
            GraphicalPortConnection entity,
            XmlReader reader)
        {
            ReadGraphicalConnection(entity, reader);
            ReadHelper.ReadFields(entity, primitivesGraphicalPortConnection, reader, typeof(GraphicalPortConnection));
            // AuxiliaryConnection and Connection are read into the objects the properties already
            // return. The color between them must stay in that position, because the reader takes
            // values by position.
            parent.CoreSerializer.ReadExistingObjectReference(entity.AuxiliaryConnection, reader);
            entity.Color = ReadColor(reader, "Color");
            parent.CoreSerializer.ReadExistingObjectReference(entity.Connection, reader);
            ReadHelper.ReadList(entity, reader,
                new ReadDelegate(this.ReadGraphicalTextNotice), "textNotices", typeof(GraphicalPortConnection));
        }
        /// <summary>
        /// Selectors store only GraphicalComponent data under their own element name.
        /// </summary>
        internal static void WriteGraphicalSelector(
            GraphicalSelector entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalSelector");
            if (entity != null) {
                WriteGraphicalComponent(entity, writer);
            }
            writer.WriteEndElement();
        }

        internal GraphicalSelector ReadGraphicalSelector(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalSelector")) {
                return null;
            }

            GraphicalSelector entity = new GraphicalSelector(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalComponent(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Sender-receiver interfaces carry only the shared GraphicalInterface content under their
        /// own element name.
        /// </summary>
        internal static void WriteGraphicalSenderReceiverInterface(
            GraphicalSenderReceiverInterface entity,
            XmlWriter writer)
        {
            writer.WriteStartElement("GraphicalSenderReceiverInterface");
            if (entity != null) {
                WriteGraphicalInterface(entity, writer);
            }
            writer.WriteEndElement();
        }

        internal GraphicalSenderReceiverInterface ReadGraphicalSenderReceiverInterface(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalSenderReceiverInterface")) {
                return null;
            }

            GraphicalSenderReceiverInterface entity = new GraphicalSenderReceiverInterface(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalInterface(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Free text on a diagram: the shared text-element content plus a border color. Takes
        /// object to fit WriteDelegate for the diagram's texts list.
        /// </summary>
        internal static void WriteGraphicalText(
            object entity_,
            XmlWriter writer)
        {
            GraphicalText entity = entity_ as GraphicalText;
            writer.WriteStartElement("GraphicalText");
            if (entity != null) {
                WriteGraphicalTextElement(entity, writer);
                WriteColor(entity.BorderColor, writer, "BorderColor");
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the text-element content, then the border color that the writer appends last.
        /// </summary>
        internal GraphicalText ReadGraphicalText(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalText")) {
                return null;
            }

            GraphicalText entity = new GraphicalText(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalTextElement(entity, reader);
            entity.BorderColor = ReadColor(reader, "BorderColor");
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
        /// <summary>
        /// Shared text content with no wrapper element: element data, the text primitive,
        /// background color, font through DummyFont, size and text color, in fixed order.
        /// </summary>
        private static void WriteGraphicalTextElement(
            GraphicalTextElement entity,
            XmlWriter writer)
        {
            WriteGraphicalElement(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesGraphicalTextElement, writer, typeof(GraphicalTextElement));
            WriteColor(entity.BackgroundColor, writer, "BackgroundColor");
            DummyFont dummyValue = new DummyFont(entity.Font);
            dummyValue.Serialize(writer);
            WriteSizeF(entity.Size, writer, "Size");
            WriteColor(entity.TextColor, writer, "TextColor");
        }

        internal void ReadGraphicalTextElement(
            GraphicalTextElement entity,
            XmlReader reader)
        {
            ReadGraphicalElement(entity, reader);
            ReadHelper.ReadFields(entity, primitivesGraphicalTextElement, reader, typeof(GraphicalTextElement));
            entity.BackgroundColor = ReadColor(reader, "BackgroundColor");
            // The font comes from DummyFont.Deserialize, which must consume exactly what
            // DummyFont.Serialize wrote at this point so the Size element follows.
            entity.Font = DummyFont.Deserialize(reader);
            entity.Size = ReadSizeF(reader, "Size");
            entity.TextColor = ReadColor(reader, "TextColor");
        }
        /// <summary>
        /// A notice text with its connection written in full right after the text data; a notice
        /// without a connection writes an empty GraphicalNoticeConnection element.
        /// </summary>
        internal static void WriteGraphicalTextNotice(
            object entity_,
            XmlWriter writer)
        {
            GraphicalTextNotice entity = entity_ as GraphicalTextNotice;
            writer.WriteStartElement("GraphicalTextNotice");
            if (entity != null) {
                WriteGraphicalTextElement(entity, writer);
                WriteGraphicalNoticeConnection(entity.Connection, writer);
            }
            writer.WriteEndElement();
        }

        internal GraphicalTextNotice ReadGraphicalTextNotice(
            XmlReader reader,
            HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "GraphicalTextNotice")) {
                return null;
            }

            GraphicalTextNotice entity = new GraphicalTextNotice(ReadHelper.dummyOr);
            entity.TrySetOwner(owner);
            ReadGraphicalTextElement(entity, reader);
            // The connection is owned by this notice and read before the notice is registered, so
            // the connection and its ports appear in InitCallList ahead of the notice.
            entity.Connection = ReadGraphicalNoticeConnection(reader, entity);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        /// <summary>
        /// Primitive field-name lists for each type are passed to WritePlainData and ReadFields.
        /// The same array drives both directions, so spelling and order define the stored format.
        /// </summary>
        private static string[] primitivesGraphicalBoundary = {
            "borderStyle",
            "caption"
        };

        private static string[] primitivesGraphicalClientServerInterface = {
        };

        /// <summary>
        /// Used for all four component kinds through WriteGraphicalComponent and
        /// ReadGraphicalComponent.
        /// </summary>
        private static string[] primitivesGraphicalComponent = {
            "labelAlignment",
            "visible",
            "showsCategory",
            "showsName"
        };

        /// <summary>
        /// Alignment settings written after the shared port data of each delegation port.
        /// </summary>
        private static string[] primitivesGraphicalDelegationPort = {
            "alignment",
            "textAlignment"
        };

        /// <summary>
        /// Grid and zoom settings stored for every diagram through WriteGraphicalDiagram and
        /// ReadGraphicalDiagram.
        /// </summary>
        private static string[] primitivesGraphicalDiagram = {
            "gridSize",
            "showGrid",
            "snapToGrid",
            "zoomFactor"
        };

        private static string[] primitivesGraphicalDiagramNotice = {
            " "
        };

        private static string[] primitivesGraphicalInterface = {
            "visible"
        };

        /// <summary>
        /// Kept apart from primitivesGraphicalInterface because it is read with ReadOptionalFields
        /// instead of ReadFields.
        /// </summary>
        private static string[] optionalPrimitivesGraphicalInterface = {
            "collapsed"
        };

        /// <summary>
        /// Written for assembly and delegation ports alike through WriteGraphicalPort.
        /// </summary>
        private static string[] primitivesGraphicalPort = {
            "showsName",
            "textAngle",
            "visible"
        };

        /// <summary>
        /// Shared by assembly and delegation connections through the port-connection base.
        /// </summary>
        private static string[] primitivesGraphicalPortConnection = {
            "visible"
        };

        /// <summary>
        /// The displayed text of each text element is stored as a plain field, ahead of its colors,
        /// font and size.
        /// </summary>
        private static string[] primitivesGraphicalTextElement = {
            "text"
        };
    }
}
