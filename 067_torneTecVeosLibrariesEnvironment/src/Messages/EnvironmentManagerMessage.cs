namespace torneTec.Veos.Libraries.EnvironmentManager.Messages
{
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Common.Libraries.WcfTypes;

    /// <summary>
    /// Message for the message id 1.
    /// Resource ID: MT_1
    /// Translation: Error 1535-1: The environment manager reports the following problem: %1
    /// Cause: The message was issued by the environment manager for internal reasons.
    /// Action: Please contact torneTec support.
    /// </summary>
    public class EnvironmentManagerMessage : OffSimRawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentManagerMessage"/> class.
        /// </summary>
        /// <param name="reason">%1. </param>
        public EnvironmentManagerMessage(string reason)
            : base(Severity.Warning)
        {
            // The module name and the 99/1535 numbers are the same in every message of this
            // module; they identify where the message comes from.
            base.ModuleName = "EnvironmentManager";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1535;
            // Code 1 with sub-module 1535 forms the "1535-1" shown in the message text.
            base.MessageCode = 1;
            base.DialogFormat = DialogFormat.MessageBox;
            // The reason fills the %1 placeholder.
            base.AddParameter(reason);
        }
    }
}
