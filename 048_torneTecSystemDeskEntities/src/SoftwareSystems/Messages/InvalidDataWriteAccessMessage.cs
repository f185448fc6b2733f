#region Using Directives

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The provided PIM port is not directly connected to a provided DataReadAccess.
    /// </summary>
    public class InvalidDataWriteAccessMessage : RawMessage
    {
        #region Constructors
        /// <summary>
        /// The provided PIM port is not directly connected to a provided DataReadAccess.
        /// </summary>
        /// <param name="dataAccess">The DataReadAccess affected.</param>
        /// <param name="requiredPort">The provided PIM port affected.</param>
        public InvalidDataWriteAccessMessage(NamedEntity dataAccess, NamedEntity requiredPort)
            : base(Severity.Error)
        {
            // Module numbers 101 and 720 match the software systems ContextID; code 1248
            // identifies this message, next to 1249 for the read case.
            this.ModuleName = @"SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1248;
            this.DialogFormat = DialogFormat.NoAdditionalInformation;
            // The access name comes first; only the second parameter carries a link, to the port
            // entity.
            this.AddParameter(dataAccess.Name);
            this.AddParameter(requiredPort.Name, MessageForwarder.EncodeParameterLinkInfo(@"entity", requiredPort));
        }
        #endregion
    }
}
