/*
 * Pairs a framework string with a testbench string and compares instances by value.
 */
using System.Xml.Serialization;

namespace torneTec.Common.XilMappingHandler {
    internal class StringMappingType {

        internal string FrameworkString;

        internal string TestbenchString;



        
		/// <summary>
		/// XORs the hashes of the non-empty strings into a start of 1, so swapping the two strings
		/// gives the same hash.
		/// </summary>
		public override int GetHashCode() {
			int hash = 1;
			if(!string.IsNullOrEmpty(FrameworkString)) {
				hash ^= FrameworkString.GetHashCode();
			}
			if(!string.IsNullOrEmpty(TestbenchString)) {
				hash ^= TestbenchString.GetHashCode();
			}
			return hash;
		}



		
		/// <summary>
		/// Equal only when both strings match exactly. Null and empty count as different here,
		/// though they hash alike.
		/// </summary>
		public override bool Equals(object other) {
			if (other == null) {
				return false;
			}
			if ((other as StringMappingType) == null) {
				return false;
			}
			StringMappingType otherCasted = (StringMappingType)other;
			return FrameworkString == otherCasted.FrameworkString &&
				TestbenchString == otherCasted.TestbenchString;
		}
    }
}
