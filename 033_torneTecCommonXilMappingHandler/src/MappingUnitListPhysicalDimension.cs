/*
 * Reads a PhysicalDimension XML element into an id and eight integer exponents, each paired with a
 * flag that records whether it was present and valid. CreateXmlElement writes the id and only the
 * flagged exponents back out, so an unflagged exponent disappears on a round trip. Equals requires
 * every flag, every exponent and the id to match. GetHashCode XORs the id and the non-zero
 * exponents.
 */
namespace torneTec.Common.XilMappingHandler {
    
    
    /// <MetaDataID>{a0ed16a4-3bc4-4090-8cdf-4e4ffd07d364}</MetaDataID>
    internal class MappingUnitListPhysicalDimension {
        
        /// <MetaDataID>{cc2a3449-1158-428e-947f-7f8e16577450}</MetaDataID>
        internal string Id;

        /// <MetaDataID>{234f622b-33a4-4b13-88d1-60ac0d2aeaec}</MetaDataID>
        internal int AngleExp;

        /// <MetaDataID>{5ab39413-ac29-4733-a451-49eada66c0f7}</MetaDataID>
        internal bool AngleExpSpecified;

        /// <MetaDataID>{41a07a84-f65a-4910-a2d9-c1a9519b8025}</MetaDataID>
        internal int LengthExp;

        /// <MetaDataID>{995dac11-eba0-4ad2-958b-c815bd42933e}</MetaDataID>
        internal bool LengthExpSpecified;

        /// <MetaDataID>{e25bb19f-fc64-4b9f-a21f-cb574b4eb8cf}</MetaDataID>
        internal int MassExp;

        /// <MetaDataID>{8565c821-8f29-42ad-8961-d04afcfb01fe}</MetaDataID>
        internal bool MassExpSpecified;

        /// <MetaDataID>{07b54d1c-6d8b-481e-ba13-1d8f6f7312b0}</MetaDataID>
        internal int TimeExp;

        /// <MetaDataID>{4179d682-4d40-4c61-8f3b-0be65fe79d6e}</MetaDataID>
        internal bool TimeExpSpecified;

        /// <MetaDataID>{57d855a8-ab48-4b40-8ef8-3e17aa31febf}</MetaDataID>
        internal int TemperatureExp;

        /// <MetaDataID>{e3d12bd1-fb4a-40ef-9734-bb597aad2dfd}</MetaDataID>
        internal bool TemperatureExpSpecified;

        /// <MetaDataID>{d2ef0efb-eaae-4ebc-978d-30e6f3544b8f}</MetaDataID>
        internal int CurrentExp;

        /// <MetaDataID>{12c7b24c-5826-4a60-8b74-ca730cd0e76d}</MetaDataID>
        internal bool CurrentExpSpecified;

        /// <MetaDataID>{1a93bbb0-50ee-4a70-9611-1e096776892e}</MetaDataID>
        internal int MolarAmountExp;

        /// <MetaDataID>{3199ce1c-d8c7-4da8-bd3c-ba1902e76650}</MetaDataID>
        internal bool MolarAmountExpSpecified;

        /// <MetaDataID>{3d69520c-65e2-4f44-9fab-2c2fc9f63fd3}</MetaDataID>
        internal int LuminousIntensityExp;

        /// <MetaDataID>{3328a0ac-0908-4f21-9874-bc474f5d1d35}</MetaDataID>
        internal bool LuminousIntensityExpSpecified;

        /// <MetaDataID>{084a9f15-835e-4fd4-8b53-3962773dd6db}</MetaDataID>
        internal MappingUnitListPhysicalDimension() {
        }

