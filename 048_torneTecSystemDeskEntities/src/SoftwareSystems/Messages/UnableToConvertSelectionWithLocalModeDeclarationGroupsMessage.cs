using torneTec.SystemDesk.Core;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The message type for the "cannot handle local mode declaration groups in world model" message (1159).
    /// </summary>
    public class UnableToConvertSelectionWithLocalModeDeclarationGroupsMessage
        : RawMessage
    {
        #region Constructing and initializing

        /// <summary>
        /// Creates a new instance of the <see cref="UnableToConvertSelectionWithLocalModeDeclarationGroupsMessage"/>
        /// type. To this type applies that this message is independent from an entity, so it must derive from the
        /// lower class <see cref="RawMessage" />.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public UnableToConvertSelectionWithLocalModeDeclarationGroupsMessage(
            [NotNull] string Port, [NotNull] string SoftwareComponent)
            : base(Severity.Error)
        {
            // Module name and numbers match the group; the code 1159 is what separates this
            // message from the calibration interface variant that uses 1234.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1159;
            // Only the message text is shown, with both names filled in.
            DialogFormat = DialogFormat.UseMessageTextOnly;
            // The order is port first, then component, the same as in the calibration interface
            // message; placeholders are matched by position.
            AddParameter(Port);
            AddParameter(SoftwareComponent);
        }
        #endregion
    }
}
