using torneTec.SystemDesk.Core;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The message type for the "Port component ... is not allowed to connect to externally defined ports." message (1152).
    /// </summary>
    public class UnableToConnectExternalDefinedPortMessage
        : RawMessage
    {
        #region Constructing and initializing

        /// <summary>
        /// Creates a new instance of the <see cref="UnableToConnectExternalDefinedPortMessage"/>
        /// type. To this type applies that this message is independent from an entity, so it must derive from the
        /// lower class <see cref="RawMessage" />.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public UnableToConnectExternalDefinedPortMessage([NotNull] string Port)
            : base(Severity.Error)
        {
            // Same module name and numbers as the other SoftwareSystems messages; code 1152
            // identifies this one.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1152;
            // Only the message text is shown, with the port name filled in.
            DialogFormat = DialogFormat.UseMessageTextOnly;
            // The port name is the only parameter; there is no link info, so it is shown as plain
            // text only.
            AddParameter(Port);
        }
        #endregion
    }
}
