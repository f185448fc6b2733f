/*
 * Backs a wizard page where the user picks the target parameter definition for a module
 * conversion. The definition comes either from a definition reference inside a definition file or
 * from a module definition element already in the project. The two check flags select the mode.
 * Setting the file, the reference or the project element rebuilds SelectedDefinitionInformation,
 * and setting the file also loads its references into DefinitionItems and preselects one. Getters
 * double as validation and rebuild their errors on every read, so CanNext relies on ErrorCount as
 * refreshed by those reads. On next or finish the choice is written back to the conversion as a
 * new target.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using System.Xml;

using CmnEcuConfigBaseServices;

using DevExpress.Mvvm.Native;

using torneTec.SystemDesk.BSWPluginBase.PluginInterface;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.ModuleConverter;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.WorkingDirectory;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.BamfControl;
using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs.WizardControl.ViewModels;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs.PersistentFile;

public class TargetDefinitionPageViewModel : WizardPageViewModel<TargetDefinitionPageView>
{
    #region Fields
    /// <summary>
    /// Supplies the source module and receives the new target in ApplySettings; it is set to null
    /// on Dispose, so no member that reads it may run afterwards.
    /// </summary>
    private IModuleConversion moduleConversion;

    private bool isSelectDefinitionFromFileChecked = true;
    private bool isSelectDefinitionFromProjectChecked = false;
    private string parameterDefinitionFile = string.Empty;

    private string selectedDefinitionReference = string.Empty;
    private torneTec.SystemDesk.GuiFoundation.Controls.BamfControl.SelectedDefinitionInformation? selectedDefinitionInformation;

    /// <summary>
    /// True only inside DoWorkaround between its two rounds of notifications; while set, the three
    /// text getters return their value with a trailing space.
    /// </summary>
    private bool workaroundFlag;
    private IEcucModuleDef? parameterDefinitionFromProject;

    /// <summary>
    /// Assigned only by LoadDefinitionFile; its keys become DefinitionItems.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, XmlNode> moduleDefinitions;

    private RelayCommand selectParameterDefinitionFileCommand;

    private RelayCommand selectParameterDefinitionFromProjectCommand;
    #endregion

    #region Constructors
    /// <summary>
    /// SourceModuleDef is set before ParameterDefinitionFile because that setter loads the file and
    /// uses SourceModuleDef to pick the preselected reference. A non-empty Target.DefinitionRef
    /// overrides the reference taken from the source module. When Target is null nothing is
    /// prefilled and file mode starts with an empty path.
    /// </summary>
    public TargetDefinitionPageViewModel(IModuleConversion moduleConversion)
    {
        this.moduleConversion = moduleConversion;

        if (this.moduleConversion.Target != null)
        {
            this.SourceModuleDef = moduleConversion.Source.DefinitionReference() ?? string.Empty;
            if (!string.IsNullOrEmpty(this.moduleConversion.Target.DefinitionRef))
            {
                this.SourceModuleDef = this.moduleConversion.Target.DefinitionRef;
            }

            if (!string.IsNullOrEmpty(this.moduleConversion.Target.DefinitionFile))
            {
                this.ParameterDefinitionFile = moduleConversion.Target.DefinitionFile;
            }
        }
    }

    #endregion

    #region Properties

    public ObservableCollection<string> DefinitionItems { get; } = [];

    /// <summary>
    /// Copied into the new target by ApplySettings; this class only reads it.
    /// </summary>
    public ObservableCollection<string> BuildActionManifestFiles { get; } = [];

    public bool IsSelectDefinitionFromFileChecked
    {
        get => this.isSelectDefinitionFromFileChecked;

        set
        {
            // The value is stored before DoWorkaround so the re-read getters validate against the
            // new mode. Each flag is stored on its own; this setter does not change the other one.
            this.isSelectDefinitionFromFileChecked = value;
            this.DoWorkaround();
            this.OnPropertyChanged(nameof(this.IsSelectDefinitionFromFileChecked));
            this.UpdateSelectedDefinitionInformation();
        }
    }

    public bool IsSelectDefinitionFromProjectChecked
    {
        get => this.isSelectDefinitionFromProjectChecked;

        set
        {
            this.isSelectDefinitionFromProjectChecked = value;
            this.DoWorkaround();
            this.OnPropertyChanged(nameof(this.IsSelectDefinitionFromProjectChecked));
            this.UpdateSelectedDefinitionInformation();
        }
    }

    public string ParameterDefinitionFile
    {
        get
        {
            // Errors are rebuilt on every read, and only file mode adds any: an empty path yields
            // the select-file error, and a path that resolves to no existing file yields the
            // does-not-exist error.
            this.DeleteError(nameof(this.ParameterDefinitionFile));
            if (this.IsSelectDefinitionFromFileChecked)
            {
                if (string.IsNullOrEmpty(this.parameterDefinitionFile))
                {
                    this.AddError(nameof(this.ParameterDefinitionFile), Resources.ErrorProvider_SelectDefinitionFile);
                }
                else if (!File.Exists(ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(this.parameterDefinitionFile, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)))
                {
                    this.AddError(nameof(this.ParameterDefinitionFile), Resources.ErrorProvider_DefinitionFileDoesNotExist);
                }
            }

            // The trailing space makes the value differ from the one sent just before; see
            // DoWorkaround.
            if (this.workaroundFlag)
            {
                return this.parameterDefinitionFile + " ";
            }

            return this.parameterDefinitionFile;
        }

        set
        {
            // Loading happens before the change notification so DefinitionItems and
            // SelectedDefinitionReference are already updated when bindings refresh.
            this.parameterDefinitionFile = value;
            this.LoadDefinitionFile();
            this.OnPropertyChanged(nameof(this.ParameterDefinitionFile));
            this.UpdateSelectedDefinitionInformation();
        }
    }

    /// <summary>
    /// Casts Source to IEntityInRootAutosar, so a source of another type throws
    /// InvalidCastException.
    /// </summary>
    public bool EcuConfigurationMode => ((IEntityInRootAutosar)this.moduleConversion.Source).RootAutosar is IEcuConfiguration;

    /// <summary>
    /// Every read goes through the ParameterDefinitionFile getter and so also refreshes that
    /// property's validation errors.
    /// </summary>
    public string ParameterDefinitionFileResolved => ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(this.ParameterDefinitionFile, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

    /// <summary>
    /// Created on first access and disposed in Dispose.
    /// </summary>
    public ICommand SelectParameterDefinitionFileCommand => this.selectParameterDefinitionFileCommand ??= new RelayCommand(this.SelectParameterDefinitionFile);

    public string SelectedDefinitionReference
    {
        get
        {
            // In file mode the checks stop at the first failure: missing path, then unresolvable
            // file, then missing reference. A missing file reports the select-file message here,
            // not the does-not-exist one.
            this.DeleteError(nameof(this.SelectedDefinitionReference));
            if (this.IsSelectDefinitionFromFileChecked)
            {
                if (string.IsNullOrEmpty(this.parameterDefinitionFile))
                {
                    this.AddError(nameof(this.SelectedDefinitionReference), Resources.ErrorProvider_SelectDefinitionFile);
                }                
                else if (!File.Exists(ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(this.parameterDefinitionFile, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)))
                {
                    this.AddError(nameof(this.SelectedDefinitionReference), Resources.ErrorProvider_SelectDefinitionFile);
                }
                else if (string.IsNullOrEmpty(this.selectedDefinitionReference))
                {
                    this.AddError(nameof(this.SelectedDefinitionReference), Resources.ErrorProvider_SelectDefinitionRef);
                }
            }

            if (this.workaroundFlag)
            {
                return this.selectedDefinitionReference + " ";
            }

            return this.selectedDefinitionReference;
        }

        set
        {
            // The value is not checked against DefinitionItems; LoadDefinitionFile may pass null
            // or an empty string here.
            this.selectedDefinitionReference = value;
            this.OnPropertyChanged(nameof(this.SelectedDefinitionReference));
            this.UpdateSelectedDefinitionInformation();
        }
    }

    public string FileNameTooltip
        => !string.IsNullOrEmpty(this.ParameterDefinitionFileResolved) ? this.ParameterDefinitionFileResolved : string.Empty;

    public IEcucModuleDef? ParameterDefinitionFromProject
    {
        get => this.parameterDefinitionFromProject;

        set
        {
            this.parameterDefinitionFromProject = value;
            this.OnPropertyChanged(nameof(this.ParameterDefinitionFromProject));
            // The string form is derived from this element, so its change is raised as well.
            base.OnPropertyChanged(() => this.ParameterDefinitionFromProjectString);
            this.UpdateSelectedDefinitionInformation();
        }
    }

    public string? ParameterDefinitionFromProjectString
    {
        get
        {
            // Shows the element's AUTOSARPathName, with null or empty mapped to an empty string;
            // an error is added only in project mode when no element is selected.
            this.DeleteError(nameof(this.ParameterDefinitionFromProjectString));
            
            if (this.IsSelectDefinitionFromProjectChecked)
            {
                if (this.ParameterDefinitionFromProject == null)
                {
                    this.AddError(nameof(this.ParameterDefinitionFromProjectString), Resources.ErrorProvider_SelectDefinitionRef);
                }
            }

            var projectString = string.IsNullOrEmpty(this.ParameterDefinitionFromProject?.AUTOSARPathName) ? string.Empty : this.ParameterDefinitionFromProject?.AUTOSARPathName;

            if (this.workaroundFlag)
            {
                return projectString + " ";
            }

            return projectString;
        }
    }

    public ICommand SelectParameterDefinitionFromProjectCommand => this.selectParameterDefinitionFromProjectCommand ??= new RelayCommand(this.SelectParameterDefinitionFromProject);

    /// <summary>
    /// Casts Source to IBuildActionManifestUser, so a source of another type throws
    /// InvalidCastException.
    /// </summary>
    public PluginContext PluginContext => ((IBuildActionManifestUser)this.moduleConversion.Source).GetPluginContext();

    public SelectedDefinitionInformation? SelectedDefinitionInformation
    {
        get => this.selectedDefinitionInformation;

        set
        {
            this.selectedDefinitionInformation = value;
            this.OnPropertyChanged(nameof(this.SelectedDefinitionInformation));
        }
    }

    /// <summary>
    /// File mode wins when both flags are set, and if neither is set the previous information is
    /// kept. Reading ParameterDefinitionFile and SelectedDefinitionReference here also refreshes
    /// their errors.
    /// </summary>
    private void UpdateSelectedDefinitionInformation()
    {
        if (this.IsSelectDefinitionFromFileChecked)
        {
            this.SelectedDefinitionInformation = new SelectedDefinitionInformation(this.ParameterDefinitionFile, this.SelectedDefinitionReference);

            return;
        }

        if (this.IsSelectDefinitionFromProjectChecked)
        {
            this.SelectedDefinitionInformation = new SelectedDefinitionInformation(this.ParameterDefinitionFromProject);
        }
    }

    public IBswPluginManagerWrapper BswPluginManager => BswPluginManagerComponentAccess.BswPluginManager;

    private string? SourceModuleDef { get; set; }

    #endregion

    #region WizardPageViewModel implementation
    public override string Title => Resources.ConversionWizardPage2Title;

    /// <inheritdoc/>
    public override string Description => Resources.ConversionWizardPage2Description;

    /// <inheritdoc/>
    public override int MainModuleNumber => 97;

    /// <inheritdoc/>
    public override int SubModuleNumber => 700;

    /// <inheritdoc/>
    public override int ContextId => 7;

    /// <inheritdoc/>
    public override bool CanNext => (this.ErrorCount == 0) &&
                                    (this.IsSelectDefinitionFromFileChecked && !string.IsNullOrEmpty(this.ParameterDefinitionFile) && !string.IsNullOrEmpty(this.SelectedDefinitionReference) ||
                                     this.IsSelectDefinitionFromProjectChecked && this.ParameterDefinitionFromProject != null);

    /// <inheritdoc/>
    public override bool OnNext()
    {
        // ApplySettings runs first so moduleConversion.Target already holds the new target when
        // the options page is initialised; First throws if the wizard has no
        // ConversionOptionsPageViewModel page.
        this.ApplySettings();
        this.WizardViewModel.Pages.OfType<ConversionOptionsPageViewModel>().First().Initialize();
        return base.OnNext();
    }

    /// <inheritdoc/>
    public override void OnFinish()
    {
        // Finishing from this page writes the same target as moving next.
        this.ApplySettings();
        base.OnFinish();
    }

    /// <summary>
    /// Requires the current Target to be a NewTarget, whose AutosarPath is kept; any other type
    /// makes the cast throw. File mode builds the target from path and reference, project mode from
    /// the selected element, and with neither mode set it throws InvalidOperationException. The
    /// manifest files listed on this page replace those from the module definition.
    /// </summary>
    private void ApplySettings()
    {
        NewTarget newTarget = null;
        if (this.IsSelectDefinitionFromFileChecked)
        {
            newTarget = new NewTarget(((NewTarget)this.moduleConversion.Target).AutosarPath, this.ParameterDefinitionFile, this.SelectedDefinitionReference);
        }
        else if (this.IsSelectDefinitionFromProjectChecked)
        {
            newTarget = new NewTarget(((NewTarget)this.moduleConversion.Target).AutosarPath, this.ParameterDefinitionFromProject);
        }
        else
        {
            throw new System.InvalidOperationException();
        }

        newTarget.UseBuildActionManifestFilesFromModuleDefinition = false;
        newTarget.BuildActionManifestFiles.AddRange(this.BuildActionManifestFiles);

        this.moduleConversion.Target = newTarget;
    }

    /// <inheritdoc/>
    public override void Dispose()
    {
        // Commands exist only if their property was read, hence the null-conditional calls.
        this.selectParameterDefinitionFileCommand?.Dispose();
        this.selectParameterDefinitionFromProjectCommand?.Dispose();

        this.moduleConversion = null;
        base.Dispose();
    }
    #endregion

    #region Implementation

    private void SelectParameterDefinitionFile(object obj)
    {
        var configuration = new OpenFileDialogConfiguration
        {
            Filter = @"AUTOSAR XML Files|*.arxml;*.bmd|All Files|*.*",
        };

        // The BSW definition folder is offered as the start folder only when no file has been
        // chosen yet.
        var bswDefinitionFolder = BswPluginManagerComponentAccess.BswPluginManager.BswDefinitionFolder;
        if (string.IsNullOrEmpty(this.ParameterDefinitionFile) && !string.IsNullOrEmpty(bswDefinitionFolder))
        {
            configuration.InitialDirectory = bswDefinitionFolder;
        }

        // An existing current file is preselected by its resolved path.
        if (!string.IsNullOrEmpty(this.ParameterDefinitionFile) && File.Exists(this.ParameterDefinitionFileResolved))
        {
            configuration.DefaultFileName = this.ParameterDefinitionFileResolved;
        }

        var result = DialogManagerComponentAccess.DialogManager.ShowOpenFileDialog(PersistentFileDialogCategories.None, configuration);
        if (result)
        {
            var fileName = result.FileName;
            // Relative names are anchored at the directory of the executing assembly.
            if (!Path.IsPathRooted(fileName))
            {
                fileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), fileName);
            }

            // A path inside the installation directory is stored with the installation macro in
            // place of that directory.
            fileName = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ReplaceMacroValueByMacro(
                                                                                        fileName,
                                                                                        ServiceProvider.TryGetService<IWorkingDirectoryManager>().InstallationDirMacro,
                                                                                        string.Empty,
                                                                                        string.Empty);

            // Assigning through the property loads the file and refreshes the selection.
            this.ParameterDefinitionFile = fileName;
        }
    }

    private void SelectParameterDefinitionFromProject(object obj)
    {
        // The current element, if any, is passed as preselection.
        var selectedDefinition = new System.Collections.Generic.List<IBaseElement>();
        if (this.ParameterDefinitionFromProject != null)
        {
            selectedDefinition.Add(this.ParameterDefinitionFromProject);
        }

        var configuration = new SelectionDialogConfiguration<IEcucModuleDef>
        {
            IsExpanded = true,
            PreSelectedElements = selectedDefinition,
            SelectionMode = GuiFoundation.Controls.FilteredTreeControl.SelectionMode.Single,
            ShowPropertyView = false,
        };

        var result = DialogManagerComponentAccess.DialogManager.ShowSelectionDialog<IEcucModuleDef>(configuration);
        if (result)
        {
            // The dialog runs in single selection mode, and only the first selected element is
            // taken.
            this.ParameterDefinitionFromProject = (IEcucModuleDef)result.GetSelectedElements().First();
        }
    }

    /// <summary>
    /// Get definitions from parameter definition file.
    /// </summary>
    private void LoadDefinitionFile()
    {
        // An empty path returns at once and leaves DefinitionItems and the selected reference as
        // they were.
        if (string.IsNullOrEmpty(this.ParameterDefinitionFile))
        {
            return;
        }

        // Any failure reading or parsing the file is swallowed and clears the list and
        // selection; the getters still flag a missing file.
        try
        {
            var resolvedFilePath = this.ParameterDefinitionFileResolved;

            // Keys of the returned dictionary are the definition references offered to the user.
            this.moduleDefinitions = WrapperGenerator.GetModules(resolvedFilePath);

            if (this.moduleDefinitions.Any())
            {
                // Computed before the list is cleared and the reference replaced, because it may
                // fall back to the current SelectedDefinitionReference.
                string? preselect = this.DeterminePreselectDefinition();

                this.DefinitionItems.Clear();
                // Items are added sorted by key.
                this.moduleDefinitions.Select(m => m.Key).Select(s => s).OrderBy(s => s).ForEach(this.DefinitionItems.Add);
                // Preselection matches by last path segment: preselect Com picks the first item
                // ending in /Com, for example /Defs/Com. With no match FirstOrDefault yields null,
                // and an empty preselect yields an empty string.
                this.SelectedDefinitionReference = !string.IsNullOrEmpty(preselect) ? this.DefinitionItems.FirstOrDefault(i => i.EndsWith(@"/" + preselect)) : string.Empty;
            }
            else
            {
                this.DefinitionItems.Clear();
                // A file with no definitions leaves the reference null rather than empty.
                this.SelectedDefinitionReference = null;
            }

            // The tooltip shows the resolved path, so it is raised after a new file is loaded.
            this.OnPropertyChanged(() => this.FileNameTooltip);
        }
        catch (Exception)
        {
            this.DefinitionItems.Clear();
            this.SelectedDefinitionReference = string.Empty;
        }
    }

    private string? DeterminePreselectDefinition()
    {
        // Prefers SourceModuleDef over the current selection and keeps only the text after the
        // last slash: /AUTOSAR/EcucDefs/Com gives Com, a value without a slash is returned whole,
        // and a null selection yields null.
        return (string.IsNullOrEmpty(this.SourceModuleDef) ? this.SelectedDefinitionReference : this.SourceModuleDef)?.Split('/').Last();
    }

    /// <summary>
    /// Raises each text property twice, first with workaroundFlag set so the getters return the
    /// value plus a space, then with the real value. Bound text boxes thus see two differing values
    /// and read again, and each read also re-runs the getter's validation for the current mode.
    /// </summary>
    private void DoWorkaround()
    {
        // Workaround to force update of the TextBoxes.
        this.workaroundFlag = true;
        this.OnPropertyChanged(() => this.ParameterDefinitionFile);
        this.OnPropertyChanged(() => this.SelectedDefinitionReference);
        this.OnPropertyChanged(() => this.ParameterDefinitionFromProjectString);
        // Cleared before the second round so the values the bindings end up holding have no
        // trailing space.
        this.workaroundFlag = false;
        this.OnPropertyChanged(() => this.ParameterDefinitionFile);
        this.OnPropertyChanged(() => this.SelectedDefinitionReference);
        this.OnPropertyChanged(() => this.ParameterDefinitionFromProjectString);
    }
    #endregion
}
