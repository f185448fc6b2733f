using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// The configuration file a product bootstrapper reads in unattended install/modify
    /// (&lt;InstanceGuid&gt;_config.xml): product code, user input and the features to install.
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsBootStrapperInput : IDsBootStrapperInput
    {
        [DataMember(Order = 0)]
        public Guid MainProductCode { get; set; }

        [DataMember(Order = 1)]
        public DsUserInputProduct DsUserInputProduct { get; set; }

        [DataMember(Order = 2)]
        public List<string> Features { get; set; } = new List<string>();
    }
}
