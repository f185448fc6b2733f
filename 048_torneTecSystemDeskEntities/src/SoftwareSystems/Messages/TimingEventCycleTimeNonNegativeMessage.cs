using torneTec.SystemDesk.Core;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The message type for the "cycle time must not be negative" message (1151).
    /// </summary>
    public class TimingEventCycleTimeNonNegativeMessage
        : RawMessage
    {
        #region Constructing and initializing

        /// <summary>
        /// Creates a new instance of the <see cref="TimingEventCycleTimeNonNegativeMessage"/>
        /// type. To this type applies that this message is independent from an entity, so it must derive from the
        /// lower class <see cref="RawMessage" />.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public TimingEventCycleTimeNonNegativeMessage()
            : base(Severity.Error)
        {
            // Module name and numbers match the group; the code 1151 marks the negative cycle time
            // message.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1151;
            // No parameter is added, so the message cannot say which timing event or value was
            // rejected.
            DialogFormat = DialogFormat.UseMessageTextOnly;
        }
        #endregion
    }
}
