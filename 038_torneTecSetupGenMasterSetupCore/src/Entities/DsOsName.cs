using System;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Validation;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// One supported operating system of SetupInfo.xml: name, service pack and whether it only warns.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsOsName : DsEntityBase
    {
        [DataMember]
        public string OsName { get; set; }

        [DataMember]
        public string OsServicePack { get; set; }

        [DataMember]
        public bool OsWarn { get; set; }
    }
}
