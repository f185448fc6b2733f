using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components.Pool.Properties;
using torneTec.SystemDesk.Components.Pool.Internal;

namespace torneTec.SystemDesk.Components.Pool
{
  /// <summary>
  /// This class provides the preference dialog for the SystemDesk Pool
  /// configuration dialogs.
  /// </summary>
  public partial class PreferenceDialog : ConfigurationBaseControl
  {
    #region Fields

    private bool settingsModified = false;
    private PoolPart poolPart;
    Properties.Settings preferenceSettings;

    #endregion Fields

    #region Properties

    /// <summary>
    /// Indicates whether the user has changed settings in the dialog. The user is
    /// asked to apply the changes when he leaves the dialog.
    /// </summary>
    public bool SettingsModified
    {
      get
      {
        return settingsModified;
      }
      // Setting this also flags the shared preference manager, so poolPart and its manager must be
      // assigned before any change event fires.
      set
      {
        settingsModified = value;
        poolPart.RpPreferenceManager.PreferencesModified = settingsModified;
      }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Constructor of the preference dialog.
    /// </summary>
    internal PreferenceDialog(PoolPart poolPart)
      : base(Resources.PreferenceDialogTitle)
    {
      this.poolPart = poolPart;
      InitializeComponent();
      HelpButtonEnabled = true;
    }

    /// <summary>
    /// Cancel the preference settings from the user. The setting are unchanged.
    /// </summary>
    public override void Cancel()
    {
    }

    /// <summary>
    /// Initialize of the elements and values on the preference dialog.
    /// </summary>
    public override void Initialize()
    {
      // Settings must be loaded before CopySettingsToDialog, because its assignments raise the
      // change handlers, which write to preferenceSettings.
      preferenceSettings = poolPart.PreferenceSettings;
      if (!enableAutoSaveCheckBox.Checked)
      {
        autoSaveIntervall.Enabled = false;
      }
      CopySettingsToDialog();
    }

    /// <summary>
    /// Apply the changed preference settings, but don't close the preference
    /// dialog.
    /// </summary>
    public override void Apply()
    {
      // The handlers already write each change to the settings as it happens. Apply persists them,
      // and Cancel leaves those in-memory writes in place.
      CopyDialogToSettings();
      SettingsModified = false;
      preferenceSettings.Save();
      poolPart.SetupPreferences();
    }

    /// <summary>
    /// Apply the changed preference settings and close the preference dialog.
    /// </summary>
    public override void Ok()
    {
      Apply();
    }

    /// <summary>
    /// Checks a element with the user changes, answers to the user questions and
    /// sets the elements on the maincontrol to the new settings.
    /// </summary>
    /// <returns>If control can be closed without error, the method return true,
    /// otherwise false.</returns>
    public override bool CanClose()
    {
      return true;
    }

    /// <summary>
    /// Gets help to user controls.
    /// </summary>
    public override void Help()
    {
      IHelpContext helpContext = HelpManager.CreateHelpContext(92, 100, 1);
      if (null != helpContext)
      {
        helpContext.Show();
      }
    }

    private void CopySettingsToDialog()
    {
      enableAutoSaveCheckBox.Checked = preferenceSettings.EnableAutoSave;
      autoSaveIntervall.Value = preferenceSettings.AutoSaveIntervall;
      // Resets the modified flag that the change handlers set while the stored values were being
      // loaded.
      SettingsModified = false;
    }

    private void CopyDialogToSettings()
    {
      preferenceSettings.EnableAutoSave = enableAutoSaveCheckBox.Checked;
      // The control is limited to 1..120, so the cast to uint cannot go negative. A stored value
      // outside that range makes the Value assignment throw.
      preferenceSettings.AutoSaveIntervall = (uint)autoSaveIntervall.Value;
    }

    private void enableAutoSaveCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      preferenceSettings.EnableAutoSave = enableAutoSaveCheckBox.Checked;
      autoSaveIntervall.Enabled = enableAutoSaveCheckBox.Checked;
      SettingsModified = true;
    }

    private void autoSaveIntervall_ValueChanged(object sender, EventArgs e)
    {
      preferenceSettings.AutoSaveIntervall = (uint)autoSaveIntervall.Value;
      SettingsModified = true;
    }
    #endregion Methods
  }
}
