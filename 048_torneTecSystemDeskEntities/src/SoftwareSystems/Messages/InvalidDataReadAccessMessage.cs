#region Using Directives

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The required PIM port is not directly connected to a required DataWriteAccess.
    /// </summary>
    public class InvalidDataReadAccessMessage : RawMessage
    {
        #region Constructors
        /// <summary>
        /// The required PIM port is not directly connected to a required DataWriteAccess.
        /// </summary>
        /// <param name="dataAccess">The DataWriteAccess affected.</param>
        /// <param name="providedPort">The required PIM port affected.</param>
        public InvalidDataReadAccessMessage(NamedEntity dataAccess, NamedEntity providedPort)
            : base(Severity.Error)
        {
            // Module numbers 101 and 720 match the ContextID of the software systems entities;
            // code 1249 identifies this message.
            this.ModuleName = @"SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1249;
            this.DialogFormat = DialogFormat.NoAdditionalInformation;
            // Parameter order is fixed: the access name first, then the port name with a link that
            // lets the message open the port.
            this.AddParameter(dataAccess.Name);
            this.AddParameter(providedPort.Name, MessageForwarder.EncodeParameterLinkInfo(@"entity", providedPort));
        }
        #endregion
    }
}
