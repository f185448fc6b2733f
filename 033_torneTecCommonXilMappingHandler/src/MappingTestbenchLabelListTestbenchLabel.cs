/*
 * Reads a TestbenchLabel XML element into its string and length attributes, optional custom
 * key/value properties, and at most one typed item: a simple value, a curve or a map. The label
 * constructor dispatches each child element by name to the matching item class, and each of those
 * classes parses its own axis types and metadata children. CreateXmlElement walks the same tree in
 * reverse. Optional attributes and children are omitted when they are empty or unspecified, while
 * the item classes always write their enum attributes. The label constructor empties its source
 * element once it has finished reading. Each class compares by value through Equals and
 * GetHashCode, nesting into the item and metadata objects.
 */
namespace torneTec.Common.XilMappingHandler {
    
    
    /// <MetaDataID>{f48d0ce6-54ad-4b8e-a2db-00cc70a3eb0c}</MetaDataID>
    internal class MappingTestbenchLabelListTestbenchLabel {
        
        /// <MetaDataID>{3a91d389-0012-4c9c-8866-956ee9f1f081}</MetaDataID>
        internal object Item;
        
        /// <MetaDataID>{c0e9e06e-f731-427b-8b2c-e64e4759cd95}</MetaDataID>
        internal CustomPropertiesType CustomProperties;

        /// <MetaDataID>{47f11f5c-e182-4c7b-baf8-10452377a832}</MetaDataID>
        internal string Id;

        /// <MetaDataID>{ee9f3b4c-eb35-408c-ac29-f45765fedde9}</MetaDataID>
        internal string UnitId;

        /// <MetaDataID>{2158ff2e-76f2-442d-ab76-2dd1d9affd34}</MetaDataID>
        internal string XAxisUnitId;

        /// <MetaDataID>{a24155ce-3432-4a5b-9a19-bb8cbe05fc9c}</MetaDataID>
        internal long XAxisLength;

        /// <MetaDataID>{9c990e4e-e785-4cab-831b-eec3eeefe417}</MetaDataID>
        internal bool XAxisLengthSpecified;

        /// <MetaDataID>{504c42a5-edb5-4ee9-bc77-f33007621ca9}</MetaDataID>
        internal string YAxisUnitId;

        /// <MetaDataID>{25e561c8-d3be-44d6-9fd7-5e7c2666af17}</MetaDataID>
        internal long YAxisLength;

        /// <MetaDataID>{e0fd53e2-bc73-464a-987f-16aa2867d23e}</MetaDataID>
        internal bool YAxisLengthSpecified;

        /// <MetaDataID>{3f528684-4cef-4779-94d0-f353394abae7}</MetaDataID>
        internal string Description;

        /// <MetaDataID>{8bedaa5b-f48a-48de-a42d-f381bd954f83}</MetaDataID>
        internal MappingTestbenchLabelListTestbenchLabel() {
        }

