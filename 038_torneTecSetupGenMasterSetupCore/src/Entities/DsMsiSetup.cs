using System;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Validation;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// A product setup of the DVD configuration (DVDInfo.xml &lt;MsiSetups&gt;): its folder under
    /// Products and its main product code, given as MainProductCodeM (multi-instance) or
    /// MainProductCodeS (single instance).
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsMsiSetup : DsEntityBase
    {
        [DataMember]
        public string DvdFolder { get; set; } = string.Empty;

        [DataMember]
        public Guid MainProductCodeM { get; set; } = Guid.Empty;

        [DataMember]
        public Guid MainProductCodeS { get; set; } = Guid.Empty;

        /// <summary>Place of the setup in the install order.</summary>
        [DataMember]
        public int SortOrder { get; set; }

        /// <summary>A multi-instance setup is given by MainProductCodeM.</summary>
        public bool IsMultiInstance
        {
            get { return !MainProductCodeM.Equals(Guid.Empty); }
        }

        /// <summary>The one of MainProductCodeM and MainProductCodeS that is set.</summary>
        public Guid MainProductCode
        {
            get { return MainProductCodeM.Equals(Guid.Empty) ? MainProductCodeS : MainProductCodeM; }
        }
    }
}
