using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    #region Log messages section code

    // SubModuleId="720" SubModuleName="Software Systems"
    // MessageId="NumberOfBitsForBitfieldOnlyMessage" SimpleMessageId="NumberOfBitsForBitfieldOnly"
    // MessageCode="1265" LogType="Error" DialogBox="MessageLinkList"

    /// <summary>
    /// Number of bits only allowed for data type with bit field semantic.
    /// </summary>
    public class NumberOfBitsForBitfieldOnlyMessage : RawMessage
    {
        /// <summary>
        /// Number of bits only allowed for data type with bit field semantic class constructor
        /// </summary>
        /// <param name="dataType">data type with a bit field semantic</param>
        public NumberOfBitsForBitfieldOnlyMessage(NamedEntity dataType)
            : base ( Severity.Error )
        {
            base.ModuleName = @"SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1265;
            // MessageLinkList needs the parameter added below; without it the dialog has no entry
            // to link to.
            DialogFormat = DialogFormat.MessageLinkList;
            // dataType must not be null, since its Name is read here. The name is shown and
            // encoded as an "entity" link so the dialog can jump to that data type.
            base.AddParameter( dataType.Name, MessageForwarder.EncodeParameterLinkInfo( "entity", dataType ) ); 
        }
    }
    #endregion
}
