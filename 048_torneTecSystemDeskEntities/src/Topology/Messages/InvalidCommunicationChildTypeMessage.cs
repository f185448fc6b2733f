/*
 * Error message with four string parameters for InvalidCommunicationChildTypeException: child
 * type, owner name, child channel type and owner channel type.
 */
namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    using Core;

    #region Attributes

    #endregion

    public class InvalidCommunicationChildTypeMessage : RawMessage
    {
        #region public

        #region constructors

        public InvalidCommunicationChildTypeMessage(string childType, string ownerName, string childChannelType, string ownerChannelType)
            : base(Severity.Error)
        {
            // MessageCode 1003 identifies it within module 101, submodule 920.
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1003;
            this.DialogFormat = DialogFormat.NameValue;

            // The order is child type, owner name, then the child and owner channel types; because
            // all four are strings, swapped arguments at a call site would compile and silently
            // swap the stored values.
            this.AddParameter(childType);
            this.AddParameter(ownerName);
            this.AddParameter(childChannelType);
            this.AddParameter(ownerChannelType);
        }

        #endregion

        #region properties

        #endregion

        #endregion
    }
}