        /// <MetaDataID>{c87c05b3-e935-435b-93bf-219b1e29c434}</MetaDataID>
        internal MappingTestbenchLabelListTestbenchLabel(System.Xml.XmlElement xmlTestbenchLabel) {
            // GetAttribute yields "" for a missing attribute, so these string fields are never
            // null after parsing.
            this.Id = xmlTestbenchLabel.GetAttribute("Id");
            this.UnitId = xmlTestbenchLabel.GetAttribute("UnitId");
            this.XAxisUnitId = xmlTestbenchLabel.GetAttribute("XAxisUnitId");
            this.YAxisUnitId = xmlTestbenchLabel.GetAttribute("YAxisUnitId");
            // The length fields are set only when the attribute is present and parses as a long.
            // When that happens, the matching Specified flag is set too. For example,
            // XAxisLength="12" gives 12 and true, while "abc" or a missing attribute leaves 0 and
            // false.
            string stringLabel1 = xmlTestbenchLabel.GetAttribute("XAxisLength");
            // The same out variable serves both axis lengths. Each assignment is guarded by its
            // own successful TryParse, so a failed Y parse cannot reuse the X value.
            long xb;
            if ((string.IsNullOrEmpty(stringLabel1) 
                        == false)) {
                if ((long.TryParse(stringLabel1, out xb) == true)) {
                    this.XAxisLengthSpecified = true;
                    this.XAxisLength = xb;
                }
            }
            stringLabel1 = xmlTestbenchLabel.GetAttribute("YAxisLength");
            if ((string.IsNullOrEmpty(stringLabel1) 
                        == false)) {
                if ((long.TryParse(stringLabel1, out xb) == true)) {
                    this.YAxisLengthSpecified = true;
                    this.YAxisLength = xb;
                }
            }
            // Description is read like the other strings, so it is "" when absent.
            this.Description = xmlTestbenchLabel.GetAttribute("Description");
            // Children are dispatched by element name, and unknown names are skipped. If several
            // item elements appear, each one overwrites Item, so the last one wins.
            foreach (System.Xml.XmlNode node1 in xmlTestbenchLabel.ChildNodes) {
                if ((node1.NodeType == System.Xml.XmlNodeType.Element)) {
                    System.Xml.XmlElement xmlChildElement1 = (node1 as System.Xml.XmlElement);
                    if ((xmlChildElement1 != null)) {
                        string xb0 = xmlChildElement1.Name;
                        if ((xb0 == "CustomProperties")) {
                            // An empty CustomProperties element is skipped, and CustomProperties
                            // stays null.
                            if ((xmlChildElement1.HasChildNodes == false)) {
                                continue;
                            }
                            // Children of CustomProperties that are not elements, such as comments
                            // or text nodes, are skipped.
                            foreach (System.Xml.XmlNode entryNode1 in xmlChildElement1.ChildNodes) {
                                System.Xml.XmlElement entryElement1 = (entryNode1 as System.Xml.XmlElement);
                                if (((entryElement1 != null) 
                                            && (entryElement1.Name == "Entry"))) {
                                    // An entry is kept only when both key and value are non-empty.
                                    // For example, key="a" with value="" is dropped.
                                    string xb1 = entryElement1.GetAttribute("key");
                                    string xb2 = entryElement1.GetAttribute("value");
                                    if (((string.IsNullOrEmpty(xb1) 
                                                == false) 
                                                && (string.IsNullOrEmpty(xb2) 
                                                == false))) {
                                        // The properties object is created on the first valid
                                        // entry only. If a CustomProperties element holds only
                                        // invalid entries, the field stays null.
                                        if ((this.CustomProperties == null)) {
                                            this.CustomProperties = new CustomPropertiesType() {
                                                    Entry = new System.Collections.Generic.List<KeyValuePairType>()};
                                        }
                                        this.CustomProperties.Entry.Add(new KeyValuePairType() {
                                                key = xb1,
                                                value = xb2});
                                    }
                                }
                            }
                        }
                        else if ((xb0 == "TestbenchSimpleType")) {
                            // The child element is handed to the item constructor. The item
                            // constructors do not clear their element; that happens below, when
                            // the whole label element is emptied.
                            this.Item = new MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType(xmlChildElement1);
                        }
                        else if ((xb0 == "TestbenchCurveType")) {
                            this.Item = new MappingTestbenchLabelListTestbenchLabelTestbenchCurveType(xmlChildElement1);
                        }
                        else if ((xb0 == "TestbenchMapType")) {
                            this.Item = new MappingTestbenchLabelListTestbenchLabelTestbenchMapType(xmlChildElement1);
                        }
                    }
                }
            }
            // RemoveAll must come after the loop, because the item constructors above read from
            // children of this element; afterwards the caller's element has no attributes or
            // children.
            xmlTestbenchLabel.RemoveAll();
        }

