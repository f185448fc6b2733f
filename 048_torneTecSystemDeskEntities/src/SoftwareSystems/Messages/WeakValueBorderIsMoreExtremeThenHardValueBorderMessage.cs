using torneTec.SystemDesk.Core;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The message type for the "weak value border of axis is more extreme than hard value border" message (1211).
    /// </summary>
    public class WeakValueBorderIsMoreExtremeThenHardValueBorderMessage
        : RawMessage
    {
        #region Constructing and initializing

        /// <summary>
        /// Creates a new instance of the <see cref="WeakValueBorderIsMoreExtremeThenHardValueBorderMessage"/>
        /// type. To this type applies that this message is independent from an entity, so it must derive from the
        /// lower class <see cref="RawMessage" />.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public WeakValueBorderIsMoreExtremeThenHardValueBorderMessage()
            : base(Severity.Error)
        {
            // Module name and numbers are the same as the rest of the group; the code 1211
            // identifies the value border message.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1211;
            // No parameter is added, so the message does not name the axis or the border values
            // that clash.
            DialogFormat = DialogFormat.UseMessageTextOnly;
        }
        #endregion
    }
}
