/*
 * Reads the XML parts of a composition type and of receiver com specs, and turns each recognised
 * element into an entity created through context.ComponentContext from the owner element and node
 * passed in. Each Parse method first checks whether the reader is on its own element and does
 * nothing otherwise, so callers can chain several of them in sequence or call them repeatedly on
 * the same child. The methods for REQUIRED-COM-SPECS, PORTS, COMPONENTS and CONNECTORS loop until
 * the reader reaches an end tag or EOF, then consume the container's end tag with ReadEndElement.
 * FILTER instead tries each filter kind once, in a fixed sequence. Kinds without a parser are
 * passed over with Skip so that the reader still moves forward.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Exceptions;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using System.Xml;
using CompositionNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.CompositionNode;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    partial class Parser
    {
        /// <summary>
        /// The filter is created as soon as the MASKED-NEW-DIFFERS-X start tag is passed, so it
        /// exists even when MASK or X is missing. The children are read only in the order MASK then
        /// X, and each is optional; any other child left as the current node makes ReadEndElement
        /// throw an XmlException, because the reader is not on an end tag.
        /// </summary>
        internal void ParsemaskedNewDiffersX(XmlReader reader, DataElementReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-X"))
            {
                var filter = context.ComponentContext.CreateFilterMaskedNewDiffersX(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "MASK"))
                {
                    filter.Mask = parent.ReadLong(reader);
                }
                if (ArBasicsImport.IsElement(reader, "X"))
                {
                    filter.X = parent.ReadLong(reader);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Same shape as ParsemaskedNewDiffersX: the filter is created on entry, then optional MASK
        /// and X are read as longs in that order, and finally the end tag is consumed.
        /// </summary>
        internal void ParsemaskedNewEqualsX(XmlReader reader, DataElementReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "MASKED-NEW-EQUALS-X"))
            {

                var filter = context.ComponentContext.CreateFilterMaskedNedwEqualsX(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "MASK"))
                {
                    filter.Mask = parent.ReadLong(reader);
                }
                if (ArBasicsImport.IsElement(reader, "X"))
                {
                    filter.X = parent.ReadLong(reader);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// NEVER carries no values, so it is only tested with IsElement and never passed.
        /// reader.Skip moves past the whole element, end tag included, which is why no
        /// ReadEndElement follows.
        /// </summary>
        internal void Parsenever(XmlReader reader, DataElementReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.IsElement(reader, "NEVER"))
            {
                context.ComponentContext.CreateFilterNever(ownerElement, ownerNode);

                reader.Skip();
            }
        }

        /// <summary>
        /// Bounds are read in the order MAX then MIN, and each is optional. If MIN comes before
        /// MAX, MAX is left as the current node and ReadEndElement throws.
        /// </summary>
        internal void ParsenewIsOutside(XmlReader reader, DataElementReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "NEW-IS-OUTSIDE"))
            {

                var filter = context.ComponentContext.CreateFilterNewIsOutside(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "MAX"))
                {
                    filter.Max = parent.ReadLong(reader);
                }
                if (ArBasicsImport.IsElement(reader, "MIN"))
                {
                    filter.Min = parent.ReadLong(reader);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Mirrors ParsenewIsOutside: it creates the within filter, then reads optional MAX and MIN
        /// longs in that order.
        /// </summary>
        internal void ParsenewIsWithin(XmlReader reader, DataElementReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "NEW-IS-WITHIN"))
            {
                var filter = context.ComponentContext.CreateFilterNewIsWithin(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "MAX"))
                {
                    filter.Max = parent.ReadLong(reader);
                }
                if (ArBasicsImport.IsElement(reader, "MIN"))
                {
                    filter.Min = parent.ReadLong(reader);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// OFFSET is read before PERIOD. Both are optional longs stored on the filter that is
        /// created on entry.
        /// </summary>
        internal void ParseoneEveryN(XmlReader reader, DataElementReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ONE-EVERY-N"))
            {
                var filter = context.ComponentContext.CreateFilterOneEveryN(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "OFFSET"))
                {
                    filter.Offset = parent.ReadLong(reader);
                }
                if (ArBasicsImport.IsElement(reader, "PERIOD"))
                {
                    filter.Period = parent.ReadLong(reader);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Each parser below acts only when the reader is on its own element. The child present is
        /// therefore handled by whichever call matches, and every other call does nothing. The
        /// calls run in a fixed sequence, so a child that comes out of this sequence is not reached
        /// before ReadEndElement.
        /// </summary>
        internal void ParseReceiverComSpecfilter(XmlReader reader, DataElementReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FILTER"))
            {
                var elem1 = ownerElement;
                var node1 = ownerNode;
                Parsealways(reader, elem1, node1);
                ParsemaskedNewDiffersMaskedOld(reader, elem1, node1);
                ParsemaskedNewDiffersX(reader, elem1, node1);
                // Kinds without a parser here are passed over through parent.Skip, so that
                // ReadEndElement can find the FILTER end tag.
                parent.Skip(reader, "MASKED-NEW-EQUALS-MASKED-OLD");
                ParsemaskedNewEqualsX(reader, elem1, node1);
                Parsenever(reader, elem1, node1);
                parent.Skip(reader, "NEW-IS-DIFFERENT");
                parent.Skip(reader, "NEW-IS-EQUAL");
                parent.Skip(reader, "NEW-IS-GREATER");
                parent.Skip(reader, "NEW-IS-GREATER-OR-EQUAL");
                parent.Skip(reader, "NEW-IS-LESS");
                parent.Skip(reader, "NEW-IS-LESS-OR-EQUAL");
                ParsenewIsOutside(reader, elem1, node1);
                ParsenewIsWithin(reader, elem1, node1);
                ParseoneEveryN(reader, elem1, node1);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Loops over the com specs of a required port until the end tag, offering each child in
        /// turn to the specialised parsers.
        /// </summary>
        internal void ParseRPortPrototyperequiredComSpecs(XmlReader reader, PortElement ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "REQUIRED-COM-SPECS"))
            {

                var elem1 = ownerElement;
                var node1 = ownerNode;
                IXmlLineInfo lineInfo = reader as IXmlLineInfo;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    // Records the reader's line and column at the start of this pass, for the
                    // check below that tells whether any parser consumed something. Without line
                    // info both values stay 0.
                    int startLine = lineInfo != null ? lineInfo.LineNumber : 0;
                    int startPosition = lineInfo != null ? lineInfo.LinePosition : 0;
                    if (ArBasicsImport.IsElement(reader, "CLIENT-COM-SPEC"))
                    {
                        // Not supported yet, used for Client-Server-Interface only.
                        reader.Skip();
                    }


                    parent.Skip(reader, "NV-REQUIRE-COM-SPEC");

                    ParseparameterRequireComSpec(reader, elem1, node1);
                    ParsequeuedReceiverComSpec(reader, elem1, node1);
                    ParseunqueuedReceiverComSpec(reader, elem1, node1);
                    // A com spec of a kind not handled above is passed over whole.
                    if (lineInfo != null && lineInfo.HasLineInfo() && reader.NodeType == XmlNodeType.Element
                      && lineInfo.LineNumber == startLine && lineInfo.LinePosition == startPosition)
                    {
                        // The reader is still on an element at the same line and column as when
                        // the pass began, so nothing matched it. Skipping it is what lets the loop
                        // move on, since the loop only stops at an end tag or at EOF.
                        reader.Skip();
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// On each pass the current child is offered to the provided-port parser and then to the
        /// required-port parser; whichever matches consumes it.
        /// </summary>
        internal void ParseComponentTypeports(XmlReader reader, Entities.SoftwareSystems.SoftwareComponent.CompositionType ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "PORTS"))
            {
                var elem1 = ownerElement;
                var node1 = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsepPortPrototype(reader, elem1, node1);
                    ParserPortPrototype(reader, elem1, node1);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// The prototype is created and named from the identifiable data before its children are
        /// read. Its TYPE-TREF is then read into typeRef, with ownerNode as the node.
        /// </summary>
        internal void ParsecomponentPrototype(XmlReader reader, Entities.SoftwareSystems.SoftwareComponent.CompositionType ownerElement, CompositionNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identData = null;
            if (parent.PassIdentifiableElement(reader, "COMPONENT-PROTOTYPE", out identData))
            {
                var comp = context.ComponentContext.CreateComponentPrototype(identData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(comp, identData);
                var node1 = ownerNode;


                comp.typeRef = parent.ReadReference(reader, comp, node1, "TYPE-TREF");


                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Loops until the COMPONENTS end tag, handing every child to ParsecomponentPrototype.
        /// </summary>
        internal void ParseCompositionTypecomponents(XmlReader reader, Entities.SoftwareSystems.SoftwareComponent.CompositionType ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "COMPONENTS"))
            {
                var elem1 = ownerElement;
                var node1 = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsecomponentPrototype(reader, elem1, node1);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Provider and requester are instance references read with ReadContextReference, in that
        /// order. The connector is created from ownerElement and ownerNode before either reference
        /// is read.
        /// </summary>
        internal void ParseassemblyConnectorPrototype(XmlReader reader, Entities.SoftwareSystems.SoftwareComponent.CompositionType ownerElement, CompositionNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identData = null;
            if (parent.PassIdentifiableElement(reader, "ASSEMBLY-CONNECTOR-PROTOTYPE", out identData))
            {
                {
                    var c = context.ComponentContext.CreateAssemblyConnector(identData, ownerElement, ownerNode);
                    parent.ExtractNamedEntity(c, identData);
                    var node1 = ownerNode;

                    c.providerRef = parent.ReadContextReference(reader, c, node1, "PROVIDER-IREF");

                    c.requesterRef = parent.ReadContextReference(reader, c, node1, "REQUESTER-IREF");

                    reader.ReadEndElement();
                };
            }
        }

        /// <summary>
        /// The inner port is read as an instance reference into firstReference. The outer port is a
        /// plain reference stored in secondReference.typeRef, so secondReference must already be
        /// set on the newly created connector, or the assignment throws a NullReferenceException.
        /// </summary>
        internal void ParsedelegationConnectorPrototype(XmlReader reader, Entities.SoftwareSystems.SoftwareComponent.CompositionType ownerElement, CompositionNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identData = null;
            if (parent.PassIdentifiableElement(reader, "DELEGATION-CONNECTOR-PROTOTYPE", out identData))
            {
                {
                    var c = context.ComponentContext.CreateDelegationConnector(identData, ownerElement, ownerNode);
                    parent.ExtractNamedEntity(c, identData);
                    var node1 = ownerNode;

                    c.firstReference = parent.ReadContextReference(reader, c, node1, "INNER-PORT-IREF");

                    c.secondReference.typeRef = parent.ReadReference(reader, c, node1, "OUTER-PORT-REF");

                    reader.ReadEndElement();
                };
            }
        }

        /// <summary>
        /// Assembly and delegation connectors are parsed on each pass. A
        /// SERVICE-CONNECTOR-PROTOTYPE is skipped whole.
        /// </summary>
        internal void ParseCompositionTypeconnectors(XmlReader reader, Entities.SoftwareSystems.SoftwareComponent.CompositionType ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CONNECTORS"))
            {
                var elem1 = ownerElement;
                var node1 = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParseassemblyConnectorPrototype(reader, elem1, node1);
                    ParsedelegationConnectorPrototype(reader, elem1, node1);
                    if (ArBasicsImport.IsElement(reader, "SERVICE-CONNECTOR-PROTOTYPE"))
                    {
                        // Not supported yet, used for Client-Server-Interface only.
                        reader.Skip();
                    }
                }
                reader.ReadEndElement();
            }
        }
    }
}