        /// <MetaDataID>{72121bb5-2ede-4a77-ade3-74192dc84ce8}</MetaDataID>
        internal System.Xml.XmlElement CreateXmlElement(System.Xml.XmlDocument xmlDoc) {
            // Id is always written, even when empty. The other string attributes appear only when
            // non-empty.
            System.Xml.XmlElement xmlMappingTableTestbenchLabelListTestbenchLabel = xmlDoc.CreateElement("TestbenchLabel");
            xmlMappingTableTestbenchLabelListTestbenchLabel.SetAttribute("Id", this.Id);
            if ((string.IsNullOrEmpty(this.UnitId) == false)) {
                xmlMappingTableTestbenchLabelListTestbenchLabel.SetAttribute("UnitId", this.UnitId);
            }
            if ((string.IsNullOrEmpty(this.XAxisUnitId) == false)) {
                xmlMappingTableTestbenchLabelListTestbenchLabel.SetAttribute("XAxisUnitId", this.XAxisUnitId);
            }
            if ((string.IsNullOrEmpty(this.YAxisUnitId) == false)) {
                xmlMappingTableTestbenchLabelListTestbenchLabel.SetAttribute("YAxisUnitId", this.YAxisUnitId);
            }
            // The Specified flag decides, not the value: a length of 0 with Specified true is
            // written as "0", while Specified false omits the attribute whatever the value.
            if ((this.XAxisLengthSpecified == true)) {
                xmlMappingTableTestbenchLabelListTestbenchLabel.SetAttribute("XAxisLength", this.XAxisLength.ToString());
            }
            if ((this.YAxisLengthSpecified == true)) {
                xmlMappingTableTestbenchLabelListTestbenchLabel.SetAttribute("YAxisLength", this.YAxisLength.ToString());
            }
            if ((string.IsNullOrEmpty(this.Description) == false)) {
                xmlMappingTableTestbenchLabelListTestbenchLabel.SetAttribute("Description", this.Description);
            }
            // The item is written by testing its runtime type against the three item classes in
            // turn. An object of any other type produces no child element.
            if ((this.Item != null)) {
                System.Xml.XmlElement xmlChildElement1 = null;
                object xb0 = this.Item;
                MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType xb1 = (xb0 as MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType);
                if ((xb1 != null)) {
                    xmlChildElement1 = xb1.CreateXmlElement(xmlDoc);
                }
                else {
                    MappingTestbenchLabelListTestbenchLabelTestbenchCurveType xb2 = (xb0 as MappingTestbenchLabelListTestbenchLabelTestbenchCurveType);
                    if ((xb2 != null)) {
                        xmlChildElement1 = xb2.CreateXmlElement(xmlDoc);
                    }
                    else {
                        MappingTestbenchLabelListTestbenchLabelTestbenchMapType xb3 = (xb0 as MappingTestbenchLabelListTestbenchLabelTestbenchMapType);
                        if ((xb3 != null)) {
                            xmlChildElement1 = xb3.CreateXmlElement(xmlDoc);
                        }
                    }
                }
                if ((xmlChildElement1 != null)) {
                    xmlMappingTableTestbenchLabelListTestbenchLabel.AppendChild(xmlChildElement1);
                }
            }
            // Entries with an empty key or value are filtered out again on write. If all of them
            // are filtered, an empty CustomProperties element is still appended, and the
            // constructor ignores that element when it is read back.
            if (((this.CustomProperties != null) 
                        && ((this.CustomProperties.Entry != null) 
                        && (this.CustomProperties.Entry.Count > 0)))) {
                System.Xml.XmlElement xmlTestbenchLabelCustomProperties = xmlDoc.CreateElement("CustomProperties");
                foreach (KeyValuePairType keyValue1 in this.CustomProperties.Entry) {
                    if (((string.IsNullOrEmpty(keyValue1.key) == false) 
                                && (string.IsNullOrEmpty(keyValue1.value) == false))) {
                        System.Xml.XmlElement xmlTestbenchLabelCustomPropertiesEntry = xmlDoc.CreateElement("Entry");
                        xmlTestbenchLabelCustomPropertiesEntry.SetAttribute("key", keyValue1.key);
                        xmlTestbenchLabelCustomPropertiesEntry.SetAttribute("value", keyValue1.value);
                        xmlTestbenchLabelCustomProperties.AppendChild(xmlTestbenchLabelCustomPropertiesEntry);
                    }
                }
                xmlMappingTableTestbenchLabelListTestbenchLabel.AppendChild(xmlTestbenchLabelCustomProperties);
            }
            return xmlMappingTableTestbenchLabelListTestbenchLabel;
        }

        /// <exclude>Excluded</exclude>
        public override int GetHashCode() {
            // The hash is an XOR of the non-empty strings, the non-zero lengths, the item's hash
            // and the properties' hash. Specified flags are left out, which keeps equal objects
            // hashing equally, because Equals only makes more distinctions.
            int hash1 = 1;
            if ((string.IsNullOrEmpty(this.Id) == false)) {
                hash1 = (hash1 ^ this.Id.GetHashCode());
            }
            if ((string.IsNullOrEmpty(this.UnitId) == false)) {
                hash1 = (hash1 ^ this.UnitId.GetHashCode());
            }
            if ((string.IsNullOrEmpty(this.XAxisUnitId) == false)) {
                hash1 = (hash1 ^ this.XAxisUnitId.GetHashCode());
            }
            if ((this.XAxisLength != 0)) {
                hash1 = (hash1 ^ this.XAxisLength.GetHashCode());
            }
            if ((string.IsNullOrEmpty(this.YAxisUnitId) == false)) {
                hash1 = (hash1 ^ this.YAxisUnitId.GetHashCode());
            }
            if ((this.YAxisLength != 0)) {
                hash1 = (hash1 ^ this.YAxisLength.GetHashCode());
            }
            if ((string.IsNullOrEmpty(this.Description) == false)) {
                hash1 = (hash1 ^ this.Description.GetHashCode());
            }
            // Only one of these three casts can succeed, since none of the item classes derives
            // from another, so the item contributes once at most.
            MappingTestbenchLabelListTestbenchLabelTestbenchCurveType item0 = (this.Item as MappingTestbenchLabelListTestbenchLabelTestbenchCurveType);
            if ((item0 != null)) {
                hash1 = (hash1 ^ item0.GetHashCode());
            }
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType item1 = (this.Item as MappingTestbenchLabelListTestbenchLabelTestbenchMapType);
            if ((item1 != null)) {
                hash1 = (hash1 ^ item1.GetHashCode());
            }
            MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType item2 = (this.Item as MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType);
            if ((item2 != null)) {
                hash1 = (hash1 ^ item2.GetHashCode());
            }
            if ((this.CustomProperties != null)) {
                hash1 = (hash1 ^ this.CustomProperties.GetHashCode());
            }
            return hash1;
        }

