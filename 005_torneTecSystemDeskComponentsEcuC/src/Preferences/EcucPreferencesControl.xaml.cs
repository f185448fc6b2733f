/*
 * WPF code-behind for the ECU configuration preferences page. It creates an
 * EcucPreferencesViewModel as its DataContext and forwards each preference dialog lifecycle call
 * (Initialize, CanApply, Apply, CanClose, Ok, Cancel) to it. The view model's PreferencesModified
 * event is relayed to the IPreference host, and the module list view in its grid row is reported
 * to the base class as the resizable part.
 */
using System.Windows.Controls;

using torneTec.SystemDesk.Components.PreferenceManager;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences
{
    /// <summary>
    /// Interaction logic for EcucPreferencesControl.xaml
    /// </summary>
    public partial class EcucPreferencesControl : PreferenceControlBaseWithResizableContent
    {
        #region Variables

        private EcucPreferencesViewModel model;

        #endregion

        #region Constructor

        public EcucPreferencesControl(IPreference preference)
        {
            InitializeComponent();

            this.DataContext = model = new EcucPreferencesViewModel();

            model.PreferencesModified += (value) => preference.PreferencesModified = value;
        }
        #endregion

        #region Overrides 

        /// <summary>
        /// ModuleListView and ModulesRow are defined in the XAML, so they are set only after
        /// InitializeComponent has run in the constructor.
        /// </summary>
        protected override Control ResizableContent { get { return ModuleListView; } }

        protected override RowDefinition ParentOfResizableContent { get { return ModulesRow; } }

        public override void Initialize()
        {
            model.Initialize();
        }

        public override bool CanApply()
        {
            return model.CanApply();
        }

        public override void Apply()
        {
            model.Apply();
        }

        public override bool CanClose()
        {
            return model.CanClose();
        }

        public override void Ok()
        {
            model.Ok();
        }

        public override void Help()
        {
            EcuConfigurationManagerComponent.ShowHelp(EcuConfigurationManagerComponent.HelpTopics.EcucPreferences);
        }

        public override void Cancel()
        {
            model.Cancel();
        }

        #endregion
    }
}
