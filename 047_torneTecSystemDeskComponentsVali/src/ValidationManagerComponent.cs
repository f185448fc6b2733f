using torneTec.SystemDesk.Components.Foundation;

namespace torneTec.SystemDesk.Components.ValidationManager
{
    /// <summary>
    /// The validation manager as a component of the modelling tool: it creates its part and
    /// offers it on the provided port ppValidationManager; the host's preference manager comes in
    /// on the required port rpPreferenceManager. Its messages carry its module numbers.
    /// </summary>
    public class ValidationManagerComponent : ComponentBase
    {
        /// <summary>Main module number of the validation manager's messages.</summary>
        public const int MainModuleNumber = 100;

        /// <summary>Sub module number of the validation manager's messages.</summary>
        public const int SubModuleNumber = 1100;

        private ValidationManagerPart validationManagerPart;
        private MultiPort ppValidationManager;
        private MultiPort rpPreferenceManager;

        /// <summary>The part that validates.</summary>
        public ValidationManagerPart ValidationManagerPart
        {
            get { return validationManagerPart; }
        }

        public MultiPort PpValidationManager
        {
            get { return ppValidationManager; }
        }

        public MultiPort RpPreferenceManager
        {
            get { return rpPreferenceManager; }
        }

        protected override void CreateParts()
        {
            validationManagerPart = CreateIncludedComponentPart<ValidationManagerPart>();
        }

        protected override void CreateMultiPorts()
        {
            ppValidationManager = CreateMultiPort("ppValidationManager", GetType().Name, typeof(ValidationManagerPart));
            rpPreferenceManager = CreateMultiPort("rpPreferenceManager", GetType().Name, typeof(IPreference));
        }

        protected override void ConnectProvidedInternal()
        {
            ppValidationManager.AddService(typeof(ValidationManagerPart), validationManagerPart);
        }

        protected override void ConnectRequiredInternal()
        {
            validationManagerPart.RpPreferenceManager = rpPreferenceManager.GetService(typeof(IPreference)) as IPreference;
        }
    }
}
