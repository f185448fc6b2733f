/*
 * Represents one framework label. It holds an Id, a variable Type, unit ids for the value and both
 * axes, a Description, optional read/write Metadata and optional custom key/value properties. The
 * XmlElement constructor reads the attributes and the Metadata and CustomProperties children, then
 * empties the source element. CreateXmlElement writes the label back and leaves out empty
 * attributes and empty sections. Equals compares every field including Type. GetHashCode leaves
 * Type out, which still gives equal labels equal hashes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace torneTec.Common.XilMappingHandler
{
    internal class MappingFrameworkLabelListFrameworkLabel
    {
        internal string Id;
        internal FrameworkMetadata Metadata;
        internal CustomPropertiesType CustomProperties;
        internal FrameworkVarType Type;
        internal string UnitId;
        internal string XAxisUnitId;
        internal string YAxisUnitId;
        internal string Description;
        internal MappingFrameworkLabelListFrameworkLabel ()
        {
        }
        internal MappingFrameworkLabelListFrameworkLabel (XmlElement xmlFrameworkLabel)
        {
            Id = xmlFrameworkLabel.GetAttribute ("Id");
            // Enum.TryParse is case-sensitive here and also accepts numeric strings. A missing or
            // unknown name leaves Type at its default value.
            string attributeValue = xmlFrameworkLabel.GetAttribute ("Type");
            if (!string.IsNullOrEmpty (attributeValue))
            {
                if (Enum.TryParse (attributeValue, out FrameworkVarType frameworkType))
                    Type = frameworkType;
            }
            // Unit ids and Description come back as empty strings when absent, not as null.
            UnitId = xmlFrameworkLabel.GetAttribute ("UnitId");
            XAxisUnitId = xmlFrameworkLabel.GetAttribute ("XAxisUnitId");
            YAxisUnitId = xmlFrameworkLabel.GetAttribute ("YAxisUnitId");
            Description = xmlFrameworkLabel.GetAttribute ("Description");
            foreach (XmlNode node in xmlFrameworkLabel.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    XmlElement elem = node as XmlElement;
                    if (null != elem)
                    {
                        // Children other than CustomProperties and Metadata are ignored. A
                        // repeated Metadata element replaces the earlier one, while repeated
                        // CustomProperties elements add to the same entry list.
                        switch (elem.Name)
                        {
                            case "CustomProperties":
                                // Only element children are read; comments and other non-element
                                // nodes inside CustomProperties are skipped.
                                if (elem.HasChildNodes)
                                {
                                    foreach (XmlNode childNode in elem.ChildNodes)
                                    {
                                        // Entries with an empty or missing key are dropped, but an
                                        // empty value is kept. For example, an Entry with key ""
                                        // and value "x" is skipped.
                                        if (childNode is XmlElement childElem && childElem.Name == "Entry")
                                        {
                                            string key = childElem.GetAttribute ("key");
                                            string val = childElem.GetAttribute ("value");
                                            if (!string.IsNullOrEmpty (key))
                                            {
                                                // CustomProperties is created only when the first
                                                // entry is kept, so a CustomProperties element with
                                                // no usable entries leaves the field null.
                                                if (CustomProperties == null)
                                                {
                                                    CustomProperties = new CustomPropertiesType {Entry = new List<KeyValuePairType> ()};
                                                }
                                                CustomProperties.Entry.Add (new KeyValuePairType {key = key, value = val});
                                            }
                                        }
                                    }
                                }
                                break;
                            case "Metadata":
                                // Metadata is created whenever the element appears, even with no
                                // attributes, so its presence alone affects Equals.
                                Metadata = new FrameworkMetadata ();
                                string value = elem.GetAttribute ("IsReadable");
                                if (!string.IsNullOrEmpty (value))
                                {
                                    // Only the exact strings "false" and "0" clear the flag.
                                    // "False", "no" or any other value leaves the flag as
                                    // FrameworkMetadata sets it.
                                    if (value == "false" || value == "0")
                                    {
                                        Metadata.IsReadable = false;
                                    }
                                }
                                value = elem.GetAttribute ("IsWritable");
                                if (!string.IsNullOrEmpty (value))
                                {
                                    if (value == "false" || value == "0")
                                    {
                                        Metadata.IsWritable = false;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            // Clearing the source after reading empties its attributes and children in the
            // caller's document.
            xmlFrameworkLabel.RemoveAll ();
        }
        internal XmlElement CreateXmlElement (XmlDocument xmlDoc)
        {
            var frameworkLabel = xmlDoc.CreateElement ("FrameworkLabel");
            // An empty Id is left out here, so reading the output back gives an empty string
            // again.
            if (!string.IsNullOrEmpty (Id))
                frameworkLabel.SetAttribute ("Id", Id);
            // Type is always written, even when it was never parsed, so the output carries the
            // name of its default value.
            frameworkLabel.SetAttribute ("Type", Type.ToString ());
            if (!string.IsNullOrEmpty (UnitId))
                frameworkLabel.SetAttribute ("UnitId", UnitId);
            if (!string.IsNullOrEmpty (XAxisUnitId))
                frameworkLabel.SetAttribute ("XAxisUnitId", XAxisUnitId);
            if (!string.IsNullOrEmpty (YAxisUnitId))
                frameworkLabel.SetAttribute ("YAxisUnitId", YAxisUnitId);
            if (!string.IsNullOrEmpty (Description))
                frameworkLabel.SetAttribute ("Description", Description);
            if (Metadata != null)
            {
                var metadata = xmlDoc.CreateElement ("Metadata");
                // Only cleared flags are written, as "false", which the constructor reads back as
                // false.
                if (!Metadata.IsReadable)
                    metadata.SetAttribute ("IsReadable", "false");
                if (!Metadata.IsWritable)
                    metadata.SetAttribute ("IsWritable", "false");
                frameworkLabel.AppendChild (metadata);
            }
            if (CustomProperties?.Entry != null)
            {
                // No CustomProperties element is written for an empty list. Entries with empty
                // keys are skipped here, as they are when reading.
                if (CustomProperties.Entry.Count > 0)
                {
                    var customProperties = xmlDoc.CreateElement ("CustomProperties");
                    foreach (KeyValuePairType item in CustomProperties.Entry)
                    {
                        if (!string.IsNullOrEmpty (item.key))
                        {
                            var entry = xmlDoc.CreateElement ("Entry");
                            entry.SetAttribute ("key", item.key);
                            entry.SetAttribute ("value", item.value);
                            customProperties.AppendChild (entry);
                        }
                    }
                    frameworkLabel.AppendChild (customProperties);
                }
            }
            return frameworkLabel;
        }
        #region --- GetHashCode() & Equals() ---
        public override int GetHashCode ()
        {
            // Null and empty strings add nothing to the hash. The seed of 1 keeps a label with
            // every field empty from hashing to 0.
            int hashCode = 1;
            if (!string.IsNullOrEmpty (Id))
                hashCode ^= Id.GetHashCode ();
            if (!string.IsNullOrEmpty (UnitId))
                hashCode ^= UnitId.GetHashCode ();
            if (!string.IsNullOrEmpty (XAxisUnitId))
                hashCode ^= XAxisUnitId.GetHashCode ();
            if (!string.IsNullOrEmpty (YAxisUnitId))
                hashCode ^= YAxisUnitId.GetHashCode ();
            if (!string.IsNullOrEmpty (Description))
                hashCode ^= Description.GetHashCode ();
            // A flag adds to the hash only when it is true, and true hashes to 1. So a label with
            // both flags true XORs 1 twice and hashes as if Metadata were absent.
            if (null != Metadata)
            {
                if (Metadata.IsReadable)
                    hashCode ^= Metadata.IsReadable.GetHashCode ();
                if (Metadata.IsWritable)
                    hashCode ^= Metadata.IsWritable.GetHashCode ();
            }
            if (null != CustomProperties)
                hashCode ^= CustomProperties.GetHashCode ();
            return hashCode;
        }
        public override bool Equals (object other)
        {
            if (null == other)
                return false;
            var otherLabel = (MappingFrameworkLabelListFrameworkLabel) other;
            // XAxisUnitId and YAxisUnitId are compared as well, matching the hash.
            if ((Id == otherLabel.Id) &&
                (XAxisUnitId == otherLabel.XAxisUnitId) &&
                (YAxisUnitId == otherLabel.YAxisUnitId) &&
                (Description == otherLabel.Description) &&
                (Type == otherLabel.Type) &&
                (UnitId == otherLabel.UnitId) &&
                ((null == CustomProperties && null == otherLabel.CustomProperties) || (null != CustomProperties && null != otherLabel.CustomProperties)) &&
                ((null == Metadata && null == otherLabel.Metadata) || (null != Metadata && null != otherLabel.Metadata))
                )
            {
                if ((null != Metadata) && (null != otherLabel.Metadata))
                {
                    if (
                        Metadata.IsWritable != otherLabel.Metadata.IsWritable ||
                        Metadata.IsReadable != otherLabel.Metadata.IsReadable)
                        return false;
                }
                if ((null != CustomProperties) && (null != otherLabel.CustomProperties))
                {
                    // Entries are compared in order through CustomPropertiesType.Equals, so the
                    // same entries in a different order make the labels unequal.
                    if (!CustomProperties.Equals (otherLabel.CustomProperties))
                        return false;
                }
                return true;
            }
            return false;
        }
        #endregion
    }
}
