using torneTec.SystemDesk.Core;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The message type for the "port component ... cannot be connected to more than one calibration
    /// receiver port. Alternatively, using a composition component requires an A2L description generated with ASAP2 export 2.6.22 or AUTOSAR 3.0 A2L export" message (1147).
    /// </summary>
    public class SinglePortContainsAlreadyConnectedCalibrationReceiversMessage
        : RawMessage
    {
        #region Constructing and initializing

        /// <summary>
        /// Creates a new instance of the <see cref="SinglePortContainsAlreadyConnectedCalibrationReceiversMessage"/>
        /// type. To this type applies that this message is independent from an entity, so it must derive from the
        /// lower class <see cref="RawMessage" />.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public SinglePortContainsAlreadyConnectedCalibrationReceiversMessage([NotNull] string Port)
            : base(Severity.Error)
        {
            // Module name and module numbers are shared with every message in this group; only the
            // code 1147 sets this one apart.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1147;
            // The dialog shows only the message text, so the port name added below is the sole
            // detail the user sees.
            DialogFormat = DialogFormat.UseMessageTextOnly;
            // The port name is the one and only parameter; a message text with a placeholder
            // expects it in the first position.
            AddParameter(Port);
        }
        #endregion
    }
}
