/*
 * Parameterless error message paired with FRCASMinMaxComparisonFailedException.
 */
namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    using Core;

    #region Attributes

    #endregion

    public class FRCASMinMaxComparisonFailedMessage : RawMessage
    {
        #region public

        #region constructors

        public FRCASMinMaxComparisonFailedMessage()
            : base(Severity.Error)
        {
            // Only MessageCode 1011 distinguishes it from its siblings; every other field matches
            // them, and no parameters are added.
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1011;
            this.DialogFormat = DialogFormat.NameValue;
        }

        #endregion

        #region properties

        #endregion

        #endregion
    }
}