        /// <exclude>Excluded</exclude>
        public override bool Equals(object other) {
            if ((other == null)) {
                return false;
            }
            MappingTestbenchLabelListTestbenchLabel t1 = ((MappingTestbenchLabelListTestbenchLabel)(other));
            // Strings are compared by value, and "" differs from null here; parsed objects always
            // carry "" for missing attributes.
            if ((this.Id != t1.Id)) {
                return false;
            }
            if ((this.UnitId != t1.UnitId)) {
                return false;
            }
            if ((this.Description != t1.Description)) {
                return false;
            }
            // Flags and values are compared separately, so XAxisLength 0 with Specified false
            // differs from 0 with Specified true.
            if ((this.XAxisLengthSpecified != t1.XAxisLengthSpecified)) {
                return false;
            }
            if ((this.YAxisLengthSpecified != t1.YAxisLengthSpecified)) {
                return false;
            }
            if ((this.XAxisLength != t1.XAxisLength)) {
                return false;
            }
            if ((this.YAxisLength != t1.YAxisLength)) {
                return false;
            }
            if ((this.XAxisUnitId != t1.XAxisUnitId)) {
                return false;
            }
            if ((this.YAxisUnitId != t1.YAxisUnitId)) {
                return false;
            }
            // The two one-sided null checks run before the call to CustomProperties.Equals, so
            // that call is reached only when this side is non-null.
            if (((this.CustomProperties == null) 
                        && (t1.CustomProperties != null))) {
                return false;
            }
            if (((this.CustomProperties != null) 
                        && (t1.CustomProperties == null))) {
                return false;
            }
            if (((this.CustomProperties != null) 
                        && (this.CustomProperties.Equals(t1.CustomProperties) == false))) {
                return false;
            }
            if (((this.Item != null) 
                        && (t1.Item == null))) {
                return false;
            }
            if (((this.Item == null) 
                        && (t1.Item != null))) {
                return false;
            }
            if (((this.Item != null) 
                        && (t1.Item != null))) {
                // The runtime types must match before the type-specific Equals runs; each branch
                // below then handles exactly one item class.
                if ((t1.Item.GetType() != this.Item.GetType())) {
                    return false;
                }
                if (((this.Item is MappingTestbenchLabelListTestbenchLabelTestbenchCurveType) 
                            && (((MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)(this.Item)).Equals(t1.Item) == false))) {
                    return false;
                }
                if (((this.Item is MappingTestbenchLabelListTestbenchLabelTestbenchMapType) 
                            && (((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)(this.Item)).Equals(t1.Item) == false))) {
                    return false;
                }
                if (((this.Item is MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType) 
                            && (((MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)(this.Item)).Equals(t1.Item) == false))) {
                    return false;
                }
            }
            return true;
        }
    }

    /// <MetaDataID>{04f29238-5cb0-4da5-8a32-3fa48ea93e5e}</MetaDataID>
    internal class MappingTestbenchLabelListTestbenchLabelTestbenchCurveType : ElementExtractionInfo {
        
        /// <MetaDataID>{a6c8a74a-ec6b-4d58-b9bf-b684c7fc69b9}</MetaDataID>
        internal TestbenchMetadata XAxisMetadata;
        
        /// <MetaDataID>{9358b8fd-463b-4e8d-a6fb-b80b6d5058ae}</MetaDataID>
        internal TestbenchMetadata FcnAxisMetadata;

