/*
 * Backs a dialog that switches a module configuration to another module definition, taken either
 * from a file plus a definition reference or from a module definition already in the project. The
 * current definition source is shown next to the new choice and is read from the module
 * configuration in BeforeOpeningDialog. Each radio pair, the current source and the new source, is
 * kept mutually exclusive by its setters. Validation runs inside property getters, and
 * DoWorkaround makes bindings read those getters again by briefly appending a space to the
 * returned text and notifying twice. OK validates, refreshes the bindings and then hands over to
 * the base handler.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Input;

    using torneTec.SystemDesk.BSWPluginBase;
    using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;
    using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.Enumerations;
    using torneTec.SystemDesk.Core.WorkingDirectory;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.GuiFoundation.Controls.FilteredTreeControl;
    using torneTec.SystemDesk.GuiFoundation.Helper;
    using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs;
    using torneTec.SystemDesk.GuiFoundation.ViewModels.Dialogs;

    using Image = System.Windows.Media.ImageSource;

    public class SwitchModuleDefinitionDialogViewModel : BaseViewModel<SwitchModuleDefinitionDialogView>
    {
        private bool currentDefinitionFromFile;

        private bool currentDefinitionFromProject;

        private IEcucModuleDef currentSelectedModuleDef;

        private bool radioSelectFileIsChecked;

        private bool radioSelectFromProjectIsChecked;

        private IEcucModuleDef newSelectedModuleDef;

        /// <summary>
        /// The configuration being switched; it supplies the current definition reference,
        /// definition and file name, and is never reassigned.
        /// </summary>
        private readonly IEcucModuleConfigurationValues moduleConfiguration;

        /// <summary>
        /// True only during the first half of DoWorkaround; while it is set, the three text getters
        /// return their value with a trailing space.
        /// </summary>
        private bool workaroundFlag;

        private string definitionFileName;

        /// <summary>
        /// The three command fields are created lazily on first access of their properties and
        /// reused afterwards.
        /// </summary>
        private ICommand newSelectModuleInProjectCommand;

        private ICommand currentDefinitionShowPropertiesCommand;

        private ICommand validateCommand;

        private string selectedDefinitionReference;

        /// <summary>
        /// When the configuration has no definition reference, CanHitOkButton keeps OK disabled.
        /// </summary>
        public bool NoSourceDefinitionRef => string.IsNullOrEmpty(this.moduleConfiguration.DefinitionReference());

        public string CurrentDefinitionFileName { get; set; }

        public string CurrentSelectedDefinitionReference { get; set; }

        public bool CurrentIsAR4Definition { get; set; }

        public string CurrentSelectedDefinitionNamespace { get; set; }

        public bool CurrentDefinitionFromFile
        {
            get => this.currentDefinitionFromFile;
            set
            {
                // Each setter of this pair sets the other to the opposite value, and the
                // inequality check ends the recursion: setting project to true sets file to false,
                // whose setter sets project to true again, which is already equal and stops.
                if (value != this.currentDefinitionFromFile)
                {
                    this.SetValue(ref this.currentDefinitionFromFile, value);
                    this.CurrentDefinitionFromProject = !value;
                }
            }
        }

        public bool CurrentDefinitionFromProject
        {
            get => this.currentDefinitionFromProject;
            set
            {
                if (value != this.currentDefinitionFromProject)
                {
                    this.SetValue(ref this.currentDefinitionFromProject, value);
                    this.CurrentDefinitionFromFile = !value;
                }
            }
        }

        public IEcucModuleDef CurrentSelectedModuleDefinition
        {
            get => this.currentSelectedModuleDef;
            set
            {
                // Compared by reference; a change also notifies the derived path property.
                if (!ReferenceEquals(value, this.currentSelectedModuleDef))
                {
                    this.SetValue(ref this.currentSelectedModuleDef, value);
                    this.OnPropertyChanged(() => this.CurrentSelectedModuleDefinitionPath);
                }
            }
        }

        /// <summary>
        /// Empty when there is no definition or its short name is null; otherwise the definition's
        /// AUTOSAR path.
        /// </summary>
        public string CurrentSelectedModuleDefinitionPath => this.currentSelectedModuleDef == null || this.currentSelectedModuleDef.ShortName.Value is null
                ? string.Empty
                : this.currentSelectedModuleDef.AUTOSARPathName;

        /// <summary>
        /// True when the current definition comes from the project and the new reference equals the
        /// configuration's existing one; the SelectedDefinitionReference setter raises its change
        /// notification.
        /// </summary>
        public bool ForceImportForNewDefinition =>
            this.CurrentDefinitionFromProject && this.moduleConfiguration.DefinitionReference().Equals(this.SelectedDefinitionReference);

        public string DefinitionFileName
        {
            get
            {
                // Checks apply only in file mode; in project mode the getter just drops the old
                // error, so switching modes and reading again, as DoWorkaround does, clears stale
                // file errors.
                this.DeleteError(nameof(this.DefinitionFileName));
                if (this.SelectFileIsChecked)
                {
                    if (string.IsNullOrEmpty(this.definitionFileName))
                    {
                        this.AddError(nameof(this.DefinitionFileName), Resources.ErrorProvider_SelectDefinitionFile);
                    }
                    else
                    {
                        if (!File.Exists(this.definitionFileName) &&
                            !File.Exists(ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(
                                this.definitionFileName,
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                string.Empty, string.Empty, string.Empty)))
                        {
                            this.AddError(nameof(this.DefinitionFileName), Resources.ErrorProvider_DefinitionFileDoesNotExist);
                        }
                    }
                }

                // The trailing space appears only while workaroundFlag is set; the stored value
                // never contains it.
                return this.workaroundFlag ? this.definitionFileName + " " : this.definitionFileName;
            }
            set => this.SetValue(ref this.definitionFileName, value);
        }

        public string SelectedDefinitionReference
        {
            get
            {
                this.DeleteError(nameof(this.SelectedDefinitionReference));
                if (this.SelectFileIsChecked)
                {
                    if (string.IsNullOrEmpty(this.selectedDefinitionReference))
                    {
                        this.AddError(nameof(this.SelectedDefinitionReference), Resources.ErrorProvider_SelectDefinitionRef);
                    }
                    else
                    {
                        // Only the last path segment of the current reference is compared, e.g.
                        // "/Pkg/Can" gives "Can"; a reference without "/" is used whole.
                        var splitCurrentName = this.CurrentSelectedDefinitionReference;
                        if (splitCurrentName != null && splitCurrentName.Contains("/"))
                        {
                            splitCurrentName = splitCurrentName.Substring(splitCurrentName.LastIndexOf("/", StringComparison.Ordinal) + 1);
                        }

                        // The new reference must end with that segment, otherwise a warning is
                        // added rather than an error, e.g. "/Other/Can" passes but "/Other/Lin"
                        // gets the warning; an empty or null current reference always gives the
                        // warning.
                        if (string.IsNullOrEmpty(splitCurrentName) || !this.selectedDefinitionReference.EndsWith(splitCurrentName))
                        {
                            this.AddError(nameof(this.SelectedDefinitionReference), Resources.ErrorProvider_SelectedDefMayBeIncompatible, Severity.Warning);
                        }
                    }
                }
                return this.workaroundFlag ? this.selectedDefinitionReference + " " : this.selectedDefinitionReference;
            }
            set
            {
                this.SetValue(ref this.selectedDefinitionReference, value);
                // ForceImportForNewDefinition depends on this value, so it is notified as well.
                this.OnPropertyChanged(() => this.ForceImportForNewDefinition);
            }
        }

        public bool IsAR4Definition { get; set; }

        public string SelectedDefinitionNamespace { get; set; }

        public bool ImportDefinitionToProject { get; set; }

        public bool SelectFileIsChecked
        {
            get => this.radioSelectFileIsChecked;
            set
            {
                // Both backing fields are written directly instead of through the other setter.
                // DoWorkaround then makes the validating getters run again for the new mode, and
                // both properties are notified.
                if (value != this.radioSelectFileIsChecked)
                {
                    this.radioSelectFromProjectIsChecked = !value;
                    this.radioSelectFileIsChecked = value;
                    this.DoWorkaround();
                    this.OnPropertyChanged();
                    this.OnPropertyChanged(() => this.SelectFromProjectIsChecked);
                }
            }
        }

        public bool SelectFromProjectIsChecked
        {
            get => this.radioSelectFromProjectIsChecked;
            set
            {
                if (value != this.radioSelectFromProjectIsChecked)
                {
                    this.radioSelectFromProjectIsChecked = value;
                    this.radioSelectFileIsChecked = !value;

                    this.DoWorkaround();
                    this.OnPropertyChanged(() => this.SelectFileIsChecked);
                    this.OnPropertyChanged();
                }
            }
        }

        public IEcucModuleDef SelectedModuleDefinition
        {
            get => this.newSelectedModuleDef;
            set
            {
                if (!ReferenceEquals(value, this.newSelectedModuleDef))
                {
                    this.newSelectedModuleDef = value;
                    this.OnPropertyChanged();
                    this.OnPropertyChanged(() => this.SelectedModuleDefinitionName);
                }
            }
        }

        public string SelectedModuleDefinitionName
        {
            get
            {
                this.DeleteError(nameof(SelectedModuleDefinitionName));
                // The missing-definition error applies only in project mode; in file mode the old
                // entry is just removed.
                if (this.SelectFromProjectIsChecked && this.SelectedModuleDefinition is null)
                {
                    this.AddError(nameof(this.SelectedModuleDefinitionName), Resources.ErrorProvider_SelectModuleDef);
                }

                // Without a definition or path the result is empty, or a single space during the
                // workaround, so the displayed text changes even when nothing is selected.
                return (this.SelectedModuleDefinition is null || this.SelectedModuleDefinition.AUTOSARPathName is null)
                    ? this.workaroundFlag ? " " : string.Empty
                    : this.workaroundFlag ? this.SelectedModuleDefinition.AUTOSARPathName + " " : this.SelectedModuleDefinition.AUTOSARPathName;
            }
        }

        public string DefinitionDirectory => BswPluginManagerComponentAccess.BswPluginManager.BswDefinitionFolder;

        /// <summary>
        /// Enabled only when the current definition comes from the project, since that is the only
        /// case in which InitializeCurrentSettings stores currentSelectedModuleDef for the
        /// properties dialog.
        /// </summary>
        public ICommand CurrentDefinitionShowPropertiesCommand => this.currentDefinitionShowPropertiesCommand
                                                                  ?? (this.currentDefinitionShowPropertiesCommand = new RelayCommand(
                                                                          o =>
                                                                              {
                                                                                  this.ExecuteShowPropertiesCommandExecute();
                                                                              },
                                                                          o => this.currentDefinitionFromProject));

        public ICommand SelectModuleInProjectCommand =>
            this.newSelectModuleInProjectCommand ?? (this.newSelectModuleInProjectCommand = new RelayCommand(
                                                         o =>
                                                             {
                                                                 // The selection is passed by reference as the
                                                                 // preselection; the selection dialog overwrites it
                                                                 // only when confirmed, and assigning it back through
                                                                 // the setter notifies the name and its validation.
                                                                 var item = this.SelectedModuleDefinition;
                                                                 this.ExecuteSelectModuleInProjectCommand(ref item);
                                                                 this.SelectedModuleDefinition = item;
                                                             },
                                                         o => this.SelectFromProjectIsChecked));

        /// <summary>
        /// Always executable.
        /// </summary>
        public ICommand ValidateCommand =>
            this.validateCommand ?? (this.validateCommand = new RelayCommand(o => this.ValidateInput(), o => true));

        public SwitchModuleDefinitionDialogViewModel(IEcucModuleConfigurationValues moduleConfiguration)
        {
            this.moduleConfiguration = moduleConfiguration;
            this.DialogWidth = 550d;
            this.DialogHeight = 380d;
            this.DialogMinWidth = 450d;
            this.DialogMinHeight = 200d;
            this.MainModuleNumber = 97;
            this.SubModuleNumber = 700;
            this.ContextId = 4;

            // Set through the field so the setter's mirroring and notification are skipped; the
            // project flag stays at its default false.
            this.currentDefinitionFromFile = true;
            this.currentSelectedModuleDef = null;

            // Going through the setter from false to true clears the project radio and runs
            // DoWorkaround; ValidateInput is not involved, and nothing is attached to the dialog
            // yet.
            this.SelectFileIsChecked = true;
        }

        private void InitializeCurrentSettings()
        {
            // A definition that exists in the project wins, and the stored file name is used only
            // when no definition is referenced; the reference string is taken in every case.
            var moduleDefinition = this.moduleConfiguration.DefinitionRef.Value;
            if (moduleDefinition != null)
            {
                // The field is set directly, then the radio setter switches the current source to
                // project and clears the file flag.
                this.currentSelectedModuleDef = moduleDefinition;
                this.CurrentDefinitionFromProject = true;
            }
            else if (!string.IsNullOrEmpty(this.moduleConfiguration.DefinitionFilename.Value))
            {
                this.CurrentDefinitionFileName = this.moduleConfiguration.DefinitionFilename.Value;
            }

            this.CurrentSelectedDefinitionReference = this.moduleConfiguration.DefinitionReference();
        }

        private void ExecuteShowPropertiesCommandExecute()
        {
            DialogManagerComponentAccess.DialogManager.ShowDialog(this.currentSelectedModuleDef);
        }

        private void ExecuteSelectModuleInProjectCommand(ref IEcucModuleDef definition)
        {
            // The selection dialog runs inside a user transaction that is disposed when the method
            // returns, including after an exception.
            using (UserTransactionManager.CreateTransaction(
                "SelectModuleInProject(EcuConfigurationManager)",
                Resources.SelectModuleInProjectTransaction,
                UserTransactionType.DragDrop,
                true,
                false))
            {
                // Holds at most the current definition, so the selection dialog opens with it
                // preselected, or with nothing preselected when it is null.
                var preSelection = new List<IBaseElement>(1);
                if (definition != null)
                {
                    preSelection.Add(definition);
                }

                try
                {
                    var configuration =
                        new SelectionDialogConfiguration<IEcucModuleDef>
                            {
                                IsExpanded = true,
                                PreSelectedElements = preSelection.ToArray(),
                                SelectionMode = SelectionMode.Single,
                                ShowPropertyView = false
                            };
                    var result = DialogManagerComponentAccess.DialogManager.ShowSelectionDialog<IEcucModuleDef>(configuration);

                    // On a positive result the first selected element replaces the caller's value;
                    // in any other case, including an exception, the value is left as it was
                    // passed in.
                    if (result)
                    {
                        definition = (IEcucModuleDef)result.GetSelectedElements().First();
                    }
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        public override string DialogTitle => Resources.ConvertModuleConfigurationDialogTitle;

        /// <summary>
        /// The icon is fixed, and assignments are ignored.
        /// </summary>
        public override Image Icon
        {
            get => ContextMenuIcons.AssignModuleConfiguration.Source;
            set
            {
                // do nothing
            }
        }

        public override void BeforeOpeningDialog()
        {
            var applicationWindow = BarKeeperComponentAccess.BarKeeper.ApplicationWindow;
            if (applicationWindow?.ApplicationMainWindow != null)
            {
                this.Dialog.Owner = applicationWindow.ApplicationMainWindow;
            }

            // The current settings are read anew each time before the dialog opens and before the
            // base preparation runs.
            this.InitializeCurrentSettings();
            base.BeforeOpeningDialog();
        }

        public override void DialogOpened()
        {
            base.DialogOpened();
            // Once the dialog is shown, the getters are read again through the workaround, so
            // their validation results for the initial values are shown.
            this.DoWorkaround();
        }

        protected override bool CanHitOkButton()
        {
            // Depends only on the source reference, so input errors in the new selection do not
            // disable OK.
            return !this.NoSourceDefinitionRef; 
        }

        protected override void OnOkButtonClicked()
        {
            // Validation runs before the workaround so the refreshed bindings reflect the rebuilt
            // errors, and then the base OK handling runs.
            this.ValidateInput();
            this.DoWorkaround();
            base.OnOkButtonClicked();
        }

        private void DoWorkaround()
        {
            // Each bound text value changes twice, e.g. "Can" to "Can " and back to "Can", and
            // every read also reruns the validation in the getters.
            this.workaroundFlag = true;
            this.OnPropertyChanged(() => this.DefinitionFileName);
            this.OnPropertyChanged(() => this.SelectedDefinitionReference);
            this.OnPropertyChanged(() => this.SelectedModuleDefinitionName);

            this.workaroundFlag = false;
            this.OnPropertyChanged(() => this.DefinitionFileName);
            this.OnPropertyChanged(() => this.SelectedDefinitionReference);
            this.OnPropertyChanged(() => this.SelectedModuleDefinitionName);
        }

        private void ValidateInput()
        {
            // Does nothing unless the dialog exists and is open.
            if (this.Dialog is null || !this.IsDialogOpen)
            {
                return;
            }

            // DeleteError is called with no property name before the checks for the active mode
            // add entries again.
            this.DeleteError();

            if (this.SelectFileIsChecked)
            {
                // Reading these properties also runs the getters' own checks, which can add the
                // does-not-exist error or the compatibility warning besides the entries added
                // here.
                if (string.IsNullOrEmpty(this.DefinitionFileName))
                {
                    this.AddError(nameof(this.DefinitionFileName), Resources.ErrorProvider_SelectDefinitionFile);
                }

                if (string.IsNullOrEmpty(this.SelectedDefinitionReference))
                {
                    this.AddError(nameof(this.SelectedDefinitionReference), Resources.ErrorProvider_SelectDefinitionRef);
                }
            }

            // Only the project mode needs a selected module definition; its error is recorded
            // under the name property that the view displays.
            if (this.SelectFromProjectIsChecked && this.SelectedModuleDefinition is null)
            {
                this.AddError(nameof(this.SelectedModuleDefinitionName), Resources.ErrorProvider_SelectModuleDef);
            }
        }
    }
}
