using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using DevExpress.Mvvm;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.Core.WorkingDirectory;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Dialogs.MacroConfigurationDialog;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs.PersistentFile;
using torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged;
using torneTec.SystemDesk.GuiFoundation.ViewModels.Dialogs;
using RelayCommand=torneTec.SystemDesk.GuiFoundation.Helper.RelayCommand;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences
{
  /// <summary>
  /// ViewModel class to hold the <see cref="EcuConfigurations">EcuConfigurations</see> and the 
  /// <see cref="SelectedConfiguration">SelectedConfiguration</see> and take care of the functionality of the EcuConfigurationManager Preferences panel.
  /// </summary>
  public class EcucPreferencesViewModel : BasePropertyChanged
  {
    private EcuDefaultConfiguration selectedConfiguration;
    private IModuleDefinition selectedModule;
    private bool showInProjectManagerCopy;
    private bool showInProjectManager;
    private ModuleDefinitionDialogViewModel defDialog;
    private ICommand newConfigurationCommand;
    private ICommand removeConfigurationCommand;
    private ICommand addModuleCommand;
    private ICommand removeModuleCommand;
    private ICommand selectRunnableMappingAbstractionFileCommand;
    private ICommand clearRunnableMappingAbstractionFileCommand;
    private ICommand editModuleCommand;

    private readonly ObservableCollection<EcuDefaultConfiguration> ecuConfigurations =
      new ObservableCollection<EcuDefaultConfiguration>();

    /// <summary>
    /// Default constructor.
    /// </summary>
    public EcucPreferencesViewModel()
    {
      Initialize();
    }

    /// <summary>
    /// Event triggered when modifications occured, or no modifications exists (varying <paramref name="value"/>).
    /// </summary>
    public event Action<bool> PreferencesModified;

    /// <summary>
    /// Collection holding all instances of <see cref="EcuDefaultConfiguration">EcuDefaultConfiguration</see> which are shown in the 
    /// list of ECU configurations on the left.
    /// </summary>
    public ObservableCollection<EcuDefaultConfiguration> EcuConfigurations { get { return ecuConfigurations; } }

    /// <summary>
    /// Selected <see cref="EcuDefaultConfiguration">EcuDefaultConfiguration</see>. May be <c>null</c> if no configuration is selected because the
    /// collection is empty.
    /// </summary>
    public EcuDefaultConfiguration SelectedConfiguration
    {
      get
      {
        // Validation runs on every read, so the error state always follows the current name and
        // path without a separate trigger.
        Validate();
        return selectedConfiguration;
      }
      set
      {
        // Switching configurations is refused while any validation error is present, so an invalid
        // name or flat view path keeps its configuration selected until it is corrected. Reference
        // equality is used so that two configurations with equal content still count as different
        // selections.
        if ((!ReferenceEquals(value, selectedConfiguration)) && (ErrorCount == 0))
        {
          SetValue(ref selectedConfiguration, value, () => SelectedConfiguration);
          OnPropertyChanged(() => IsChangeAllowed);
          OnPropertyChanged(() => SelectedConfigName);
          OnPropertyChanged(() => SelectedConfigDescription);
          OnPropertyChanged(() => IsEnabled);
          OnPropertyChanged(() => SelectedConfigEcuFlatViewPath);
        }
      }
    }

    /// <summary>
    /// The selected module.
    /// </summary>
    public IModuleDefinition SelectedModule
    {
      get
      {
        return selectedModule;
      }

      set
      {
        SetValue(ref selectedModule, value, () => SelectedModule);
      }
    }

    /// <summary>
    /// Data bound String for the name of the <see cref="SelectedConfiguration">SelectedConfiguration</see>.
    /// </summary>
    public string SelectedConfigName
    {
      get
      {
        Validate();
        var cfgName = string.Empty;
        if (selectedConfiguration?.Name != null)
        {
          cfgName = selectedConfiguration.Name;
        }
        return cfgName;
      }
      set
      {
        if (selectedConfiguration != null)
        {
          selectedConfiguration.Name = value;
        }
        NotifyChange();
        // The getter of SelectedConfiguration runs Validate, so raising it here re-evaluates
        // uniqueness after each edit. Raising NewConfigurationCommand and IsChangeAllowed then
        // lets the "New" button follow the new error state.
        OnPropertyChanged(() => SelectedConfiguration);
        OnPropertyChanged(() => NewConfigurationCommand);
        OnPropertyChanged(() => SelectedConfigName);
        OnPropertyChanged(() => IsChangeAllowed);
      }
    }

    /// <summary>
    /// Data bound String for the ecu flat view of <see cref="SelectedConfiguration">SelectedConfiguration</see>.
    /// </summary>
    public string SelectedConfigEcuFlatViewPath
    {
      get
      {
        Validate();
        var ecuFlatView = string.Empty;
        // The check is on Name rather than on the path, so a configuration whose name is null
        // shows an empty flat view path even when a path is set.
        if (selectedConfiguration?.Name != null)
        {
          ecuFlatView = selectedConfiguration.EcuFlatViewPath;
        }
        return ecuFlatView;
      }
      set
      {
        if (selectedConfiguration != null)
        {
          selectedConfiguration.EcuFlatViewPath = value;
        }
        NotifyChange();
        OnPropertyChanged(() => SelectedConfiguration);
        OnPropertyChanged(() => NewConfigurationCommand);
        OnPropertyChanged(() => SelectedConfigName);
        OnPropertyChanged(() => IsChangeAllowed);
      }
    }

    /// <summary>
    /// Data bound String for the description of the <see cref="SelectedConfiguration">SelectedConfiguration</see>.
    /// </summary>
    public string SelectedConfigDescription
    {
      get
      {
        if (selectedConfiguration?.Description == null)
        {
          return string.Empty;
        }
        return selectedConfiguration.Description;
      }
      set
      {
        // Change notification is raised only when the text actually differs, so rebinding the same
        // value does not mark the preferences as modified.
        if ((selectedConfiguration != null) && (value != selectedConfiguration.Description))
        {
          selectedConfiguration.Description = value;
          OnPropertyChanged(() => SelectedConfigDescription);
          NotifyChange();
        }
      }
    }

    /// <summary>
    /// Flag to represent if the ui elements should be enabled or not.
    /// </summary>
    public bool IsEnabled
    {
      get { return selectedConfiguration != null; }
    }

    /// <summary>
    /// Flag to represent if there is an invalid value for <see cref="SelectedConfigName"/>.
    /// </summary>
    public bool IsChangeAllowed
    {
      // The indexer returns the error text for the named property. A null or empty result means
      // the name passed validation, and this is what enables the "New" command.
      get { return string.IsNullOrEmpty(this[nameof(SelectedConfigName)]); }
    }

    public bool ShowInProjectManager
    {
      get
      {
        return showInProjectManager;
      }
      set
      {
        // The page is flagged as modified only on a real change. Initialize still raises this when
        // the stored value differs from the current one.
        if (value != showInProjectManager)
        {
          showInProjectManager = value;
          NotifyChange();
          OnPropertyChanged(() => ShowInProjectManager);
        }
      }
    }

    /// <summary>
    /// command handler for the "New" button.
    /// </summary>
    public ICommand NewConfigurationCommand
    {
      get
      {
        // The command is created once on first access and cached. Its enabled state is taken from
        // IsChangeAllowed each time it is queried.
        return (newConfigurationCommand = newConfigurationCommand ??
                                          new RelayCommand(ExecuteNewConfigurationCommand,
                                                           o => IsChangeAllowed));
      }
    }

    /// <summary>
    /// command handler for the "Remove" button.
    /// </summary>
    public ICommand RemoveConfigurationCommand
    {
      get
      {
        return (removeConfigurationCommand = removeConfigurationCommand ??
                                             new RelayCommand(ExecuteRemoveConfigurationCommand,
                                                              RemoveConfigurationEnabled));
      }
    }
    /// <summary>
    /// command handler for the "Add module" button.
    /// </summary>
    public ICommand AddModuleCommand
    {
      get
      {
        return (addModuleCommand = addModuleCommand ??
                                   new RelayCommand(ExecuteAddModuleCommand,
                                                    o => true));
      }
    }

    /// <summary>
    /// command handler for the "Remove module" button.
    /// </summary>
    public ICommand RemoveModuleCommand
    {
      get
      {
        return (removeModuleCommand = removeModuleCommand ??
                                      new RelayCommand(ExecuteRemoveModuleCommand,
                                                       RemoveModuleCommandEnabled));
      }
    }

    /// <summary>
    /// command handler for the "Edit module" button.
    /// </summary>
    public ICommand EditModuleCommand
    {
      get
      {
        return (editModuleCommand = editModuleCommand ??
                                    new RelayCommand(ExecuteEditModuleCommand,
                                                     o => SelectedModule != null));
      }
    }

    /// <summary>
    /// Command handler for the "Select RunnableMappingAbstraction" button.
    /// </summary>
    public ICommand SelectRunnableMappingAbstractionFileCommand
    {
      get
      {
        return (selectRunnableMappingAbstractionFileCommand = selectRunnableMappingAbstractionFileCommand ??
                                      new RelayCommand(ExecuteSelectRunnableMappingAbstractionFileCommand,
                                                        o => true));
      }
    }

    /// <summary>
    /// Command handler for the "Clear RunnableMappingAbstraction file" button.
    /// </summary>
    public ICommand ClearRunnableMappingAbstractionFileCommand
    {
      get
      {
        return (clearRunnableMappingAbstractionFileCommand = clearRunnableMappingAbstractionFileCommand ??
                                      new RelayCommand(ExecuteClearRunnableMappingAbstractionFileCommand,
                                                       ClearRunnableMappingAbstractionFileCommandEnabled));
      }
    }

    /// <summary>
    /// Execution method of the <see cref="NewConfigurationCommand">NewConfigurationCommand</see>. Creates a new <see cref="EcuDefaultConfiguration">EcuDefaultConfiguration</see>
    /// which is added to the <see cref="EcuConfigurations">EcuConfigurations</see>
    /// </summary>
    /// <param name="obj">Parameter for command execution, not used.</param>
    private void ExecuteNewConfigurationCommand(object obj)
    {
      // The new configuration gets a name that is not yet used in the list, so adding it never
      // creates a uniqueness error by itself.
      var ecuCfg = new EcuDefaultConfiguration(
        CommonPreferencesImpl.GetNextFreeConfigName(ecuConfigurations));
      ecuConfigurations.Add(ecuCfg);
      // This assignment is ignored while ErrorCount is nonzero, so the new entry is added but may
      // not become selected.
      SelectedConfiguration = ecuCfg;
      OnPropertyChanged(() => SelectedConfigName);
      NotifyChange();
    }

    /// <summary>
    /// Execution method of the <see cref="RemoveConfigurationCommand">RemoveConfigurationCommand</see>. Removes the <see cref="SelectedConfiguration">SelectedConfiguration</see>
    /// form the <see cref="EcuConfigurations">EcuConfigurations</see>
    /// </summary>
    /// <param name="obj">Parameter for command execution, not used.</param>
    private void ExecuteRemoveConfigurationCommand(object obj)
    {
      // The index is read before removal so the entry that moves into the same slot can be
      // selected next. For example, removing index 2 of 5 selects the former index 3. Removing the
      // last entry falls back to the new last one, and an empty list ends with no selection.
      int selectedIndex = ecuConfigurations.IndexOf(selectedConfiguration);
      ecuConfigurations.Remove(selectedConfiguration);
      
      // Errors may belong to the removed configuration. Validate is run again so that the leftover
      // errors do not block the reselection below.
      if (ErrorCount > 0)
      {
        Validate();
      }

      if ((selectedIndex >= 0) && (ecuConfigurations.Count > selectedIndex))
      {
        SelectedConfiguration = ecuConfigurations[selectedIndex];
      }
      else if (ecuConfigurations.Any())
      {
        SelectedConfiguration = ecuConfigurations.Last();
      }
      else
      {
        SelectedConfiguration = null;
      }
      OnPropertyChanged(() => SelectedConfigName);
      NotifyChange();
    }

    /// <summary>
    /// Enable state evaluation for the <see cref="RemoveConfigurationCommand">RemoveConfigurationCommand</see>.
    /// </summary>
    /// <param name="obj">Parameter for command execution, not used.</param>
    /// <returns></returns>
    private bool RemoveConfigurationEnabled(object obj)
    {
      return selectedConfiguration != null;
    }

    private void CreateOrGetDefinitionDialog()
    {
      if (defDialog == null)
      {
        defDialog = new ModuleDefinitionDialogViewModel();
      }
      else
      {
        // The existing dialog model is reused, so it is reset before it is shown as an empty "add"
        // dialog.
        defDialog.PrepareForReuse();
      }
    }

    /// <summary>
    /// Execution method of the <see cref="AddModuleCommand">AddModuleCommand</see>. Creates a new <see cref="ModuleDefinition">ModuleDefinition</see>
    /// which is added to the <see cref="EcuConfigurations">EcuConfigurations</see>
    /// </summary>
    /// <param name="obj">Parameter for command execution, not used.</param>
    private void ExecuteAddModuleCommand(object obj)
    {
      if (selectedConfiguration == null)
      {
        return;
      }
      CreateOrGetDefinitionDialog();
      var dialogOk = DialogManagerComponentAccess.DialogManager.ShowDialog(defDialog);
      if ((dialogOk != null) && dialogOk.Value)
      {
        var moduleName = defDialog.SelectedDefinitionReference;
        // The module name is the part of the reference after the last '/', made unique within the
        // configuration. For example, "/A/B/Com" becomes "Com", or a numbered variant of it if
        // "Com" is taken. With no '/' present, LastIndexOf returns -1 and the whole string is
        // used.
        moduleName = CommonPreferencesImpl.GetNextFreeModuleName(selectedConfiguration,
                                                                 moduleName.Substring(
                                                                   moduleName.LastIndexOf("/",
                                                                                          StringComparison.
                                                                                            InvariantCulture) + 1));
        // The installation directory prefix of the chosen file is replaced by its macro, so the
        // stored path stays independent of the install location.
        var moduleRelFilename =
          ServiceProvider.TryGetService<IWorkingDirectoryManager>().ReplaceMacroValueByMacro(
            defDialog.DefinitionFileName,
            ServiceProvider.TryGetService<IWorkingDirectoryManager>().InstallationDirMacro, string.Empty,
            string.Empty);
        var newMod = new ModuleDefinition(moduleName, moduleRelFilename,
                                                                          defDialog.SelectedDefinitionReference,
                                                                          defDialog.SelectedDefinitionNamespace,
                                                                          defDialog.ImportDefinitionToProject,
                                                                          defDialog.
                                                                            UseBuildActionManifestFilesFromModuleDefinition,
                                                                          defDialog.BuildActionManifestFiles);
        // selectedConfiguration is not null here, because the method returns early when no
        // configuration is selected.
        selectedConfiguration.Modules.Add(newMod);
        NotifyChange();
      }
    }

    /// <summary>
    /// Execution method of the <see cref="RemoveModuleCommand">RemoveModuleCommand</see>. Removes the <paramref name="obj">selected modules</paramref>
    /// form the <see cref="selectedConfiguration">selectedConfiguration</see>.
    /// </summary>
    /// <param name="obj">Collection parameter with the <see cref="ModuleDefinition">ModuleDefinitions</see> to be modified.</param>
    private void ExecuteRemoveModuleCommand(object obj)
    {
      var removalList = obj as ICollection<object>;
      if (removalList == null)
      {
        return;
      }
      if (selectedConfiguration != null)
      {
        // ToList takes a snapshot first, because the incoming selection may be a live view of the
        // Modules collection being changed.
        foreach (var module in removalList.OfType<ModuleDefinition>().ToList())
        {
          selectedConfiguration.Modules.Remove(module);
        }
        OnPropertyChanged(() => SelectedConfiguration);
        NotifyChange();
      }
    }

    /// <summary>
    /// Execution method of the <see cref="EditModuleCommand">EditModuleCommand</see>. Executes the editing of a selected module.
    /// </summary>
    /// <param name="obj">Parameter for command execution, not used.</param>
    private void ExecuteEditModuleCommand(object obj)
    {
      if (SelectedModule == null)
      {
        return;
      }
      // PrepareForReuse is not called here, because every field is overwritten from the selected
      // module right below.
      if (defDialog == null)
      {
        defDialog = new ModuleDefinitionDialogViewModel();
      }

      defDialog.DefinitionFileName = SelectedModule.DefinitionFileName;
      defDialog.SelectedDefinitionReference = SelectedModule.ModuleType;
      defDialog.SelectedDefinitionNamespace = SelectedModule.NameSpace;
      defDialog.ImportDefinitionToProject = SelectedModule.ImportToProject;
      defDialog.UseBuildActionManifestFilesFromModuleDefinition = SelectedModule.UseBuildActionManifestFilesFromModuleDefinition;
      defDialog.BuildActionManifestFiles.Clear();
      SelectedModule.BuildActionManifestFiles.ToList().ForEach(defDialog.BuildActionManifestFiles.Add);
      var dialogOk = DialogManagerComponentAccess.DialogManager.ShowDialog(defDialog);
      if ((dialogOk != null) && dialogOk.Value)
      {
        var moduleRelFilename = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ReplaceMacroValueByMacro(
            defDialog.DefinitionFileName,
          ServiceProvider.TryGetService<IWorkingDirectoryManager>().InstallationDirMacro, string.Empty,
          string.Empty);
        // The module is renamed only when its type changed. Keeping the type keeps any name the
        // user gave it.
        if (SelectedModule.ModuleType != defDialog.SelectedDefinitionReference)
        {
          var moduleName = defDialog.SelectedDefinitionReference;
          moduleName = CommonPreferencesImpl.GetNextFreeModuleName(selectedConfiguration,
            moduleName.Substring(moduleName.LastIndexOf("/", StringComparison.InvariantCulture) + 1));
          SelectedModule.Name = moduleName;
        }
        SelectedModule.DefinitionFileName = moduleRelFilename;
        SelectedModule.ModuleType = defDialog.SelectedDefinitionReference;
        SelectedModule.NameSpace = defDialog.SelectedDefinitionNamespace;
        SelectedModule.ImportToProject = defDialog.ImportDefinitionToProject;
        SelectedModule.UseBuildActionManifestFilesFromModuleDefinition = defDialog.UseBuildActionManifestFilesFromModuleDefinition;
        // The manifest lists are copied entry by entry in both directions, so the dialog and the
        // module never share one collection instance.
        SelectedModule.BuildActionManifestFiles.Clear();
        defDialog.BuildActionManifestFiles.ToList().ForEach(SelectedModule.BuildActionManifestFiles.Add);
        // Each property was assigned directly, so the module raises the change notifications for
        // the bound grid itself.
        SelectedModule.TriggerPropertyChanges();
        NotifyChange();
      }
    }

    /// <summary>
    /// Evaluation of the enable state of the <see cref="RemoveModuleCommand">RemoveModuleCommand</see>. Verifies that the command can be executed.
    /// </summary>
    /// <param name="obj">Parameter for command execution, not used.</param>
    ///
    /// <returns><c>true</c>if command can be executed, <c>false</c> otherwise</returns>
    private bool RemoveModuleCommandEnabled(object obj)
    {
      return (selectedConfiguration != null) &&
             (selectedConfiguration.Modules != null) &&
             selectedConfiguration.Modules.Any() &&
             SelectedModule != null;
    }

    /// <summary>
    /// Execution method of the <see cref="SelectRunnableMappingAbstractionFileCommand">SelectRunnableMappingAbstractionFileCommand</see>. 
    /// Executes the selection of a RunnableMappingAbstraction   file.
    /// </summary>
    /// <param name="obj">Parameter for command execution, not used.</param>
    private void ExecuteSelectRunnableMappingAbstractionFileCommand(object obj)
    {
      if (selectedConfiguration == null)
      {
        return;
      }
      var fileDlgConfig = new OpenFileDialogConfiguration();
      fileDlgConfig.CheckFileExists = true;
      fileDlgConfig.CheckPathExists = true;
      fileDlgConfig.Filter = Resources.RunnableMappingAbstractionSelectDialogFilter;
      fileDlgConfig.Multiselect = false;
      fileDlgConfig.Title = Resources.RunnableMappingAbstractionSelectDialogTitle;
      // The dialog opens in the plugin folder by default. It opens in the folder of the current
      // file, with macros resolved, when one is already set.
      var folderName = BswPluginManagerComponentAccess.BswPluginManager.BswPluginFolder;
      if (!string.IsNullOrEmpty(selectedConfiguration.RunnableMappingAbstractionFilename))
      {
        folderName =
                       ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(
                         selectedConfiguration.RunnableMappingAbstractionFilename, string.Empty, string.Empty, "", "", "", "", "");
        folderName = System.IO.Path.GetDirectoryName(folderName);
      }
      fileDlgConfig.InitialDirectory = folderName;


      // The previous filename is captured so that the page is flagged as modified only when the
      // user picked a different file.
      var filename = selectedConfiguration.RunnableMappingAbstractionFilename;

      if (!string.IsNullOrEmpty(selectedConfiguration.RunnableMappingAbstractionFilename))
      {
        fileDlgConfig.DefaultFileName = selectedConfiguration.RunnableMappingAbstractionFilename;
      }
      var macroConfigDialogViewModel =
        PreferenceManagerComponentAccess.Preference.GetMacroConfigurationDialog(
          PersistentFileDialogCategories.None, fileDlgConfig,
          Resources.RunnableMappingAbstractionSelectDialogTitle);
      var ret = DialogManagerComponentAccess.DialogManager.ShowDialog(
        macroConfigDialogViewModel, null, false);

      if (ret == true)
      {
        selectedConfiguration.RunnableMappingAbstractionFilename = macroConfigDialogViewModel.Filename;
        if (filename != macroConfigDialogViewModel.Filename)
        {
          NotifyChange();
        }
      }
    }

    /// <summary>
    /// Execution method of the <see cref="ClearRunnableMappingAbstractionFileCommand">ClearRunnableMappingAbstractionFileCommand</see>. 
    /// Clears the filename of  selected <see cref="EcuDefaultConfiguration">EcuDefaultConfiguration</see>.
    /// </summary>
    /// <param name="obj">Parameter for command execution, not used.</param>
    private void ExecuteClearRunnableMappingAbstractionFileCommand(object obj)
    {
      if (selectedConfiguration != null)
      {
        selectedConfiguration.RunnableMappingAbstractionFilename = string.Empty;
        NotifyChange();
      }
    }

    private bool ClearRunnableMappingAbstractionFileCommandEnabled(object obj)
    {
      return (selectedConfiguration != null) &&
                !string.IsNullOrEmpty(selectedConfiguration.RunnableMappingAbstractionFilename);

    }

    /// <summary>
    /// Notifies that changes have been made.
    /// </summary>
    /// <param name="value">flags whether or not there are unapplied changes.</param>
    private void NotifyChange(bool value = true)
    {
      if (PreferencesModified != null)
      {
        PreferencesModified(value);
      }
    }

    /// <summary>
    /// Validation of the presented data. Especially the uniqueness of the <see cref="EcuDefaultConfiguration">EcuDefaultConfiguration</see> names 
    /// is checked.
    /// </summary>
    private void Validate()
    {
      // All errors are cleared first, so each run rebuilds the complete error set from the current
      // state.
      DeleteError(null);
      if (!IsEnabled)
      {
        return;
      }
      // A configuration that has just been removed from the list is not validated, so its errors
      // do not linger.
      if (!ecuConfigurations.Contains(selectedConfiguration))
      {
        return;
      }

      // An empty name uses the uniqueness message too. Both checks can add it, so an empty name
      // may also fail the uniqueness test.
      if (string.IsNullOrEmpty(selectedConfiguration.Name))
      {
        AddError("SelectedConfigName", Resources.ValidateError_UniqueName, Severity.Failure);
      }
      if (!CommonPreferencesImpl.IsConfigNameUnique(ecuConfigurations, selectedConfiguration.Name))
      {
        AddError("SelectedConfigName", Resources.ValidateError_UniqueName, Severity.Failure);
      }
      if (!string.IsNullOrEmpty(selectedConfiguration.EcuFlatViewPath))
      {
        ElementCheckResult result = ElementCheckResultHelper.CheckAbsoluteAUTOSARPathToElement(selectedConfiguration.EcuFlatViewPath);
        if (!result)
        {
          AddError("SelectedConfigEcuFlatViewPath", Resources.ValidateError_NoAutosarPath + "\n" + result.MessageText,
              Severity.Failure);
        }
      }
    }

    /// <summary>
    /// Initialization of the instance.
    /// </summary>
    public void Initialize()
    {
      // The current selection is remembered by name, because the objects are recreated below and
      // the previous references will not match.
      var prevSelectedConfig = SelectedConfiguration != null ? SelectedConfiguration.Name : string.Empty;
      DeleteError(null);
      // Clearing the selection before the list is cleared keeps the bindings from pointing at a
      // configuration that is no longer shown.
      SelectedConfiguration = null;
      // clear everything
      ecuConfigurations.Clear();
      var defaultCfgs = EcuConfigurationSettings.Default.EcuDefaultConfigurations;
      if (defaultCfgs == null)
      {
        // When no configurations have been saved yet, the built-in default set is loaded instead.
        defaultCfgs = EcuConfigurationSettings.Default.torneTecDefault;
      }

      ShowInProjectManager = EcuConfigurationSettings.Default.ShowEcuConfigInProjectManager;
      // A copy of the loaded value lets Apply refresh the project tree only when this flag really
      // changed.
      showInProjectManagerCopy = ShowInProjectManager;

      // reload configuration
      foreach (var cfg in defaultCfgs.Configurations)
      {
        ecuConfigurations.Add(new EcuDefaultConfiguration(cfg));
      }
      if (ecuConfigurations.Count > 0)
      {
        var newSelectedConfig = ecuConfigurations[0];
        // if there already was a selected configuration then try to select again
        if (!string.IsNullOrEmpty(prevSelectedConfig))
        {
          // Names are compared by exact ordinal equality. If nothing matches, the first
          // configuration is selected.
          var selConfig = ecuConfigurations.FirstOrDefault(ec => ec.Name.Equals(prevSelectedConfig));
          if (selConfig != null)
          {
            newSelectedConfig = selConfig;
          }
        }
        SelectedConfiguration = newSelectedConfig;
      }
    }

    /// <summary>
    /// Saves the settings.
    /// </summary>
    public void Apply()
    {
      if (CanClose())
      {
        // The modified flag is reset before saving. Nothing is saved while any validation error
        // exists.
        NotifyChange(false);
        var cfgSet = new EcuDefaultConfigurations();
        foreach (var cfg in ecuConfigurations)
        {
          cfgSet.Configurations.Add(new EcuDefaultConfiguration(cfg));
        }
        EcuConfigurationSettings.Default.EcuDefaultConfigurations = cfgSet;
        EcuConfigurationSettings.Default.ShowEcuConfigInProjectManager = ShowInProjectManager;
        SettingsManager.TrySave(EcuConfigurationSettings.Default);
        if (showInProjectManagerCopy != ShowInProjectManager)
        {
          showInProjectManagerCopy = ShowInProjectManager;
          // Refreshing the tree is expensive, so it runs only when the visibility flag changed. It
          // runs inside a user transaction.
          using (UserTransactionManager.CreateTransaction("RefreshDisplayedEcuConfigurations(EcuConfigurationPreferences)", Resources.RefreshEcuConfigurationsTransaction))
          {
            ARViewComponentAccess.ARView.RefreshDisplayedEcuConfigurations();
          }
        }
      }
    }

    /// <summary>
    /// Verifies the data before closing.
    /// </summary>
    /// <returns></returns>
    public bool CanClose()
    {
      return ErrorCount == 0;
    }

    /// <summary>
    /// Verifies the data before applying.
    /// </summary>
    /// <returns></returns>
    public bool CanApply()
    {
      return ErrorCount == 0;
    }

    /// <summary>
    /// Saves the settings and is triggered by pressing the "OK" button in the preferences UI.
    /// </summary>
    public void Ok()
    {
      Apply();
    }

    /// <summary>
    /// Ignores the changes after the last save and is triggered by pressing the "Cancel" button in the preferences UI.
    /// </summary>
    public void Cancel()
    {
      Initialize();
      // An empty property name tells the bindings that every property changed, so the whole page
      // reloads after the reset.
      OnPropertyChanged(string.Empty);
    }
  }
}