        /// <MetaDataID>{519ce9cd-b4e4-42c1-b2ed-03af8d2740b6}</MetaDataID>
        internal TestbenchVectorValueType XAxisType;

        /// <MetaDataID>{159c14d9-b3d8-46ca-8fa7-0ce9950f8c4a}</MetaDataID>
        internal TestbenchVectorValueType FcnAxisType;

        /// <MetaDataID>{b89d99fc-fa84-42b4-8ba6-6cce497b4d48}</MetaDataID>
        internal MappingTestbenchLabelListTestbenchLabelTestbenchCurveType() {
        }

        /// <MetaDataID>{9ea4207a-7e82-4c02-8c1e-9ec7877adcfd}</MetaDataID>
        internal MappingTestbenchLabelListTestbenchLabelTestbenchCurveType(System.Xml.XmlElement xmlCurveType) {
            // The enum attributes parse through Enum.TryParse, which also accepts numeric strings.
            // A missing or unparseable value leaves the field at the enum's zero value.
            string stringLable1 = xmlCurveType.GetAttribute("XAxisType");
            TestbenchVectorValueType xb0;
            if ((string.IsNullOrEmpty(stringLable1) == false)) {
                if ((System.Enum.TryParse(stringLable1, out xb0) == true)) {
                    this.XAxisType = xb0;
                }
            }
            stringLable1 = xmlCurveType.GetAttribute("FcnAxisType");
            if ((string.IsNullOrEmpty(stringLable1) == false)) {
                if ((System.Enum.TryParse(stringLable1, out xb0) == true)) {
                    this.FcnAxisType = xb0;
                }
            }
            // The element-type check guarantees that the as-cast yields a non-null element. A
            // repeated metadata child overwrites the earlier one.
            foreach (System.Xml.XmlNode node1 in xmlCurveType.ChildNodes) {
                if ((node1.NodeType == System.Xml.XmlNodeType.Element)) {
                    string xb1 = node1.Name;
                    if ((xb1 == "XAxisMetadata")) {
                        this.XAxisMetadata = new TestbenchMetadata((node1 as System.Xml.XmlElement));
                    }
                    else if ((xb1 == "FcnAxisMetadata")) {
                        this.FcnAxisMetadata = new TestbenchMetadata((node1 as System.Xml.XmlElement));
                    }
                }
            }
        }

        /// <MetaDataID>{3fa563f9-72ec-4f1b-826c-16ee97ef6e3f}</MetaDataID>
        internal System.Xml.XmlElement CreateXmlElement(System.Xml.XmlDocument xmlDoc) {
            // Both axis types are always written, even when the source lacked them, so reading and
            // then writing adds these attributes with their defaults.
            System.Xml.XmlElement xmlMappingTableTestbenchLabelListTestbenchLabelItem = xmlDoc.CreateElement("TestbenchCurveType");
            xmlMappingTableTestbenchLabelListTestbenchLabelItem.SetAttribute("XAxisType", this.XAxisType.ToString());
            xmlMappingTableTestbenchLabelListTestbenchLabelItem.SetAttribute("FcnAxisType", this.FcnAxisType.ToString());
            // Metadata children are appended only when present, XAxisMetadata first and then
            // FcnAxisMetadata, whatever order they had in the source.
            if ((this.XAxisMetadata != null)) {
                xmlMappingTableTestbenchLabelListTestbenchLabelItem.AppendChild(this.XAxisMetadata.CreateXmlElement(xmlDoc));
            }
            if ((this.FcnAxisMetadata != null)) {
                xmlMappingTableTestbenchLabelListTestbenchLabelItem.AppendChild(this.FcnAxisMetadata.CreateXmlElement(xmlDoc));
            }
            return xmlMappingTableTestbenchLabelListTestbenchLabelItem;
        }

        /// <exclude>Excluded</exclude>
        public override int GetHashCode() {
            // The hash starts from the base class hash rather than from 1, then XORs in the
            // metadata hashes and both axis types.
            int hash1 = base.GetHashCode();
            if ((this.XAxisMetadata != null)) {
                hash1 = (hash1 ^ this.XAxisMetadata.GetHashCode());
            }
            if ((this.FcnAxisMetadata != null)) {
                hash1 = (hash1 ^ this.FcnAxisMetadata.GetHashCode());
            }
            hash1 = (hash1 ^ this.XAxisType.GetHashCode());
            hash1 = (hash1 ^ this.FcnAxisType.GetHashCode());
            return hash1;
        }

