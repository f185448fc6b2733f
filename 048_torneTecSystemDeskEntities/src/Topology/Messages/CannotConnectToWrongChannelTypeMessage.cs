/*
 * Error message carrying three parameters, the channel name, connector name and cluster type, for
 * CannotConnectToWrongChannelTypeException.
 */
namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    using Core;

    #region Attributes

    #endregion

    public class CannotConnectToWrongChannelTypeMessage : RawMessage
    {
        #region public

        #region constructors

        public CannotConnectToWrongChannelTypeMessage(string channelName, string connectorName, string clusterType)
            : base(Severity.Error)
        {
            // MessageCode 1006 separates it from the other messages sharing module 101 and
            // submodule 920.
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1006;
            this.DialogFormat = DialogFormat.NameValue;

            // All three arguments are strings, so the compiler cannot catch a caller that passes
            // them in the wrong order; the cluster type must be turned into a string before
            // construction.
            this.AddParameter(channelName);
            this.AddParameter(connectorName);
            this.AddParameter(clusterType);
        }

        #endregion

        #region properties

        #endregion

        #endregion
    }
}
