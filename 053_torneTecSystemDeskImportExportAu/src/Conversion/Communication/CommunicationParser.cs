/*
 * Reads the SEGMENT-POSITIONS block of a MultiplexedIPdu from an AUTOSAR XML stream. Only the
 * first SEGMENT-POSITION is turned into model values. For a MultiplexedIPduValue its byte order,
 * length and position go to the shared CommunicationContext, and for a StaticPartValue they are
 * written onto the entity. Each later SEGMENT-POSITION is copied as namespace-stripped XML text,
 * wrapped in one SEGMENT-POSITIONS element and stored on the entity as unsupported data. If
 * PassElement does not accept SEGMENT-POSITIONS, neither branch reads anything and nothing is
 * stored.
 */
using System.Linq;
using System.Text;
using System.Xml;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
    class CommunicationParser
    {
        /// <summary>
        /// Supplies ConvertByteOrder, which turns the SEGMENT-BYTE-ORDER text into a ByteOrderEnum.
        /// </summary>
        private ArBasicsImport parent;
        /// <summary>
        /// Holds the CommunicationContext that receives the first segment of a
        /// MultiplexedIPduValue.
        /// </summary>
        private ArConversionContext conversionContext;

        public CommunicationParser(ArConversionContext conversionContext, ArBasicsImport parent)
        {
            this.parent = parent;
            this.conversionContext = conversionContext;
        }



        /// <summary>
        /// The first segment's values are handed to SetFirstMultiplexedIpduSegment rather than to
        /// the entity. The entity only receives the unsupported remainder.
        /// </summary>
        internal void ParseSegmentPositions(XmlReader reader, MultiplexedIPduValue entity, MultiplexedIPduValueResultNode node)
        {
            bool firstSegment = true;

            // These are the values sent when the first SEGMENT-POSITION lacks a child: the enum's
            // default byte order, a null length and position 0.
            ByteOrderEnum byteOrder = default(ByteOrderEnum);
            int? length = null;
            int position = 0;

            StringBuilder sbUnsupported = new StringBuilder();

            if (ArBasicsImport.PassElement(reader, "SEGMENT-POSITIONS"))
            {
                // Loops over the children until the closing tag or the end of the stream. After
                // one segment has been converted, firstSegment switches the loop from converting
                // to collecting.
                while (!(reader.EOF || reader.NodeType == XmlNodeType.EndElement))
                {
                    if (firstSegment)
                    {
                        if (ArBasicsImport.PassElement(reader, "SEGMENT-POSITION"))
                        {
                            if (ArBasicsImport.IsElement(reader, "SEGMENT-BYTE-ORDER"))
                                byteOrder = parent.ConvertByteOrder(ArBasicsImport.ReadElementContentAsString(reader));
                            if (ArBasicsImport.IsElement(reader, "SEGMENT-LENGTH"))
                                length = ArBasicsImport.ReadInt(reader);
                            if (ArBasicsImport.IsElement(reader, "SEGMENT-POSITION"))
                                position = ArBasicsImport.ReadInt(reader);

                            // This runs once, before firstSegment is cleared, so the context
                            // receives exactly one segment per call even when the XML holds
                            // several.
                            this.conversionContext.CommunicationContext.SetFirstMultiplexedIpduSegment(byteOrder, length, position);
                            firstSegment = false;
                            // Consumes the closing SEGMENT-POSITION tag of the converted segment,
                            // so the next pass starts at the following sibling.
                            reader.ReadEndElement();
                        }
                    }
                    else
                    {
                        // ReadOuterXml moves the reader past the whole element, so each extra
                        // segment is captured once. For example, three segments give two entries
                        // in sbUnsupported.
                        if (ArBasicsImport.IsElement(reader, "SEGMENT-POSITION"))
                            sbUnsupported.Append(ArBasicsImport.NormalizeNewline(ArBasicsImport.StripNs(reader.ReadOuterXml(), reader.NamespaceURI)));
                    }
                }
                // Consumes the closing SEGMENT-POSITIONS tag.
                reader.ReadEndElement();
            }

            // Data is stored only when at least one extra segment was seen, so a block with a
            // single segment adds no unsupported data to the entity.
            if (sbUnsupported.Length > 0)
            {
                ArBasicsImport.StoreUnsupportedData("<SEGMENT-POSITIONS>" + sbUnsupported.ToString() + "</SEGMENT-POSITIONS>", entity);
            }
        }

        /// <summary>
        /// Follows the same walk as the MultiplexedIPduValue overload. Here the first segment's
        /// byte order, bit length and start position are set directly on the StaticPartValue, and a
        /// child that is missing leaves its property unchanged.
        /// </summary>
        internal void ParseSegmentPositions(XmlReader reader, StaticPartValue thisElement, MultiplexedIPduValueResultNode thisNode)
        {
            bool firstSegment = true;

            StringBuilder sbUnsupported = new StringBuilder();

            if (ArBasicsImport.PassElement(reader, "SEGMENT-POSITIONS"))
            {
                while (!(reader.EOF || reader.NodeType == XmlNodeType.EndElement))
                {
                    if (firstSegment)
                    {
                        if (ArBasicsImport.PassElement(reader, "SEGMENT-POSITION"))
                        {
                            if (ArBasicsImport.IsElement(reader, "SEGMENT-BYTE-ORDER"))
                                thisElement.PduMultiplexerDataPartByteOrder = parent.ConvertByteOrder(ArBasicsImport.ReadElementContentAsString(reader));
                            if (ArBasicsImport.IsElement(reader, "SEGMENT-LENGTH"))
                                thisElement.BitLength = ArBasicsImport.ReadInt(reader);
                            if (ArBasicsImport.IsElement(reader, "SEGMENT-POSITION"))
                                thisElement.StartPosition = ArBasicsImport.ReadInt(reader);

                            firstSegment = false;
                            
                        }
                        reader.ReadEndElement();
                    }
                    else
                    {
                        if (ArBasicsImport.IsElement(reader, "SEGMENT-POSITION"))
                            sbUnsupported.Append(ArBasicsImport.NormalizeNewline(ArBasicsImport.StripNs(reader.ReadOuterXml(), reader.NamespaceURI)));
                    }
                }
                reader.ReadEndElement();
            }

            if (sbUnsupported.Length > 0)
            {
                ArBasicsImport.StoreUnsupportedData("<SEGMENT-POSITIONS>" + sbUnsupported.ToString() + "</SEGMENT-POSITIONS>", thisElement);
            }
        }
        internal void ParseSegmentPositions(XmlReader reader, DynamicPartValue thisElement, MultiplexedIPduValueResultNode thisNode)
        {
        }
    }
}
