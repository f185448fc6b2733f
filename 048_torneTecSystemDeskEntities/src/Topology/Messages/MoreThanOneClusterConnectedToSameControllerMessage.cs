/*
 * Parameterless error message paired with MoreThanOneClusterConnectedToSameControllerException.
 */
namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    using Core;

    #region Attributes

    #endregion

    public class MoreThanOneClusterConnectedToSameControllerMessage : RawMessage
    {
        #region public

        #region constructors

        public MoreThanOneClusterConnectedToSameControllerMessage()
            : base(Severity.Error)
        {
            // MessageCode 1019 is the highest code among the messages shown, distinct from the
            // 1015 used by its mirror message MoreThanOneControllerConnectedToSameClusterMessage.
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1019;
            this.DialogFormat = DialogFormat.NameValue;
        }

        #endregion

        #region properties

        #endregion

        #endregion
    }
}
