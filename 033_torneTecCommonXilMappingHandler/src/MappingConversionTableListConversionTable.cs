/*
 * Represents a conversion table with an Id, an optional Description and an ordered list of
 * framework-to-testbench string pairs. The XmlElement constructor reads the attributes and the
 * StringMapping children. CreateXmlElement writes the same shape back. Equals and GetHashCode
 * compare all three parts, and Equals compares the list by position.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace torneTec.Common.XilMappingHandler
{
    internal class MappingConversionTableListConversionTable
    {
        internal string Id;
        internal string Description;
        internal List<StringMappingType> StringMapping;
        internal MappingConversionTableListConversionTable ()
        {
        }
        internal MappingConversionTableListConversionTable (XmlElement xmlConversionTable)
        {
            // GetAttribute returns an empty string for a missing attribute, so Id and Description
            // are never null after this constructor.
            Id = xmlConversionTable.GetAttribute ("Id");
            Description = xmlConversionTable.GetAttribute ("Description");
            foreach (XmlNode node in xmlConversionTable.ChildNodes)
            {
                // Only StringMapping elements count. StringMapping stays null when none are
                // present, and Equals treats a null list as different from a non-null one.
                if ((node.NodeType == XmlNodeType.Element) && (node.Name == "StringMapping"))
                {
                    XmlElement elem = node as XmlElement;
                    if (null != elem)
                    {
                        if (StringMapping == null)
                            StringMapping = new List<StringMappingType> ();
                        // Both strings are taken as read and are empty when the attribute is
                        // absent. A pair is kept even when both of its strings are empty.
                        var mapping = new StringMappingType
                        {
                            FrameworkString = elem.GetAttribute ("FrameworkString"), 
                            TestbenchString = elem.GetAttribute ("TestbenchString")
                        };
                        StringMapping.Add (mapping);
                    }
                }
            }
        }
        internal XmlElement CreateXmlElement (XmlDocument xmlDoc)
        {
            var conversionTable = xmlDoc.CreateElement ("ConversionTable");
            conversionTable.SetAttribute ("Id", Id);
            // An empty Description is left out, and reading that element back yields an empty
            // string again, so the value survives a round trip.
            if (!string.IsNullOrEmpty (Description))
                conversionTable.SetAttribute ("Description", Description);
            if (null != StringMapping)
            {
                foreach (var item in StringMapping)
                {
                    var element = xmlDoc.CreateElement ("StringMapping");
                    element.SetAttribute ("FrameworkString", item.FrameworkString);
                    element.SetAttribute ("TestbenchString", item.TestbenchString);
                    conversionTable.AppendChild (element);
                }
            }
            return conversionTable;
        }
        #region --- GetHashCode() & Equals() ---
        public override int GetHashCode ()
        {
            int hashCode = 1;
            if (!string.IsNullOrEmpty (Description))
                hashCode ^= Description.GetHashCode ();
            if (!string.IsNullOrEmpty (Id))
                hashCode ^= Id.GetHashCode ();
            // XOR over the entries ignores their order, while Equals compares them position by
            // position. Equal tables still share a hash.
            if (null != StringMapping)
            {
                foreach (var item in StringMapping)
                {
                    hashCode ^= item.GetHashCode ();
                }
            }
            return hashCode;
        }
        public override bool Equals (object other)
        {
            if (null == other)
                return false;
            var otherConversionTable = (MappingConversionTableListConversionTable) other;
            // Description and Id are compared ordinally before the lists, so a mismatch in either
            // ends the check before any list is walked.
            if (Description != otherConversionTable.Description)
                return false;
            if (Id != otherConversionTable.Id)
                return false;
            if (((null == StringMapping) && (null != otherConversionTable.StringMapping)) ||
                ((null != StringMapping) && (null == otherConversionTable.StringMapping)))
                return false;
            if ((null != StringMapping) && (null != otherConversionTable.StringMapping))
            {
                if (StringMapping.Count != otherConversionTable.StringMapping.Count)
                    return false;
                for (int i = 0; i < StringMapping.Count; i++)
                {
                    // Each pair is compared through StringMappingType.Equals, so whether two pairs
                    // count as equal depends on that type.
                    if (!StringMapping [i].Equals (otherConversionTable.StringMapping [i]))
                        return false;
                }
            }
            return true;
        }
        #endregion
    }
}
