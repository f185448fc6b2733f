/*
 * Parameterless message paired with FRUniqueFrameTriggeringOnChannelException, and the only
 * message here whose base severity is Warning.
 */
namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    using Core;

    #region Attributes

    #endregion

    public class FRUniqueFrameTriggeringOnChannelMessage : RawMessage
    {
        #region public

        #region constructors

        public FRUniqueFrameTriggeringOnChannelMessage()
            : base(Severity.Warning)
        {
            // Beyond its severity, it differs from its siblings only through MessageCode 1014.
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1014;
            this.DialogFormat = DialogFormat.NameValue;
        }

        #endregion

        #region properties

        #endregion

        #endregion
    }
}
