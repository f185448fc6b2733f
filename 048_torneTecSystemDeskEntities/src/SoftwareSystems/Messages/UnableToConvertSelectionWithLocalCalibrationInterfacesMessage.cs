using torneTec.SystemDesk.Core;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The message type for the "cannot handle local calibration interfaces in world model" message (1234).
    /// </summary>
    public class UnableToConvertSelectionWithLocalCalibrationInterfacesMessage
        : RawMessage
    {
        #region Constructing and initializing

        /// <summary>
        /// Creates a new instance of the <see cref="UnableToConvertSelectionWithLocalCalibrationInterfacesMessage"/>
        /// type. To this type applies that this message is independent from an entity, so it must derive from the
        /// lower class <see cref="RawMessage" />.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public UnableToConvertSelectionWithLocalCalibrationInterfacesMessage(
            [NotNull] string Port, [NotNull] string SoftwareComponent)
            : base(Severity.SevereError)
        {
            // Module name and numbers are shared; code 1234 identifies this message, which is
            // raised at severe error level rather than as a plain error.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1234;
            // Only the message text is shown, with the two parameters filled in.
            DialogFormat = DialogFormat.UseMessageTextOnly;
            // The port has to stay first and the component second, since the message text refers
            // to its placeholders by position.
            AddParameter(Port);
            AddParameter(SoftwareComponent);
        }
        #endregion
    }
}
