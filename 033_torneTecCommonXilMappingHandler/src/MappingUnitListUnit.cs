/*
 * Models one Unit element, with identifiers, an optional factor and offset, display text and an
 * absolute flag, and converts it to and from XML. Factor and Offset carry Specified flags, so an
 * absent or unparseable attribute is told apart from a real zero and is not written back. Equals
 * and GetHashCode let units be compared by value.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using System.Globalization;
namespace torneTec.Common.XilMappingHandler {
    internal class MappingUnitListUnit {
        
        internal string PhysicalDimensionId;
        
        internal string Id;
        
        internal double Factor;
        
        /// <summary>
        /// True only when Factor came from a parseable attribute or was set by code;
        /// CreateXmlElement writes Factor only then.
        /// </summary>
        internal bool FactorSpecified;
        
        internal double Offset;
        
        internal bool OffsetSpecified;
        
        internal string DisplayName;
        
        internal string Description;
        
        internal bool IsAbsolute;



		internal MappingUnitListUnit(XmlElement xmlUnit) {
			PhysicalDimensionId = xmlUnit.GetAttribute("PhysicalDimensionId");
			Id = xmlUnit.GetAttribute("Id");
			string attributeValue = xmlUnit.GetAttribute("Factor");
			// An unparseable value, such as 1,5 (this style allows no thousands separators),
			// leaves Factor at 0 and FactorSpecified false.
			if (!string.IsNullOrEmpty(attributeValue)) {
				double factor;
				// Parsing uses the invariant culture, as CreateXmlElement does when writing,
				// so "1.5" is read back the same on any machine.
				if (double.TryParse(attributeValue, NumberStyles.Float, CultureInfo.InvariantCulture, out factor)) {
					this.Factor = factor;
					this.FactorSpecified = true;
				}
			}
			attributeValue = xmlUnit.GetAttribute("Offset");
			if (!string.IsNullOrEmpty(attributeValue)) {
				double offset;
				if (double.TryParse(attributeValue, NumberStyles.Float, CultureInfo.InvariantCulture, out offset)) {
					this.Offset = offset;
					this.OffsetSpecified = true;
				}
			}
			DisplayName = xmlUnit.GetAttribute("DisplayName");
			Description = xmlUnit.GetAttribute("Description");
			attributeValue = xmlUnit.GetAttribute("IsAbsolute");
			if (!string.IsNullOrEmpty(attributeValue)) {
				// Matches true in any letter case, or 1. Anything else, such as yes, leaves
				// IsAbsolute false.
				if (attributeValue.ToLower() == "true" || attributeValue == "1") {
					IsAbsolute = true;
				}
			}
		}



		internal System.Xml.XmlElement CreateXmlElement(XmlDocument xmlDoc) {
			System.Xml.XmlElement xmlUnit = xmlDoc.CreateElement("Unit");
			// PhysicalDimensionId and Id are always written, even when empty, unlike the optional
			// attributes below.
			xmlUnit.SetAttribute("PhysicalDimensionId", this.PhysicalDimensionId);
			xmlUnit.SetAttribute("Id", this.Id);
			if (FactorSpecified) {
				xmlUnit.SetAttribute("Factor", this.Factor.ToString(CultureInfo.InvariantCulture));
			}
			if (OffsetSpecified) {
				xmlUnit.SetAttribute("Offset", this.Offset.ToString(CultureInfo.InvariantCulture));
			}
			if (!string.IsNullOrEmpty(DisplayName)) {
				xmlUnit.SetAttribute("DisplayName", DisplayName);
			}
			if (!string.IsNullOrEmpty(Description)) {
				xmlUnit.SetAttribute("Description", Description);
			}
			// false is the default, so only true is written.
			if (IsAbsolute) {
				xmlUnit.SetAttribute("IsAbsolute", "true");
			}
			return xmlUnit;
		}



		/// <summary>
		/// XORs the hashes of each non-empty string, non-zero number and true flag into a start of
		/// 1. Unset fields contribute nothing, and units that are Equal produce the same hash.
		/// </summary>
		public override int GetHashCode() {
			int hash = 1;
			if(!string.IsNullOrEmpty(Id)) {
				hash ^= Id.GetHashCode();
			}
			if(!string.IsNullOrEmpty(PhysicalDimensionId)) {
				hash ^= PhysicalDimensionId.GetHashCode();
			}
			if(!string.IsNullOrEmpty(Description)) {
				hash ^= Description.GetHashCode();
			}
			if(!string.IsNullOrEmpty(DisplayName)) {
				hash ^= DisplayName.GetHashCode();
			}
			if(Factor != 0d) {
				hash ^= Factor.GetHashCode();
			}
			if(Offset != 0d) {
				hash ^= Offset.GetHashCode();
			}
			if(IsAbsolute) {
				hash ^= IsAbsolute.GetHashCode();
			}
			return hash;
		}



		/// <summary>
		/// Compares all nine fields, including both Specified flags. Factor and Offset are compared
		/// as values even when their flags are false.
		/// </summary>
		public override bool Equals(object other) {
			if (other == null) {
				return false;
			}
			if ((other as MappingUnitListUnit) == null) {
				return false;
			}
			MappingUnitListUnit otherCasted = (MappingUnitListUnit)other;
			return Id == otherCasted.Id &&
				FactorSpecified == otherCasted.FactorSpecified &&
				IsAbsolute == otherCasted.IsAbsolute &&
				Description == otherCasted.Description &&
				DisplayName == otherCasted.DisplayName &&
				Factor == otherCasted.Factor &&
				Offset == otherCasted.Offset &&
				PhysicalDimensionId==otherCasted.PhysicalDimensionId &&
				OffsetSpecified==otherCasted.OffsetSpecified;
		}



        /// <summary>
        /// IsAbsolute false matches the written form, where the attribute is omitted.
        /// </summary>
        internal MappingUnitListUnit() {
            this.IsAbsolute = false;
        }
    }
}
