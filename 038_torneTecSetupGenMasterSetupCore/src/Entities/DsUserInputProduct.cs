/*
 * Serializable entity pairing a main product GUID with a string-keyed property map; its text form
 * and ordering both come from that GUID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Validation;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsUserInputProduct : DsEntityBase
    {
        [DataMember(Order = 0)]
        public Guid MainProductCode { get; set; }

        [DataMember(Order = 1)]
        public IDictionary<string, string> DsBootStrapperProperties { get; set; }

        public DsUserInputProduct()
        {
            // Starting with an empty map lets callers add entries without a null check.
            this.DsBootStrapperProperties = new Dictionary<string, string>();

            this.MainProductCode = Guid.Empty;
        }

        public override string ToString()
        {
            // Format "B" wraps the GUID in braces, then upper-cases it, for example {0A1B…}.
            return MainProductCode.ToString("B").ToUpper();
        }


        public int CompareTo(object obj)
        {
            // A non-DsUserInputProduct argument makes this cast throw; ordering then follows
            // Guid.CompareTo on the two codes.
            var compareTo = (DsUserInputProduct)obj;
            return MainProductCode.CompareTo(compareTo.MainProductCode);
        }
    }
}