        /// <MetaDataID>{c9a4f81d-114c-40d4-bccd-9dc7408b1168}</MetaDataID>
        internal MappingUnitListPhysicalDimension(System.Xml.XmlElement xmlPhysicalDimension) {
            // Id is "" when the attribute is missing, because GetAttribute returns an empty
            // string.
            this.Id = xmlPhysicalDimension.GetAttribute("Id");
            // Each exponent follows the same rule: the value and its Specified flag are set
            // together, and only on a successful int parse. For example, "-2" gives -2 and true,
            // while "x" or a missing attribute leaves 0 and false.
            string stringLable1 = xmlPhysicalDimension.GetAttribute("AngleExp");
            // One out variable is shared by all eight parses. Each assignment sits inside its own
            // successful-parse branch, so a stale value never leaks into the next field.
            int xb;
            if ((string.IsNullOrEmpty(stringLable1) 
                        == false)) {
                if ((int.TryParse(stringLable1, out xb) == true)) {
                    this.AngleExp = xb;
                    this.AngleExpSpecified = true;
                }
            }
            stringLable1 = xmlPhysicalDimension.GetAttribute("LengthExp");
            if ((string.IsNullOrEmpty(stringLable1) 
                        == false)) {
                if ((int.TryParse(stringLable1, out xb) == true)) {
                    this.LengthExp = xb;
                    this.LengthExpSpecified = true;
                }
            }
            stringLable1 = xmlPhysicalDimension.GetAttribute("MassExp");
            if ((string.IsNullOrEmpty(stringLable1) 
                        == false)) {
                if ((int.TryParse(stringLable1, out xb) == true)) {
                    this.MassExp = xb;
                    this.MassExpSpecified = true;
                }
            }
            stringLable1 = xmlPhysicalDimension.GetAttribute("TimeExp");
            if ((string.IsNullOrEmpty(stringLable1) 
                        == false)) {
                if ((int.TryParse(stringLable1, out xb) == true)) {
                    this.TimeExp = xb;
                    this.TimeExpSpecified = true;
                }
            }
            stringLable1 = xmlPhysicalDimension.GetAttribute("TemperatureExp");
            if ((string.IsNullOrEmpty(stringLable1) 
                        == false)) {
                if ((int.TryParse(stringLable1, out xb) == true)) {
                    this.TemperatureExp = xb;
                    this.TemperatureExpSpecified = true;
                }
            }
            stringLable1 = xmlPhysicalDimension.GetAttribute("CurrentExp");
            if ((string.IsNullOrEmpty(stringLable1) 
                        == false)) {
                if ((int.TryParse(stringLable1, out xb) == true)) {
                    this.CurrentExp = xb;
                    this.CurrentExpSpecified = true;
                }
            }
            stringLable1 = xmlPhysicalDimension.GetAttribute("MolarAmountExp");
            if ((string.IsNullOrEmpty(stringLable1) 
                        == false)) {
                if ((int.TryParse(stringLable1, out xb) == true)) {
                    this.MolarAmountExp = xb;
                    this.MolarAmountExpSpecified = true;
                }
            }
            stringLable1 = xmlPhysicalDimension.GetAttribute("LuminousIntensityExp");
            if ((string.IsNullOrEmpty(stringLable1) 
                        == false)) {
                if ((int.TryParse(stringLable1, out xb) == true)) {
                    this.LuminousIntensityExp = xb;
                    this.LuminousIntensityExpSpecified = true;
                }
            }
        }

        /// <MetaDataID>{cb027971-e9dd-4325-8769-8e96e1fcaa1f}</MetaDataID>
        internal System.Xml.XmlElement CreateXmlElement(System.Xml.XmlDocument xmlDoc) {
            // Id is always written. Each exponent is written only when its flag is set, so an
            // exponent of 0 with the flag set is written as "0", while the same 0 with the flag
            // clear is omitted.
            System.Xml.XmlElement xmlMappingUnitListPhysicalDimension = xmlDoc.CreateElement("PhysicalDimension");
            xmlMappingUnitListPhysicalDimension.SetAttribute("Id", this.Id);
            if ((this.AngleExpSpecified == true)) {
                xmlMappingUnitListPhysicalDimension.SetAttribute("AngleExp", this.AngleExp.ToString());
            }
            if ((this.LengthExpSpecified == true)) {
                xmlMappingUnitListPhysicalDimension.SetAttribute("LengthExp", this.LengthExp.ToString());
            }
            if ((this.MassExpSpecified == true)) {
                xmlMappingUnitListPhysicalDimension.SetAttribute("MassExp", this.MassExp.ToString());
            }
            if ((this.TimeExpSpecified == true)) {
                xmlMappingUnitListPhysicalDimension.SetAttribute("TimeExp", this.TimeExp.ToString());
            }
            if ((this.TemperatureExpSpecified == true)) {
                xmlMappingUnitListPhysicalDimension.SetAttribute("TemperatureExp", this.TemperatureExp.ToString());
            }
            if ((this.CurrentExpSpecified == true)) {
                xmlMappingUnitListPhysicalDimension.SetAttribute("CurrentExp", this.CurrentExp.ToString());
            }
            if ((this.MolarAmountExpSpecified == true)) {
                xmlMappingUnitListPhysicalDimension.SetAttribute("MolarAmountExp", this.MolarAmountExp.ToString());
            }
            if ((this.LuminousIntensityExpSpecified == true)) {
                xmlMappingUnitListPhysicalDimension.SetAttribute("LuminousIntensityExp", this.LuminousIntensityExp.ToString());
            }
            return xmlMappingUnitListPhysicalDimension;
        }

