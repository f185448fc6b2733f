/*
 * Backs a dialog for choosing a module definition file and a definition reference within it, plus
 * options for importing the definition into the project and for using build action manifest files.
 * Validation happens in the setters of DefinitionFileName and SelectedDefinitionReference, each of
 * which rebuilds that property's error on every assignment. Initialize sets the defaults at
 * construction and again on Cancel. PrepareForReuse resets the options and reassigns the two
 * validated properties so their errors are recomputed against the current state.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs
{
    using System.Collections.ObjectModel;
    using System.IO;

    using torneTec.SystemDesk.BSWPluginBase;
    using torneTec.SystemDesk.Components.BarKeeper;
    using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.WorkingDirectory;
    using torneTec.SystemDesk.GuiFoundation.Controls.BamfControl;
    using torneTec.SystemDesk.GuiFoundation.ViewModels.Dialogs;

    public class ModuleDefinitionDialogViewModel : BaseViewModel<ModuleDefinitionDialogView>
    {
        private string definitionFileName;
        private string selectedDefinitionReference;
        private bool importDefinitionToProject;
        private bool useBuildActionManifestFilesFromModuleDefinition;

        public IApplicationWindow ApplicationWindow { get; set; }

        public override string DialogTitle => Resources.NewModuleDefinitionDialogTitle;

        /// <summary>
        /// Initialize stores this name with the installation directory replaced by a macro, so a
        /// plain File.Exists can fail on it; the setter therefore also checks the name as resolved
        /// by the working directory manager.
        /// </summary>
        public string DefinitionFileName
        {
            get => this.definitionFileName;
            set
            {
                this.SetValue(ref this.definitionFileName, value);
                // The old error is dropped after each assignment and rebuilt: an empty name gets
                // the select-file error, and a name that exists neither as given nor resolved gets
                // the does-not-exist error.
                this.DeleteError(nameof(DefinitionFileName));
                if (string.IsNullOrEmpty(this.definitionFileName))
                {
                    this.AddError(nameof(DefinitionFileName), Resources.ErrorProvider_SelectDefinitionFile);
                }
                else
                {
                    if (!File.Exists(this.definitionFileName) && 
                        !File.Exists(ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(this.definitionFileName, string.Empty, string.Empty, "", "", "", "", "")))
                    {
                        this.AddError(nameof(DefinitionFileName), Resources.ErrorProvider_DefinitionFileDoesNotExist);
                    }
                }
            }
        }

        public string SelectedDefinitionReference
        {
            get => this.selectedDefinitionReference;
            set
            {
                this.SetValue(ref this.selectedDefinitionReference, value);
                this.DeleteError(nameof(SelectedDefinitionReference));
                // Initialize assigns an empty string, so a freshly built dialog starts with this
                // error recorded and OK disabled until a reference is entered.
                if (string.IsNullOrEmpty(this.SelectedDefinitionReference))
                {
                    this.AddError(nameof(SelectedDefinitionReference), Resources.ErrorProvider_SelectDefinitionRef);
                }
            }
        }

        public string SelectedDefinitionNamespace { get; set; }

        public bool ImportDefinitionToProject
        {
            get => this.importDefinitionToProject;
            set
            {
                this.importDefinitionToProject = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Read on each access from the plugin manager.
        /// </summary>
        public string DefinitionDirectory => BswPluginManagerComponentAccess.BswPluginManager.BswDefinitionFolder;

        public bool UseBuildActionManifestFilesFromModuleDefinition
        {
            get => this.useBuildActionManifestFilesFromModuleDefinition;
            set
            {
                this.useBuildActionManifestFilesFromModuleDefinition = value;
                this.OnPropertyChanged();
            }
        }

        public IBswPluginManagerWrapper BswPluginManager => BswPluginManagerComponentAccess.BswPluginManager;

        /// <summary>
        /// Cleared by PrepareForReuse; Initialize leaves it untouched, so Cancel keeps its entries.
        /// </summary>
        public ObservableCollection<string> BuildActionManifestFiles { get; } = new ObservableCollection<string>();

        public ModuleDefinitionDialogViewModel()
        {
            this.DialogWidth = 550d;
            this.DialogHeight = 400d;
            this.DialogMinWidth = 450d;
            this.DialogMinHeight = 400d;
            this.MainModuleNumber = 97;
            this.SubModuleNumber = 700;
            this.ContextId = 3;

            Initialize();
        }

        private void Initialize()
        {
            // The default file name has its installation directory part replaced by the
            // installation directory macro, and the setter validates it straight away.
            this.DefinitionFileName =
                ServiceProvider.TryGetService<IWorkingDirectoryManager>().ReplaceMacroValueByMacro(EcuConfigurationManagerComponent.EcuConfigurationManagerPart.GetDefaultDefinitionFileName(),
                                                             ServiceProvider.TryGetService<IWorkingDirectoryManager>().InstallationDirMacro, string.Empty, string.Empty);
            this.SelectedDefinitionReference = string.Empty;

            // Manifest files from the module definition are used by default, and importing into
            // the project is off.
            this.UseBuildActionManifestFilesFromModuleDefinition = true;
            this.ImportDefinitionToProject = false;
        }

        public override void BeforeOpeningDialog()
        {
            // The main application window becomes the owner only when one is available; otherwise
            // the owner is left unchanged.
            if (this.ApplicationWindow?.ApplicationMainWindow != null)
            {
                this.Dialog.Owner = this.ApplicationWindow.ApplicationMainWindow;
            }
        }

        protected override void OnOkButtonClicked()
        {
            // The base OK handling, and with it the close, runs only when no validation errors are
            // recorded.
            if (this.ErrorCount == 0)
            {
                base.OnOkButtonClicked();
            }
        }

        protected override void OnCancelButtonClicked()
        {
            // The defaults are restored before the base cancel, so entries made before Cancel do
            // not remain in this instance.
            Initialize();
            base.OnCancelButtonClicked();
        }

        protected override bool CanHitOkButton()
        {
            // Besides requiring no errors, a reference made only of whitespace is rejected here,
            // e.g. "  " passes the setter's empty check but Trim reduces it to empty.
            return this.ErrorCount == 0 && !string.IsNullOrEmpty(this.SelectedDefinitionReference.Trim());
        }

        internal void PrepareForReuse()
        {
            // Only the options and the manifest list are reset; the file name and reference keep
            // their values.
            this.UseBuildActionManifestFilesFromModuleDefinition = true;
            this.BuildActionManifestFiles.Clear();
            this.ImportDefinitionToProject = false;
            // These self-assignments rerun the validating setters without changing the values,
            // e.g. a definition file deleted since the last showing now gets the does-not-exist
            // error.
            this.SelectedDefinitionReference = this.SelectedDefinitionReference;
            this.DefinitionFileName = this.DefinitionFileName;
        }
    }
}
