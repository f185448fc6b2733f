using System;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Validation;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// The master setup's own user input of a session: the DVD it belongs to and the global input
    /// (target folders, DVD root, run-after-setup choices).
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsMasterSetupInput : DsEntityBase
    {
        [DataMember(Order = 0)]
        public string DvdId { get; set; } = string.Empty;

        [DataMember(Order = 1)]
        public DsUserInputGlobal DsUserInputGlobal { get; set; } = new DsUserInputGlobal();
    }
}
