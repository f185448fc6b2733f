using torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences
{
  /// <summary>
  /// UI class representing the page on the SystemDesk Preferences dialog for the
  /// ECU configuration manager component.
  /// </summary>
  public partial class ModuleParamDefPreferencesControl : PreferenceControlBase
  {
    /// <summary>
    /// Model for the functionality and UI bindings.
    /// </summary>
    private ModuleParamDefPreferencesViewModel model;

    private IPreference pref;

    /// <summary>
    /// constructor.
    /// </summary>
    /// <param name="preference">reference to the preferences item.</param>
    public ModuleParamDefPreferencesControl(IPreference preference)
    {
      InitializeComponent();
      // The preference item is kept so the model's modified state can be passed on to it.
      this.pref = preference;
      DataContext = model = new ModuleParamDefPreferencesViewModel();
      // This forwards the model's modified flag to the dialog, which uses it to track unapplied
      // changes for this page.
      model.PreferencesModified += value => { pref.PreferencesModified = value; };
    }

    #region Implementation of IPreferenceControl

    /// <summary>
    /// Initializes the control.
    /// </summary>
    public override void Initialize()
    {
      // Reloading here discards any unsaved edits and shows the stored settings each time the page
      // is initialized.
      model.Initialize();
    }

    /// <summary>
    /// Queries the model for the current state to store the settings, e.g. no errors are set.
    /// </summary>
    /// <returns><c>true</c> if saving the settings can be triggered, <c>false</c> otherwise.</returns>
    public override bool CanApply()
    {
      return model.CanApply();
    }

    /// <summary>
    /// Stores the current changed settings.
    /// </summary>
    public override void Apply()
    {
      model.Apply();
    }

    /// <summary>
    /// Queries the model for the current state to store the settings, e.g. no errors are set.
    /// </summary>
    /// <returns><c>true</c> if saving the settings can be triggered, <c>false</c> otherwise.</returns>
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
      // 30 is the help topic identifier for this page.
      EcuConfigurationManagerComponent.ShowHelp(30);
    }

    public override void Cancel()
    {
      model.Cancel();
    }

    #endregion
  }
}