        /// <exclude>Excluded</exclude>
        public override int GetHashCode() {
            // The hash starts at 1, and int hashes equal the value itself. For example, an empty
            // Id with LengthExp 1 and TimeExp -2 gives 1 ^ 1 = 0, then 0 ^ -2 = -2. Zero exponents
            // and the flags add nothing.
            int hash1 = 1;
            if ((string.IsNullOrEmpty(this.Id) == false)) {
                hash1 = (hash1 ^ this.Id.GetHashCode());
            }
            if ((this.AngleExp != 0)) {
                hash1 = (hash1 ^ this.AngleExp.GetHashCode());
            }
            if ((this.LengthExp != 0)) {
                hash1 = (hash1 ^ this.LengthExp.GetHashCode());
            }
            if ((this.MassExp != 0)) {
                hash1 = (hash1 ^ this.MassExp.GetHashCode());
            }
            if ((this.TimeExp != 0)) {
                hash1 = (hash1 ^ this.TimeExp.GetHashCode());
            }
            if ((this.TemperatureExp != 0)) {
                hash1 = (hash1 ^ this.TemperatureExp.GetHashCode());
            }
            if ((this.CurrentExp != 0)) {
                hash1 = (hash1 ^ this.CurrentExp.GetHashCode());
            }
            if ((this.MolarAmountExp != 0)) {
                hash1 = (hash1 ^ this.MolarAmountExp.GetHashCode());
            }
            if ((this.LuminousIntensityExp != 0)) {
                hash1 = (hash1 ^ this.LuminousIntensityExp.GetHashCode());
            }
            return hash1;
        }

        /// <exclude>Excluded</exclude>
        public override bool Equals(object other) {
            // A null or differently typed argument is unequal before any field is touched.
            if ((other == null)) {
                return false;
            }
            MappingUnitListPhysicalDimension t1 = (other as MappingUnitListPhysicalDimension);
            if ((t1 == null)) {
                return false;
            }
            // Every flag and every exponent must match, and object.Equals compares the ids,
            // returning true when both are null. An empty Id and a null Id are unequal.
            return (((((((((((((this.AngleExpSpecified == t1.AngleExpSpecified) 
                        && ((this.AngleExp == t1.AngleExp) 
                        && (this.CurrentExpSpecified == t1.CurrentExpSpecified))) 
                        && ((this.CurrentExp == t1.CurrentExp) 
                        && (this.LengthExpSpecified == t1.LengthExpSpecified))) 
                        && ((this.LengthExp == t1.LengthExp) 
                        && (this.LuminousIntensityExpSpecified == t1.LuminousIntensityExpSpecified))) 
                        && ((this.LuminousIntensityExp == t1.LuminousIntensityExp) 
                        && (this.MassExpSpecified == t1.MassExpSpecified))) 
                        && ((this.MassExp == t1.MassExp) 
                        && (this.MolarAmountExpSpecified == t1.MolarAmountExpSpecified))) 
                        && ((this.MolarAmountExp == t1.MolarAmountExp) 
                        && (this.TemperatureExpSpecified == t1.TemperatureExpSpecified))) 
                        && ((this.TemperatureExp == t1.TemperatureExp) 
                        && (this.TimeExpSpecified == t1.TimeExpSpecified))) 
                        && ((this.TimeExp == t1.TimeExp) 
                        && object.Equals(this.Id, t1.Id)))))));
        }
    }
}
