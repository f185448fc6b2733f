/*
 * Error message with no parameters, paired with CannotConnectEcuToChannelMultipleTimesException.
 */
namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    using Core;

    #region Attributes

    #endregion

    public class CannotConnectEcuToChannelMultipleTimesMessage : RawMessage
    {
        #region public

        #region constructors

        public CannotConnectEcuToChannelMultipleTimesMessage()
            : base(Severity.Error)
        {
            // Identified by MessageCode 1016 within the shared module numbers 101 and 920; no
            // parameters are added, so nothing about the specific Ecu or channel travels with it.
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1016;
            this.DialogFormat = DialogFormat.NameValue;
        }

        #endregion

        #region properties

        #endregion

        #endregion
    }
}
