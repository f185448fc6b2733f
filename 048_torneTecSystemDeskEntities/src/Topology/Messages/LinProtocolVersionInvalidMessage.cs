/*
 * Parameterless error message paired with LinProtocolVersionInvalidException.
 */
namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    using Core;

    #region Attributes

    #endregion

    public class LinProtocolVersionInvalidMessage : RawMessage
    {
        #region public

        #region constructors

        public LinProtocolVersionInvalidMessage()
            : base(Severity.Error)
        {
            // Identified by MessageCode 1010; no parameters are added, so the offending version
            // value does not travel with it.
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1010;
            this.DialogFormat = DialogFormat.NameValue;
        }

        #endregion

        #region properties

        #endregion

        #endregion
    }
}
