/*
 * Models a Metadata element with read and write access flags plus an optional Min and Max, and
 * converts it to and from XML. Access defaults to readable and writable, so only a false flag is
 * stored in XML. Min and Max carry Specified flags, so absent values are neither written nor
 * compared. Equals and GetHashCode compare instances by value.
 */
using System.Xml;
using System.Xml.Serialization;

using System.Globalization;
namespace torneTec.Common.XilMappingHandler {
    internal class TestbenchMetadata {
        
        internal bool IsReadable;
        
        internal bool IsWritable;
        
        internal double Min;
        
        internal bool MinSpecified;
        
        internal double Max;
        
        internal bool MaxSpecified;
        


		/// <summary>
		/// Any value other than exactly false or 0 leaves a flag true; for example, False or no
		/// keeps it readable.
		/// </summary>
		internal TestbenchMetadata(XmlElement xmlMetadata) {
			this.IsReadable = true;
			this.IsWritable = true;
			string attributeValue = xmlMetadata.GetAttribute("IsReadable");
			if (!string.IsNullOrEmpty(attributeValue)) {
				if (attributeValue == "false" || attributeValue == "0") {
					IsReadable = false;
				}
			}
			attributeValue = xmlMetadata.GetAttribute("IsWritable");
			if (!string.IsNullOrEmpty(attributeValue)) {
				if (attributeValue == "false" || attributeValue == "0") {
					IsWritable = false;
				}
			}
			attributeValue = xmlMetadata.GetAttribute("Min");
			// AllowThousands is included here, unlike the unit parser, so 1,000.5 reads as 1000.5.
			if (!string.IsNullOrEmpty(attributeValue)) {
				double min;
				// Parsed with the invariant culture, matching how the value is written; an
				// unparseable Min leaves MinSpecified false.
				if (double.TryParse(attributeValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out min)) {
					this.Min = min;
					this.MinSpecified = true;
				}
			}
			attributeValue = xmlMetadata.GetAttribute("Max");
			if (!string.IsNullOrEmpty(attributeValue)) {
				double max;
				if (double.TryParse(attributeValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out max)) {
					this.Max = max;
					this.MaxSpecified = true;
				}
			}
		}



		internal System.Xml.XmlElement CreateXmlElement(XmlDocument xmlDoc) {
			System.Xml.XmlElement xmlMetadata = xmlDoc.CreateElement("Metadata");
			// Flags are written only when false, so the default readable and writable metadata
			// produces an empty element.
			if (!this.IsReadable) {
				xmlMetadata.SetAttribute("IsReadable", "false");
			}
			if (!this.IsWritable) {
				xmlMetadata.SetAttribute("IsWritable", "false");
			}
			if (MinSpecified) {
				xmlMetadata.SetAttribute("Min", Min.ToString(CultureInfo.InvariantCulture));
			}
			if (MaxSpecified) {
				xmlMetadata.SetAttribute("Max", Max.ToString(CultureInfo.InvariantCulture));
			}
			return xmlMetadata;
		}


		
		
		/// <summary>
		/// XORs non-zero Min and Max and each true flag into a start of 1.
		/// </summary>
		public override int GetHashCode() {
			int hash = 1;
			if(Max != 0d) {
				hash ^= Max.GetHashCode();
			}
			if (Min != 0d) {
				hash ^= Min.GetHashCode();
			}
			if(IsReadable) {
				hash ^= IsReadable.GetHashCode();
			}
			if (IsWritable) {
				hash ^= IsWritable.GetHashCode();
			}
			return hash;
		}



		public override bool Equals(object other) {
			if (other == null) {
				return false;
			}
			TestbenchMetadata otherCasted = other as TestbenchMetadata;
			if (otherCasted == null) {
				return false;
			}
			// Flags and Specified markers must match first. Min and Max are then compared only
			// when specified, so two instances without a Min are equal whatever their Min fields
			// hold.
			if (IsWritable != otherCasted.IsWritable || IsReadable != otherCasted.IsReadable ||
				MinSpecified != otherCasted.MinSpecified || MaxSpecified != otherCasted.MaxSpecified) {
				return false;
			}
			if (MinSpecified && Min != otherCasted.Min) {
				return false;
			}
			if (MaxSpecified && Max != otherCasted.Max) {
				return false;
			}
			return true;
		}



        /// <summary>
        /// Matches the defaults the XML constructor assumes when the attributes are absent.
        /// </summary>
        internal TestbenchMetadata() {
            this.IsReadable = true;
            this.IsWritable = true;
        }
    }
}
