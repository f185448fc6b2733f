using torneTec.SystemDesk.Core;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The message type for the "data type or enumeration type is undefined" message (1201).
    /// </summary>
    public class UndefinedLocalTypeMessage
        : RawMessage
    {
        #region Constructing and initializing

        /// <summary>
        /// Creates a new instance of the <see cref="UndefinedLocalTypeMessage"/>
        /// type. To this type applies that this message is independent from an entity, so it must derive from the
        /// lower class <see cref="RawMessage" />.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public UndefinedLocalTypeMessage()
            : base(Severity.Error)
        {
            // Module name and numbers are shared by the group; code 1201 identifies the undefined
            // type message.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1201;
            // No parameter is added, so the text cannot name the type that is undefined.
            DialogFormat = DialogFormat.UseMessageTextOnly;
        }
        #endregion
    }
}
