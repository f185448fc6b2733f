using torneTec.SystemDesk.Core;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The message type for the "component ... is not suitable for an init value group" message (1150).
    /// </summary>
    public class SoftwareComponentIsNotSuitableForInitValueMessage
        : RawMessage
    {
        #region Constructing and initializing

        /// <summary>
        /// Creates a new instance of the <see cref="SoftwareComponentIsNotSuitableForInitValueMessage"/>
        /// type. To this type applies that this message is independent from an entity, so it must derive from the
        /// lower class <see cref="RawMessage" />.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public SoftwareComponentIsNotSuitableForInitValueMessage([NotNull] string SoftwareComponent)
            : base(Severity.Error)
        {
            // Module name and module numbers stay the same as the rest of the group; the code 1150
            // is what identifies this message.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1150;
            // Only the message text is shown, with the component name filled in as the sole
            // parameter.
            DialogFormat = DialogFormat.UseMessageTextOnly;
            // The component is passed as a plain string, without link info, so the user cannot
            // navigate to it from the message.
            AddParameter(SoftwareComponent);
        }
        #endregion
    }
}
