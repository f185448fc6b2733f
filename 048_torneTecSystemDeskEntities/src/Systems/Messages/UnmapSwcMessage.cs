using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    /// <summary>
    /// This class defines the message that is displayed if a software component is unmapped.
    /// </summary>
    public class UnmapSwcMessage : RawMessage
    {

        /// <summary>
        /// Initializes a new instance of class UnmapSwcMessage
        /// </summary>
        public UnmapSwcMessage(string swcName, string composition, string ecu)
            : base(Severity.Information)
        {
            // do not use these parameters (if you copy&paste this template)!
            ModuleName = "Systems";
            // The module and code numbers together identify this message; reusing them elsewhere
            // would make two messages indistinguishable.
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1023;

            DialogFormat = DialogFormat.NoDialog;

            // Parameters are added in order, so the order here must match the placeholders of the
            // message text: component, composition, then ECU.
            AddParameter(swcName);
            AddParameter(composition);
            AddParameter(ecu);
        }
    }
}