        /// <exclude>Excluded</exclude>
        public override bool Equals(object other) {
            if ((other == null)) {
                return false;
            }
            MappingTestbenchLabelListTestbenchLabelTestbenchCurveType t1 = (other as MappingTestbenchLabelListTestbenchLabelTestbenchCurveType);
            if ((t1 == null)) {
                return false;
            }
            // The base class comparison runs first, and a mismatch there ends the check before any
            // curve field is examined.
            if ((base.Equals(t1) == false)) {
                return false;
            }
            if (((this.FcnAxisType != t1.FcnAxisType) 
                        || (this.XAxisType != t1.XAxisType))) {
                return false;
            }
            // A metadata object on one side only makes the curves unequal. Both sides null counts
            // as a match.
            if ((((this.XAxisMetadata == null) 
                        && (t1.XAxisMetadata != null)) 
                        || ((this.XAxisMetadata != null) 
                        && (t1.XAxisMetadata == null)))) {
                return false;
            }
            if ((((this.FcnAxisMetadata == null) 
                        && (t1.FcnAxisMetadata != null)) 
                        || ((this.FcnAxisMetadata != null) 
                        && (t1.FcnAxisMetadata == null)))) {
                return false;
            }
            // Metadata Equals is called only when both sides are non-null; the one-sided cases
            // were settled above.
            if (((this.XAxisMetadata != null) 
                        && ((t1.XAxisMetadata != null) 
                        && (this.XAxisMetadata.Equals(t1.XAxisMetadata) == false)))) {
                return false;
            }
            if (((this.FcnAxisMetadata != null) 
                        && ((t1.FcnAxisMetadata != null) 
                        && (this.FcnAxisMetadata.Equals(t1.FcnAxisMetadata) == false)))) {
                return false;
            }
            return true;
        }
    }

    /// <MetaDataID>{6917554e-89cf-4e52-8c98-4acb08561a59}</MetaDataID>
    internal class MappingTestbenchLabelListTestbenchLabelTestbenchMapType : ElementExtractionInfo {
        
        /// <MetaDataID>{8cf92258-1e86-4108-8ff7-c4bc12930bda}</MetaDataID>
        internal TestbenchMetadata XAxisMetadata;
        
        /// <MetaDataID>{a62935a1-8dce-419f-7aa2-5b1f941c7ae5}</MetaDataID>
        internal TestbenchMetadata YAxisMetadata;
        
        /// <MetaDataID>{0cf4259d-c201-4341-ac43-a68724f6bbfc}</MetaDataID>
        internal TestbenchMetadata FcnAxisMetadata;

        /// <MetaDataID>{b99836a8-bb15-463b-be2a-ae7319f7e94b}</MetaDataID>
        internal TestbenchVectorValueType XAxisType;

        /// <MetaDataID>{c38e70d4-3629-4703-86ff-e7c086fa7072}</MetaDataID>
        internal TestbenchVectorValueType YAxisType;

        /// <MetaDataID>{a3b2d602-ea56-4200-9d5f-71b7831cf580}</MetaDataID>
        internal TestbenchMatrixValueType FcnAxisType;

        /// <MetaDataID>{6b1afe4e-15ca-4e10-8586-164bce7e8be3}</MetaDataID>
        internal MappingTestbenchLabelListTestbenchLabelTestbenchMapType() {
        }

        /// <MetaDataID>{94ed5de5-6c0c-457f-bbbc-793dca24a458}</MetaDataID>
        internal MappingTestbenchLabelListTestbenchLabelTestbenchMapType(System.Xml.XmlElement xmlMapType) {
            // Parsing follows the same pattern as the curve, with a Y axis added. FcnAxisType here
            // uses the matrix enum, so it needs its own out variable.
            string stringLabel1 = xmlMapType.GetAttribute("XAxisType");
            TestbenchVectorValueType xb0;
            if ((string.IsNullOrEmpty(stringLabel1) == false)) {
                if ((System.Enum.TryParse(stringLabel1, out xb0) == true)) {
                    this.XAxisType = xb0;
                }
            }
            stringLabel1 = xmlMapType.GetAttribute("YAxisType");
            if ((string.IsNullOrEmpty(stringLabel1) == false)) {
                if ((System.Enum.TryParse(stringLabel1, out xb0) == true)) {
                    this.YAxisType = xb0;
                }
            }
            stringLabel1 = xmlMapType.GetAttribute("FcnAxisType");
            TestbenchMatrixValueType xb1;
            if ((string.IsNullOrEmpty(stringLabel1) == false)) {
                if ((System.Enum.TryParse(stringLabel1, out xb1) == true)) {
                    this.FcnAxisType = xb1;
                }
            }
            // Metadata children are matched by exact name, and a later duplicate replaces an
            // earlier one.
            foreach (System.Xml.XmlNode node1 in xmlMapType.ChildNodes) {
                if ((node1.NodeType == System.Xml.XmlNodeType.Element)) {
                    string xb2 = node1.Name;
                    if ((xb2 == "XAxisMetadata")) {
                        this.XAxisMetadata = new TestbenchMetadata((node1 as System.Xml.XmlElement));
                    }
                    else if ((xb2 == "YAxisMetadata")) {
                        this.YAxisMetadata = new TestbenchMetadata((node1 as System.Xml.XmlElement));
                    }
                    else if ((xb2 == "FcnAxisMetadata")) {
                        this.FcnAxisMetadata = new TestbenchMetadata((node1 as System.Xml.XmlElement));
                    }
                }
            }
        }

