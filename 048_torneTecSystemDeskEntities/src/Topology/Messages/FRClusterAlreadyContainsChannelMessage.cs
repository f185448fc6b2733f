/*
 * Parameterless error message paired with FRClusterAlreadyContainsChannelException.
 */
namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    using Core;

    #region Attributes

    #endregion

    public class FRClusterAlreadyContainsChannelMessage : RawMessage
    {
        #region public

        #region constructors

        public FRClusterAlreadyContainsChannelMessage()
            : base(Severity.Error)
        {
            // MessageCode 1012 is its sole distinguishing value among the messages sharing module
            // 101 and submodule 920.
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1012;
            this.DialogFormat = DialogFormat.NameValue;
        }

        #endregion

        #region properties

        #endregion

        #endregion
    }
}
