using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    #region Log messages section code

    // SubModuleId="720" SubModuleName="Software Systems"
    // MessageId="InvalidNumberOfBitsMessage" SimpleMessageId="InvalidNumberOfBits"
    // MessageCode="1266" LogType="Error" DialogBox="MessageLinkList"

    /// <summary>
    /// Invalid number of bits.
    /// </summary>
    public class InvalidNumberOfBitsMessage : RawMessage
    {
        /// <summary>
        /// Invalid number of bits class constructor
        /// </summary>
        /// <param name="dataType">data type with a bit field semantic</param>
        public InvalidNumberOfBitsMessage(NamedEntity dataType)
            : base ( Severity.Error )
        {
            base.ModuleName = @"SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            // Code 1266 follows 1265, the other bit count check; both take the data type so the
            // message can link to it.
            base.MessageCode = 1266;
            DialogFormat = DialogFormat.MessageLinkList;
            // Reads dataType.Name, so a null data type fails here before the message exists. The
            // link kind "entity" lets the list open the offending data type.
            base.AddParameter( dataType.Name, MessageForwarder.EncodeParameterLinkInfo( "entity", dataType ) ); 
        }
    }
    #endregion
}
