/*
 * Error message with a single protocol-name parameter, paired with
 * InvalidPhysicalChannelForClusterException.
 */
namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    using Core;

    #region Attributes

    #endregion

    public class InvalidPhysicalChannelForClusterMessage : RawMessage
    {
        #region public

        #region constructors

        public InvalidPhysicalChannelForClusterMessage(string protocolName)
            : base(Severity.Error)
        {
            // Shares its module name and numbers with its siblings; MessageCode 1005 marks it.
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1005;
            this.DialogFormat = DialogFormat.NameValue;

            // The protocol name is the only context carried; no channel or cluster name is added.
            this.AddParameter(protocolName);
        }

        #endregion

        #region properties

        #endregion

        #endregion
    }
}
