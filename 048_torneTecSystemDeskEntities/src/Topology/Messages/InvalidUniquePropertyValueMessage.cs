/*
 * Error message with three string parameters, the value, property name and topology name, paired
 * with InvalidUniquePropertyValueException.
 */
namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    using Core;

    #region Attributes

    #endregion

    public class InvalidUniquePropertyValueMessage : RawMessage
    {
        #region public

        #region constructors

        public InvalidUniquePropertyValueMessage(string value,string propertyName, string topologyName)
            : base(Severity.Error)
        {
            // MessageCode 1000 is the lowest code among the messages shown here.
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1000;
            this.DialogFormat = DialogFormat.NameValue;

            // All three arguments are strings, so the compiler cannot catch a call that passes
            // them in the wrong order.
            this.AddParameter(value);
            this.AddParameter(propertyName);
            this.AddParameter(topologyName);
        }

        #endregion

        #region properties

        #endregion

        #endregion
    }
}
