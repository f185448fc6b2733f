using torneTec.SystemDesk.Core;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The message type for the "unit has gradient" message (1202).
    /// </summary>
    public class UnitGradientMessage
        : RawMessage
    {
        #region Constructing and initializing

        /// <summary>
        /// Creates a new instance of the <see cref="UnitGradientMessage"/>
        /// type. To this type applies that this message is independent from an entity, so it must derive from the
        /// lower class <see cref="RawMessage" />.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public UnitGradientMessage()
            : base(Severity.Error)
        {
            // Module name and numbers match the other messages; only the code 1202 tells this one
            // apart.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1202;
            // No parameters are added, so the message text carries no unit name or gradient value.
            DialogFormat = DialogFormat.UseMessageTextOnly;
        }
        #endregion
    }
}
