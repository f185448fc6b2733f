using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Components.Foundation;
using torneTec.SystemDesk.Components.ValidationManager.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// The user interface the used to modify user settings of the validation manager component. Displayed in the preferences dialog.
    /// </summary>
    ///
    public partial class PreferenceUserControl : ConfigurationBaseControl
    {
        #region fields
        /// <summary>
        /// Loaded in Initialize, so it is null until Initialize has run. The event handlers and
        /// Apply assume Initialize was called first.
        /// </summary>
        Properties.Settings preferenceSettings;

        /// <summary>The corresponding instance of the validation part component.
        /// </summary>
        ///
        ValidationManagerPart validationManagerPart;

        bool settingsModified;
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets a value indicating whether the settings were modified. The value is
        /// passed on to the preference manager.
        /// </summary>
        ///
        public bool SettingsModified
        {
            get { return this.settingsModified; }
            // Every assignment, including false, is forwarded to the preference manager. Clearing
            // the flag here also clears it there.
            set 
            { 
                this.settingsModified = value;
                this.validationManagerPart.RpPreferenceManager.PreferencesModified = this.settingsModified;
            }
        }
        #endregion

        #region internal methods

        /// <summary>
        /// Initializes a new instance of the <see cref="PreferenceUserControl"/> class.
        /// </summary>
        ///
        /// <param name="validationManagerPart">The corresponding validation manager component part.
        /// </param>
        /// <param name="automationElements">The list of all available automation functions (used as help for python scripting).
        /// </param>
        ///
        /// <precondition>Parameter validationManagerPart must not equal <see langword="null"/>.
        /// </precondition>
        ///
        /// <postcondition>The new instance of <see cref="PreferenceUserControl"/> is correctly
        /// initialized.</postcondition>
        ///
        internal PreferenceUserControl(ValidationManagerPart validationManagerPart, 
                                        List<string> automationElements) :
                    base(Resources.PreferenceDialogTitle)
        {
            this.validationManagerPart = validationManagerPart;

            // Must run before the list is filled, because the list boxes are created in
            // InitializeComponent.
            this.InitializeComponent();
            this.HelpButtonEnabled = true;

            // automationElements must not be null. The names are shown in the order given, and
            // duplicates are kept.
            foreach (string s in automationElements)
            {
                this.listBoxAutomationElements.Items.Add(s);
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// This method is called whenever the user has chosen to cancel the dialog.
        /// </summary>
        ///
        /// <precondition>None.</precondition>
        ///
        /// <postcondition>The dialog has been cancelled.</postcondition>
        ///
        public override void Cancel()
        {
            // current values are used (no action)
        }

        /// <summary>
        /// This method is called when the dialog should be initialized.
        /// </summary>
        ///
        /// <precondition>None.</precondition>
        ///
        /// <postcondition>The dialog has been initialized.</postcondition>
        ///
        public override void Initialize()
        {
            // Reloads the settings each time the page is initialized, so edits that were never
            // applied are dropped. Cancel relies on this.
            this.preferenceSettings = ValidationManagerPart.GetPreferenceSetting();
            this.CopySettingsToDialog();
        }

        /// <summary>
        /// This method is called whenever the user has chosen to apply some
        /// changes in the dialog.
        /// </summary>
        ///
        /// <precondition>None.</precondition>
        ///
        /// <postcondition>The new settings are applied.</postcondition>
        ///
        public override void Apply()
        {
            // The dialog values are copied in before saving, so the saved file matches what the
            // page shows. The flag is cleared first so the preference manager sees no pending
            // change.
            this.CopyDialogToSettings();
            this.SettingsModified = false;
            this.preferenceSettings.Save();
        }

        /// <summary>
        /// This method is called whenever the user has chosen to apply some changes and close
        /// the dialog.
        /// </summary>
        ///
        /// <precondition>None.</precondition>
        ///
        /// <postcondition>The new settings are applied and the dialog is closed.</postcondition>
        public override void Ok()
        {
            this.Apply();
        }

        /// <summary>
        /// This method is called to find out if the dialog can be closed.
        /// </summary>
        ///
        /// <precondition>None.</precondition>
        ///
        /// <postcondition>None.</postcondition>
        ///
        /// <returns>True always.</returns>
        public override bool CanClose()
        {
            return true;
        }

        /// <summary>
        /// This method is called whenever the user has focus the help button of
        /// this dialog.
        /// </summary>
        ///
        /// <precondition>None.</precondition>
        ///
        /// <postcondition>None.</postcondition>
        ///
        public override void Help()
        {
            IHelpContext context = HelpManager.CreateHelpContext(ValidationManagerComponent.MainModuleNumber, 
                ValidationManagerComponent.SubModuleNumber, (int)ValidationManagerHelpCategory.Validation);
            
            if (context != null)
            {
                context.Show();
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Replaces the whole path list instead of merging into it.
        /// </summary>
        private void CopySettingsToDialog()
        {
            this.labelRuleConfigurationFileName.Text = this.preferenceSettings.RuleConfigurationFileName;
            this.labelRuleConfigurationPathName.Text = this.preferenceSettings.RuleConfigurationPathName;
            // Setting Checked can raise CheckedChanged, which marks the settings as modified. The
            // reset at the end of this method undoes that, so it has to stay last.
            this.checkBoxEnablePythonRules.Checked = preferenceSettings.EnablePythonRules;

            this.listBoxPythonPath.Items.Clear();

            foreach (string s in this.preferenceSettings.PythonRulesPath)
            {
                this.listBoxPythonPath.Items.Add(s);
            }

            this.SettingsModified = false;
        }

        private void CopyDialogToSettings()
        {
            this.preferenceSettings.RuleConfigurationFileName = this.labelRuleConfigurationFileName.Text;
            this.preferenceSettings.RuleConfigurationPathName = this.labelRuleConfigurationPathName.Text;
            this.preferenceSettings.EnablePythonRules = this.checkBoxEnablePythonRules.Checked;

            this.preferenceSettings.PythonRulesPath.Clear();
            foreach (string s in this.listBoxPythonPath.Items)
            {
                this.preferenceSettings.PythonRulesPath.Add(s);
            }
        }

        /// <summary>
        /// Splits the chosen file into a name and a folder, and the folder always ends in a
        /// backslash. For example, "C:\Cfg\rules.xml" gives "rules.xml" and "C:\Cfg\". The settings
        /// are updated at once, not only on Apply.
        /// </summary>
        private void GetConfigurationFileFromDialog(FileDialog dialog)
        {
            FileInfo fileInfo = new FileInfo(dialog.FileName);
            this.labelRuleConfigurationFileName.Text = fileInfo.Name;
            this.labelRuleConfigurationPathName.Text = fileInfo.DirectoryName + "\\";
            preferenceSettings.RuleConfigurationFileName = this.labelRuleConfigurationFileName.Text;
            preferenceSettings.RuleConfigurationPathName = this.labelRuleConfigurationPathName.Text;
        }
        #endregion

        private void ButtonRuleConfigurationSelectClick(object sender, EventArgs e)
        {
            // Opens in the folder of the configuration currently stored.
            this.openFileDialogRuleConfiguration.InitialDirectory = this.preferenceSettings.RuleConfigurationPathName;
            this.openFileDialogRuleConfiguration.Title = Resources.PreferenceDialogFileDialogSelectTitle;
            if (this.openFileDialogRuleConfiguration.ShowDialog() == DialogResult.OK)
            {
                this.GetConfigurationFileFromDialog(this.openFileDialogRuleConfiguration);
                // Pushes the rest of the dialog into the live settings object as well, so
                // everything stays in step before Apply.
                this.CopyDialogToSettings();
                this.SettingsModified = true;
            }
        }

        void ButtonRuleConfigurationResetClick(object sender, EventArgs e)
        {
            // if part of the default config is the application config dir (see property should be copy to local) we 
            // have to use the user directory to save a new config.
            string dir = this.preferenceSettings.RuleConfigurationPathName;
            // This is an exact string match that includes the trailing backslash, the same form
            // GetConfigurationFileFromDialog stores. A folder written differently is not
            // redirected.
            if (dir == EnvironmentManager.ApplicationConfig + "\\")
            {
                dir = EnvironmentManager.ApplicationUserData + "\\";
            }
            this.saveFileDialogRuleConfiguration.InitialDirectory = dir;
            // A full path is given, so the dialog proposes the default file name inside the chosen
            // folder.
            this.saveFileDialogRuleConfiguration.FileName = dir + Resources.ValidationRuleConfigurationFileName;
            if (this.saveFileDialogRuleConfiguration.ShowDialog() == DialogResult.OK)
            {
                this.GetConfigurationFileFromDialog(this.saveFileDialogRuleConfiguration);

                // Called after the new name and folder have been written into the settings.
                this.validationManagerPart.SaveDefaultConfigFromPreferenceDialog();
                this.SettingsModified = true;
            }
        }

        void ButtonShowRuleConfigurationClick(object sender, EventArgs e)
        {
            // create a new procedure to show the default configuration used in the preference dialog 
            // independent of the current SystemDesk element
            ValidateProcedure procedure = this.validationManagerPart.GetDefaultValidateProcedure(null, preferenceSettings);
            this.validationManagerPart.ShowConfig(procedure);
        }

        void ButtonAddPathClick(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // The same folder can be added more than once, since no duplicate check is made.
                this.listBoxPythonPath.Items.Add(this.folderBrowserDialog.SelectedPath);
                this.CopyDialogToSettings();
                this.SettingsModified = true;
            }
        }

        void ButtonRemovePathClick(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, so the click then does nothing.
            if (this.listBoxPythonPath.SelectedIndex != -1)
            {
                this.listBoxPythonPath.Items.RemoveAt(this.listBoxPythonPath.SelectedIndex);
                this.CopyDialogToSettings();
                this.SettingsModified = true;
            }
        }

        void CheckBoxEnablePythonRulesCheckedChanged(object sender, EventArgs e)
        {
            // Only this one setting is written here. The rest of the dialog is not copied.
            this.preferenceSettings.EnablePythonRules = checkBoxEnablePythonRules.Checked;
            this.SettingsModified = true;
        }

        void ButtonReloadPythonRulesClick(object sender, EventArgs e)
        {
            this.validationManagerPart.InitPreferenceDialog();
        }

        void ButtonCopyAutomationElementNameClick(object sender, EventArgs e)
        {
            if (listBoxAutomationElements.SelectedIndex != -1)
            {
                // The items were added as strings in the constructor, so this cast holds.
                string element = (string)listBoxAutomationElements.Items[listBoxAutomationElements.SelectedIndex];
                Clipboard.SetText(element);
            }
        }

    }
}
