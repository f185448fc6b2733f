/*
 * Backs a dialog in which the user starts either from an empty configuration or from one of a list
 * of predefined ECU default configurations. The list comes from the application settings, with a
 * built-in fallback set used when the settings hold no list or an empty one. Validation runs
 * inside the SelectedConfiguration getter, and OK closes the dialog only when no errors are
 * recorded. On OK a lock flag freezes the radio choices and the selection until
 * BeforeOpeningDialog clears it for the next showing.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs
{
    using System.Collections.Generic;
    using System.Linq;

    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
    using torneTec.SystemDesk.BSWPluginBase;
    using torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences;
    using torneTec.SystemDesk.GuiFoundation.ViewModels.Dialogs;

    public class EcuConfigDialogViewModel : BaseViewModel<EcuConfigDialogView>
    {
        private EcuDefaultConfiguration selectedConfiguration = null;
        /// <summary>
        /// Set by OnOkButtonClicked and cleared in BeforeOpeningDialog; while it is set, the three
        /// guarded setters ignore writes, so the values read after closing stay as they were when
        /// OK was pressed.
        /// </summary>
        private bool lockResult;
        private bool radioEmptyConfigIsChecked;
        private bool radioPredefinedConfigIsChecked;

        public EcuConfigDialogViewModel()
        {
            this.DialogWidth = 550d;
            this.DialogHeight = 320d;
            this.DialogMinWidth = 450d;
            this.DialogMinHeight = 320d;
            this.MainModuleNumber = 97;
            this.SubModuleNumber = 700;
            this.ContextId = 2;

            // Empty configuration is the default choice; the first available item is preselected,
            // or null if the list is empty, so switching to a predefined configuration already has
            // a selection.
            this.EmptyConfigIsChecked = true;
            this.SelectedConfiguration = this.EcuConfigurationItems.FirstOrDefault();
        }

        public bool EmptyConfigIsChecked
        {
            get => radioEmptyConfigIsChecked;
            set
            {
                if (!this.lockResult)
                {
                    this.SetValue(ref this.radioEmptyConfigIsChecked, value);
                }
            }
        }

        public bool PredefinedConfigIsChecked
        {
            get => radioPredefinedConfigIsChecked;
            set
            {
                if (!this.lockResult)
                {
                    this.SetValue(ref this.radioPredefinedConfigIsChecked, value);
                }
            }
        }

        public IEnumerable<EcuDefaultConfiguration> EcuConfigurationItems
        {
            get
            {
                var ecuDefaultConfigurations = EcuConfigurationSettings.Default.EcuDefaultConfigurations;
                // A missing settings list and a list with no configurations are treated alike,
                // both falling back to the built-in default set.
                if (ecuDefaultConfigurations is null || !ecuDefaultConfigurations.Configurations.Any())
                {
                    ecuDefaultConfigurations = EcuConfigurationSettings.Default.torneTecDefault;
                }

                return ecuDefaultConfigurations.Configurations;
            }
        }

        public EcuDefaultConfiguration SelectedConfiguration
        {
            get
            {
                // The error is recomputed on every read: the old entry is removed, then re-added
                // only when the predefined option is chosen with nothing selected, so the error
                // follows the current radio choice and feeds ErrorCount.
                this.DeleteError(nameof(SelectedConfiguration));
                if (this.PredefinedConfigIsChecked && this.selectedConfiguration == null)
                {
                    this.AddError(nameof(SelectedConfiguration), Resources.ValidateError_SelectConfiguration);
                }

                return this.selectedConfiguration;
            }
            set
            {
                if (!this.lockResult)
                {
                    this.SetValue(ref this.selectedConfiguration, value);
                }
            }
        }               
        public override string DialogTitle => Resources.NewEcuConfigDialogTitle;

        public override void BeforeOpeningDialog()
        {
            // Unlocking has to come first, otherwise the guarded setter would ignore the
            // reassignment below.
            this.lockResult = false;
            // A remembered selection missing from the current items is replaced by the item with
            // the same name, else by the first item, or by null when there are no items.
            if (!this.EcuConfigurationItems.Contains(this.SelectedConfiguration))
            {
                this.SelectedConfiguration
                    = this.EcuConfigurationItems.FirstOrDefault(c => this.SelectedConfiguration != null && c.Name.Equals(this.SelectedConfiguration?.Name))
                    ?? this.EcuConfigurationItems.FirstOrDefault();
            }
        }

        protected override bool CanHitOkButton()
        {
            // Reading SelectedConfiguration here also refreshes its validation error, e.g.
            // predefined checked with a null selection adds the error and keeps OK disabled.
            return this.EmptyConfigIsChecked || (this.PredefinedConfigIsChecked && this.SelectedConfiguration != null);
        }

        protected override void OnOkButtonClicked()
        {
            if (this.ErrorCount == 0)
            {
                // The lock is set before closing so nothing that runs during or after the close
                // can change the confirmed values.
                this.lockResult = true;
                this.Dialog.DialogResult = true;
                this.Dialog.Close();
            }
        }
    }
}
