using System;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Common.Components.PersistenceManager.Properties;

namespace torneTec.Veos.Common.Components.PersistenceManager.Messages {
    /// <summary>
    /// Describes the message which occurs when a possible PDU identifier conflict was detected. 
    /// </summary>
    public class PossiblePduIdentifierConflictMessage : OffSimRawMessage {
        #region Public Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PossiblePduIdentifierConflictMessage"/> class.
        /// </summary>
        /// <param name="vpuName">VPU name.</param>
        /// <param name="vpuId">VPU id.</param>
        public PossiblePduIdentifierConflictMessage(string vpuName, Guid vpuId)
            : base(Severity.Warning) {
            // Unlike its siblings this is raised as a warning, not an error, and uses code 23
            // under the same module and submodule numbers.
            ModuleName = "PersistenceManager";
            MainModuleNumber = 99;
            SubModuleNumber = 1800;
            MessageCode = 23;
            DialogFormat = DialogFormat.Format3;
            // The VPU is passed as one parameter pairing its id with its name, so the conflicting
            // unit is identified by id even when names repeat.
            AddParameter(new OffSimMessageParameter(vpuId, vpuName));
        }

        #endregion
    }
}