        /// <MetaDataID>{2d0a2b91-7cc0-4cc5-9493-c59b7dce4875}</MetaDataID>
        internal System.Xml.XmlElement CreateXmlElement(System.Xml.XmlDocument xmlDoc) {
            // All three axis types are always written, and each metadata child only when set, in
            // X, Y, Fcn order.
            System.Xml.XmlElement xmlMapTypeXmlElement = xmlDoc.CreateElement("TestbenchMapType");
            xmlMapTypeXmlElement.SetAttribute("XAxisType", this.XAxisType.ToString());
            xmlMapTypeXmlElement.SetAttribute("YAxisType", this.YAxisType.ToString());
            xmlMapTypeXmlElement.SetAttribute("FcnAxisType", this.FcnAxisType.ToString());
            if ((this.XAxisMetadata != null)) {
                xmlMapTypeXmlElement.AppendChild(this.XAxisMetadata.CreateXmlElement(xmlDoc));
            }
            if ((this.YAxisMetadata != null)) {
                xmlMapTypeXmlElement.AppendChild(this.YAxisMetadata.CreateXmlElement(xmlDoc));
            }
            if ((this.FcnAxisMetadata != null)) {
                xmlMapTypeXmlElement.AppendChild(this.FcnAxisMetadata.CreateXmlElement(xmlDoc));
            }
            return xmlMapTypeXmlElement;
        }

        /// <exclude>Excluded</exclude>
        public override int GetHashCode() {
            // Unlike the curve type, this hash starts at 1 and does not include the base class
            // hash.
            int hash1 = 1;
            if ((this.XAxisMetadata != null)) {
                hash1 = (hash1 ^ this.XAxisMetadata.GetHashCode());
            }
            if ((this.YAxisMetadata != null)) {
                hash1 = (hash1 ^ this.YAxisMetadata.GetHashCode());
            }
            if ((this.FcnAxisMetadata != null)) {
                hash1 = (hash1 ^ this.FcnAxisMetadata.GetHashCode());
            }
            hash1 = (hash1 ^ this.XAxisType.GetHashCode());
            hash1 = (hash1 ^ this.YAxisType.GetHashCode());
            hash1 = (hash1 ^ this.FcnAxisType.GetHashCode());
            return hash1;
        }

        /// <exclude>Excluded</exclude>
        public override bool Equals(object other) {
            if ((other == null)) {
                return false;
            }
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType t1 = (other as MappingTestbenchLabelListTestbenchLabelTestbenchMapType);
            if ((t1 == null)) {
                return false;
            }
            // The base comparison runs before the map's own fields are checked.
            if ((base.Equals(t1) == false)) {
                return false;
            }
            // Any difference among the three axis types is enough to make the maps unequal.
            if ((((this.FcnAxisType != t1.FcnAxisType) 
                        || (this.XAxisType != t1.XAxisType)) 
                        || (this.YAxisType != t1.YAxisType))) {
                return false;
            }
            // Null mismatches are ruled out per metadata field before the value comparisons below.
            if ((((this.XAxisMetadata == null) 
                        && (t1.XAxisMetadata != null)) 
                        || ((this.XAxisMetadata != null) 
                        && (t1.XAxisMetadata == null)))) {
                return false;
            }
            if ((((this.YAxisMetadata == null) 
                        && (t1.YAxisMetadata != null)) 
                        || ((this.YAxisMetadata != null) 
                        && (t1.YAxisMetadata == null)))) {
                return false;
            }
            if ((((this.FcnAxisMetadata == null) 
                        && (t1.FcnAxisMetadata != null)) 
                        || ((this.FcnAxisMetadata != null) 
                        && (t1.FcnAxisMetadata == null)))) {
                return false;
            }
            if (((this.XAxisMetadata != null) 
                        && ((t1.XAxisMetadata != null) 
                        && (this.XAxisMetadata.Equals(t1.XAxisMetadata) == false)))) {
                return false;
            }
            if (((this.YAxisMetadata != null) 
                        && ((t1.YAxisMetadata != null) 
                        && (this.YAxisMetadata.Equals(t1.YAxisMetadata) == false)))) {
                return false;
            }
            if (((this.FcnAxisMetadata != null) 
                        && ((t1.FcnAxisMetadata != null) 
                        && (this.FcnAxisMetadata.Equals(t1.FcnAxisMetadata) == false)))) {
                return false;
            }
            return true;
        }
    }

