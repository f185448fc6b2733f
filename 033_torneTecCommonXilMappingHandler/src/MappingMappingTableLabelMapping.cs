/*
 * Represents one label mapping that links a testbench label reference, a framework label reference
 * and a conversion reference, each of them optional. The XmlElement constructor reads whichever of
 * the three child elements occur, then empties the source element. CreateXmlElement writes them
 * back in a fixed order. Equals and GetHashCode compare which references are present, along with
 * their ids, port and testbench item.
 */
using System;
using System.Xml;
namespace torneTec.Common.XilMappingHandler
{
    internal class MappingMappingTableLabelMapping
    {
        /// <summary>
        /// Built from its XML element by its own constructor and written by its own
        /// CreateXmlElement. The other two references are handled here directly, with a single
        /// attribute each.
        /// </summary>
        internal MappingMappingTableLabelMappingTestbenchLabelReference TestbenchLabelReference;
        internal MappingMappingTableLabelMappingFrameworkLabelReference FrameworkLabelReference;
        internal MappingMappingTableLabelMappingConversionReference ConversionReference;
        internal MappingMappingTableLabelMapping ()
        {
        }
        internal MappingMappingTableLabelMapping (XmlElement xmlLabelMapping)
        {
            // A repeated child element replaces the earlier reference, so only the last one of
            // each kind is kept.
            foreach (XmlNode node in xmlLabelMapping.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    XmlElement elem = (XmlElement) node;
                    switch (elem.Name)
                    {
                        case "TestbenchLabelReference":
                            TestbenchLabelReference = new MappingMappingTableLabelMappingTestbenchLabelReference (elem);
                            break;
                        case "FrameworkLabelReference":
                            FrameworkLabelReference = new MappingMappingTableLabelMappingFrameworkLabelReference
                            {
                                LabelId = elem.GetAttribute ("LabelId")
                            };
                            break;
                        case "ConversionReference":
                            ConversionReference = new MappingMappingTableLabelMappingConversionReference
                            {
                                ConversionId = elem.GetAttribute ("ConversionId")
                            };
                            break;
                    }
                }
            }
            // The source element is emptied only after the loop, so ChildNodes is fully read
            // first.
            xmlLabelMapping.RemoveAll ();
        }
        internal XmlElement CreateXmlElement (XmlDocument xmlDoc)
        {
            // Children are always written in the order testbench, framework, conversion, whatever
            // order they had when read.
            var labelMapping = xmlDoc.CreateElement ("LabelMapping");

            if (TestbenchLabelReference != null)
                labelMapping.AppendChild (TestbenchLabelReference.CreateXmlElement (xmlDoc));
            if (FrameworkLabelReference != null)
            {
                var frameWorkLabelReference = xmlDoc.CreateElement ("FrameworkLabelReference");
                // LabelId is copied as read and is empty when the attribute was absent.
                frameWorkLabelReference.SetAttribute ("LabelId", FrameworkLabelReference.LabelId);
                labelMapping.AppendChild (frameWorkLabelReference);
            }
            if (ConversionReference != null)
            {
                var conversionReference = xmlDoc.CreateElement ("ConversionReference");
                conversionReference.SetAttribute ("ConversionId", ConversionReference.ConversionId);
                labelMapping.AppendChild (conversionReference);
            }
            return labelMapping;
        }
        #region --- GetHashCode() & Equals() -----------
        public override int GetHashCode ()
        {
            int hashCode = 1;
            // Each present reference XORs in 1, so these marks cancel in pairs. With framework and
            // conversion references present and empty ids, the hash is 1 ^ 1 ^ 1 = 1, the same as
            // with no references.
            if (ConversionReference != null)
            {
                hashCode ^= 1;
                if (!string.IsNullOrEmpty (ConversionReference.ConversionId))
                    hashCode ^= ConversionReference.ConversionId.GetHashCode ();
            }
            if (FrameworkLabelReference != null)
            {
                hashCode ^= 1;
                if (!string.IsNullOrEmpty (FrameworkLabelReference.LabelId))
                    hashCode ^= FrameworkLabelReference.LabelId.GetHashCode ();
            }
            if (TestbenchLabelReference != null)
            {
                hashCode ^= 1;
                if (!string.IsNullOrEmpty (TestbenchLabelReference.LabelId))
                    hashCode ^= TestbenchLabelReference.LabelId.GetHashCode ();
                if (!string.IsNullOrEmpty (TestbenchLabelReference.PortId))
                    hashCode ^= TestbenchLabelReference.PortId.GetHashCode ();
                // A present item XORs in another 1 on top of its own hash, so the item's presence
                // alone flips the lowest bit.
                if (null != TestbenchLabelReference.Item)
                {
                    hashCode ^= 1;
                    // Curve and map items are hashed by their Axis only. Any other item uses its
                    // own GetHashCode.
                    if (TestbenchLabelReference.Item is MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve testBenchLabelReferenceCurve)
                    {
                        hashCode ^= testBenchLabelReferenceCurve.Axis.GetHashCode ();
                    }
                    else if (TestbenchLabelReference.Item is MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap testBenchLabelReferenceMap)
                    {
                        hashCode ^= testBenchLabelReferenceMap.Axis.GetHashCode ();
                    }
                    else
                        hashCode ^= TestbenchLabelReference.Item.GetHashCode ();
                }
            }
            return hashCode;
        }
        public override bool Equals (object other)
        {
            if (other == null)
                return false;
            var otherRef = (MappingMappingTableLabelMapping) other;

            // Presence is packed as bits: testbench 1, framework 2, conversion 4. Equal sums
            // therefore mean the same set of references. For example, testbench plus conversion
            // gives 5, and the other side must also give 5 or the check fails.
            int selfcount = (TestbenchLabelReference == null ? 0 : 1) +
                (FrameworkLabelReference == null ? 0 : 2) +
                (ConversionReference == null ? 0 : 4);
            int othercount = (otherRef.TestbenchLabelReference == null ? 0 : 1) +
                (otherRef.FrameworkLabelReference == null ? 0 : 2) +
                (otherRef.ConversionReference == null ? 0 : 4);


            if (selfcount != othercount)
                return false;
            // Once the sets match, each reference below is either absent on both sides or present
            // on both, so these checks always see both values.
            if ((TestbenchLabelReference != null) && (otherRef.TestbenchLabelReference != null))
            {
                if (TestbenchLabelReference.LabelId != otherRef.TestbenchLabelReference.LabelId)
                    return false;
                if (TestbenchLabelReference.PortId != otherRef.TestbenchLabelReference.PortId)
                    return false;
                if (((null == TestbenchLabelReference.Item) && (null != otherRef.TestbenchLabelReference.Item)) ||
                    ((null != TestbenchLabelReference.Item) && (null == otherRef.TestbenchLabelReference.Item)))
                    return false;
                if ((null != TestbenchLabelReference.Item))
                {
                    // The item types must match before the item's Equals is called, so items of
                    // different kinds never reach that method.
                    if (TestbenchLabelReference.Item.GetType () != otherRef.TestbenchLabelReference.Item.GetType ())
                        return false;
                    if (!TestbenchLabelReference.Item.Equals (otherRef.TestbenchLabelReference.Item))
                        return false;
                }
            }
            // Framework and conversion references are compared ordinally by their single id.
            if ((FrameworkLabelReference != null) && (otherRef.FrameworkLabelReference != null))
                if (FrameworkLabelReference.LabelId != otherRef.FrameworkLabelReference.LabelId)
                    return false;
            if ((ConversionReference != null) && (otherRef.ConversionReference != null))
                if (ConversionReference.ConversionId != otherRef.ConversionReference.ConversionId)
                    return false;
            return true;
        }
        #endregion
    }
}
