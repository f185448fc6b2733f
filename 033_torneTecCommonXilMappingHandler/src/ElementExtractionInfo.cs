/*
 * Describes how a value is taken out of a label, stored as a single object in Item. The choices
 * are one-to-one, one element of an array at XIndex, or one element of a matrix at XIndex and
 * YIndex. The XmlElement constructor reads the choice from child elements. CreateXmlElement writes
 * it back under a tag the caller chooses. Equals and GetHashCode compare by the kind of Item and
 * its indices.
 */
using System.Xml;
namespace torneTec.Common.XilMappingHandler
{
    internal class ElementExtractionInfo
    {
        /// <summary>
        /// Holds an ElementExtractionInfoOneToOne, ElementExtractionInfoElemOfArray or
        /// ElementExtractionInfoElemOfMatrix, or null when none was read. CreateXmlElement writes
        /// no child for an object of any other type.
        /// </summary>
        internal object Item;
        internal ElementExtractionInfo ()
        {
        }
        internal ElementExtractionInfo (XmlElement xmlElement)
        {
            // Each recognized child element replaces Item, so when several are present the last
            // one wins. Unknown names and non-element nodes are ignored.
            foreach (XmlNode node in xmlElement.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    XmlElement elem = (XmlElement) node;
                    switch (node.Name)
                    {
                        case "OneToOne":
                            Item = new ElementExtractionInfoOneToOne ();
                            break;
                        case "ElemOfArray":
                            {
                                var elemOfArray = new ElementExtractionInfoElemOfArray ();
                                // A missing, empty or non-numeric XIndex, such as "-1" or "abc",
                                // leaves XIndex at its initial value and does not raise an error.
                                string value = elem.GetAttribute ("XIndex");
                                if (!string.IsNullOrEmpty (value) && uint.TryParse (value, out uint xIndex))
                                    elemOfArray.XIndex = xIndex;
                                Item = elemOfArray;
                            }
                            break;
                        case "ElemOfMatrix":
                            {
                                var elemOfMatrix = new ElementExtractionInfoElemOfMatrix ();
                                string value = elem.GetAttribute ("XIndex");
                                uint index = 0;
                                // The variable index is reused for both attributes. A failed parse
                                // is not assigned, so each index keeps its initial value
                                // independently of the other.
                                if (!string.IsNullOrEmpty (value) && uint.TryParse (value, out index))
                                    elemOfMatrix.XIndex = index;
                                value = elem.GetAttribute ("YIndex");
                                if (!string.IsNullOrEmpty (value) && uint.TryParse (value, out index))
                                    elemOfMatrix.YIndex = index;
                                Item = elemOfMatrix;
                            }
                            break;
                    }
                }
            }
        }


        internal XmlElement CreateXmlElement (XmlDocument xmlDoc, string xmlTag)
        {
            // The outer tag comes from the caller, so the same structure can be written under
            // different element names.
            var elemExtractionInfo = xmlDoc.CreateElement (xmlTag);

            if (null != Item)
            {
                XmlElement item = null;
                switch (Item)
                {
                    case ElementExtractionInfoOneToOne _:
                        item = xmlDoc.CreateElement ("OneToOne");
                        break;
                    case ElementExtractionInfoElemOfArray elemOfArray:
                        item = xmlDoc.CreateElement ("ElemOfArray");
                        // The index is written even if it was never read from XML, so a round trip
                        // turns a missing XIndex into an explicit value.
                        item.SetAttribute ("XIndex", elemOfArray.XIndex.ToString());
                        break;
                    case ElementExtractionInfoElemOfMatrix elemOfMatrix:
                        item = xmlDoc.CreateElement ("ElemOfMatrix");
                        item.SetAttribute ("XIndex", elemOfMatrix.XIndex.ToString ());
                        item.SetAttribute ("YIndex", elemOfMatrix.YIndex.ToString ());
                        break;
                }
                if (null != item)
                {
                    elemExtractionInfo.AppendChild (item);
                }
            }
            return elemExtractionInfo;
        }
        #region --- GetHashCode() & Equals() ---
        public override int GetHashCode ()
        {
            int hashCode = 1;
            if (null != Item)
            {
                // Any non-null Item XORs in 1 whatever its kind, so the kind itself does not
                // change the hash. For example, ElemOfArray with XIndex 3 gives 1 ^ 1 ^ 3 = 3.
                // OneToOne and ElemOfArray with XIndex 0 both give 0, and Equals then tells them
                // apart by type.
                hashCode ^= 1;
                if (Item is ElementExtractionInfoElemOfArray eia)
                {
                    if (0 != eia.XIndex)
                        hashCode ^= eia.XIndex.GetHashCode ();
                }
                if (Item is ElementExtractionInfoElemOfMatrix eiam)
                {
                    if (0 != eiam.XIndex)
                        hashCode ^= eiam.XIndex.GetHashCode ();
                    if (0 != eiam.YIndex)
                        hashCode ^= eiam.YIndex.GetHashCode ();
                }
            }

            return hashCode;
        }

        public override bool Equals (object other)
        {
            if (null == other)
                return false;
            var otherInfo = other as ElementExtractionInfo;
            if (null == otherInfo)
                return false;
            if (((null == Item) && (null != otherInfo.Item)) ||
                ((null != Item) && (null == otherInfo.Item)))
                return false;

            if ((null != Item) && (null != otherInfo.Item))
            {
                // Differing runtime types are rejected first, so the pattern checks below only
                // compare the indices of items of the same kind.
                if (Item.GetType () != otherInfo.Item.GetType ())
                    return false;
                if (Item is ElementExtractionInfoElemOfArray eia)
                {
                    var eiaOther = otherInfo.Item as ElementExtractionInfoElemOfArray;
                    if (null != eiaOther)
                        if (eia.XIndex != eiaOther.XIndex)
                            return false;
                }
                if (Item is ElementExtractionInfoElemOfMatrix eiam)
                {
                    var eiamOther = otherInfo.Item as ElementExtractionInfoElemOfMatrix;
                    if (null != eiamOther)
                    {
                        if (eiam.XIndex != eiamOther.XIndex)
                            return false;
                        if (eiam.YIndex != eiamOther.YIndex)
                            return false;
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