    /// <MetaDataID>{af2319e8-f961-4dff-9edb-5fb218d0cc5c}</MetaDataID>
    internal class MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType {
        
        /// <MetaDataID>{3419dc1e-ba93-4ed6-89fb-ed4b77a601bc}</MetaDataID>
        internal TestbenchMetadata Metadata;

        /// <MetaDataID>{a7c0ef2d-0ffd-4d85-a81d-52326523322d}</MetaDataID>
        internal TestbenchValueType Type;

        /// <MetaDataID>{d0617e71-66b1-4783-8a93-f95f283fb387}</MetaDataID>
        internal MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType() {
        }

        /// <MetaDataID>{69394356-32a2-41b0-ba34-1134fc7d72e3}</MetaDataID>
        internal MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType(System.Xml.XmlElement xmlSimpleType) {
            // Type falls back to the enum's zero value when the attribute is missing or does not
            // parse.
            string stringLable1 = xmlSimpleType.GetAttribute("Type");
            TestbenchValueType xb0;
            if ((string.IsNullOrEmpty(stringLable1) == false)) {
                if ((System.Enum.TryParse(stringLable1, out xb0) == true)) {
                    this.Type = xb0;
                }
            }
            // Only children named Metadata are read, and if several appear, the last one wins.
            foreach (System.Xml.XmlNode node1 in xmlSimpleType.ChildNodes) {
                if (((node1.NodeType == System.Xml.XmlNodeType.Element) 
                            && (node1.Name == "Metadata"))) {
                    this.Metadata = new TestbenchMetadata((node1 as System.Xml.XmlElement));
                }
            }
        }

        /// <MetaDataID>{03844e9a-9a8d-48ba-acb0-2ebd8e41bab0}</MetaDataID>
        internal System.Xml.XmlElement CreateXmlElement(System.Xml.XmlDocument xmlDoc) {
            System.Xml.XmlElement xmlMappingTableTestbenchLabelListTestbenchLabelItem = xmlDoc.CreateElement("TestbenchSimpleType");
            // Type is always written using the enum's ToString form, so a parsed numeric string
            // comes back out as a name when that value is defined.
            xmlMappingTableTestbenchLabelListTestbenchLabelItem.SetAttribute("Type", this.Type.ToString());
            if ((this.Metadata != null)) {
                xmlMappingTableTestbenchLabelListTestbenchLabelItem.AppendChild(this.Metadata.CreateXmlElement(xmlDoc));
            }
            return xmlMappingTableTestbenchLabelListTestbenchLabelItem;
        }

        /// <exclude>Excluded</exclude>
        public override int GetHashCode() {
            // The hash is 1, XORed with the metadata hash when present and then with Type.
            int hash1 = 1;
            if ((this.Metadata != null)) {
                hash1 = (hash1 ^ this.Metadata.GetHashCode());
            }
            hash1 = (hash1 ^ this.Type.GetHashCode());
            return hash1;
        }

        /// <exclude>Excluded</exclude>
        public override bool Equals(object other) {
            if ((other == null)) {
                return false;
            }
            MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType t1 = (other as MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType);
            if ((t1 == null)) {
                return false;
            }
            // Type is checked first, then null mismatches on Metadata, and only then Metadata's
            // own Equals.
            if ((this.Type != t1.Type)) {
                return false;
            }
            if (((this.Metadata != null) 
                        && (t1.Metadata == null))) {
                return false;
            }
            if (((this.Metadata == null) 
                        && (t1.Metadata != null))) {
                return false;
            }
            if (((this.Metadata != null) 
                        && ((t1.Metadata != null) 
                        && (this.Metadata.Equals(t1.Metadata) == false)))) {
                return false;
            }
            return true;
        }
    }
}
