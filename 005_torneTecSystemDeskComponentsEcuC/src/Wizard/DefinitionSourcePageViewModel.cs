/*
 * Drives the wizard page where the user picks definition sources, either as files from disk or as
 * module definitions already present in the project. The constructor restores the page state from
 * the shared wizard data object. When that data holds no files, it adds the three default
 * definition files with only the first one selected. The Add and Remove commands edit the
 * DefinitionFiles list, and CanNext and CanFinish decide from the chosen mode whether the wizard
 * can advance. Apply copies the page state back into the data object and registers it with the
 * wizard, and it runs before both the next-page and finish handling of the base class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Scripting.Utils;
using Microsoft.Win32;
using torneTec.SystemDesk.Components.EcuConfigurationManager;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs.WizardControl.ViewModels;
using torneTec.SystemDesk.GuiFoundation.Controls.FilteredTreeControl;
using torneTec.SystemDesk.GuiFoundation.Controls.FilteredTreeControl.ViewModels;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Services;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    internal class DefinitionSourcePageViewModel : WizardPageViewModel<DefinitionSourceControl>
    {
        /// <summary>
        /// Shared wizard state; it is read in the constructor and written back by Apply.
        /// </summary>
        private readonly IAddModuleConfigurationWizardData data;

        private bool selectFileIsChecked = true;
        private bool selectFromProjectIsChecked;

        private ObservableCollection<IDefinitionFileEntry> definitionFiles;
        private ObservableCollection<IDefinitionFileEntry> selectedDefinitionFiles;

        private ICommand addCommand;
        private ICommand removeCommand;
        private bool selectDefFromProjectIsVisible;

        public ObservableCollection<IDefinitionFileEntry> DefinitionFiles => definitionFiles
                                                                                 ?? (
                                                                                     definitionFiles =
                                                                                         new
                                                                                             ObservableCollection
                                                                                                 <
                                                                                                     IDefinitionFileEntry
                                                                                                 >
                                                                                     ());

        public ObservableCollection<IDefinitionFileEntry> SelectedDefinitionFiles => selectedDefinitionFiles
                                                                                         ?? (
                                                                                             selectedDefinitionFiles =
                                                                                                 new
                                                                                                 ObservableCollection<
                                                                                                     IDefinitionFileEntry
                                                                                                 >());

        /// <summary>
        /// Copies the selection into a list first, so the loop does not enumerate
        /// SelectedDefinitionFiles itself while entries are removed from DefinitionFiles. The
        /// command can only execute while at least one entry is selected.
        /// </summary>
        public ICommand RemoveCommand => removeCommand
                                         ?? (removeCommand =
                                                 new RelayCommand(o =>
                                                                  {
                                                                      if (SelectedDefinitionFiles.Any())
                                                                          SelectedDefinitionFiles.ToList()
                                                                                                 .ForEach(d =>
                                                                                                          {
                                                                                                              DefinitionFiles
                                                                                                                  .Remove(d);
                                                                                                          });
                                                                  },
                                                                  o => SelectedDefinitionFiles.Any()));

        /// <summary>
        /// Opens the file dialog; the command has no CanExecute condition, so it is always enabled.
        /// </summary>
        public ICommand AddCommand => addCommand
                                      ?? (addCommand = new RelayCommand(o =>
                                                                        {
                                                                            OpenAddFileDialog();
                                                                        }));

        public bool SelectFileIsChecked
        {
            get { return selectFileIsChecked; }
            // Skips the assignment when the value is unchanged, so no redundant change
            // notification is raised.
            set { if (value != selectFileIsChecked) SetValue(ref selectFileIsChecked, value, () => SelectFileIsChecked); }
        }

        public bool SelectFromProjectIsChecked
        {
            get { return selectFromProjectIsChecked; }
            set { if (value != selectFromProjectIsChecked) SetValue(ref selectFromProjectIsChecked, value, () => SelectFromProjectIsChecked); }
        }

        public bool SelectDefFromProjectIsVisible
        {
            get
            {
                return selectDefFromProjectIsVisible;
            }
            set
            {
                // The two visibility properties below are derived from this flag, so their
                // notifications are raised here explicitly.
                SetValue(ref selectDefFromProjectIsVisible, value);
                OnPropertyChanged(() => SelectFileCheckBoxVisibility);
                OnPropertyChanged(() => SelectFileLabelVisibility);
            }
        }

        /// <summary>
        /// This property and SelectFileLabelVisibility are always opposite: the check box shows
        /// when choosing from the project is allowed, the plain label when it is not.
        /// </summary>
        public Visibility SelectFileCheckBoxVisibility
            => SelectDefFromProjectIsVisible ? Visibility.Visible : Visibility.Collapsed;

        public Visibility SelectFileLabelVisibility
            => SelectDefFromProjectIsVisible ? Visibility.Collapsed : Visibility.Visible;

        public ModuleDefinitionTreeListViewModel ModuleDefinitionTreeListViewModel { get; set; }

        public DefinitionSourcePageViewModel(IAddModuleConfigurationWizardData data)
        {
            this.data = data;
            SelectFileIsChecked = data.SelectFileIsChecked;
            SelectFromProjectIsChecked = data.SelectFromProjectIsChecked;
            SelectDefFromProjectIsVisible = data.SelectFromProjectIsAllowed;
            // The project tree is only built when choosing from the project is allowed; otherwise
            // ModuleDefinitionTreeListViewModel stays null.
            if (data.SelectFromProjectIsAllowed)
            {
                ModuleDefinitionTreeListViewModel = new ModuleDefinitionTreeListViewModel(data.ProjectArPackages);
                ModuleDefinitionTreeListViewModel.InitializeTreeView();
            }

            if (data.DefinitionFiles != null && data.DefinitionFiles.Any())
                DefinitionFiles.AddRange(data.DefinitionFiles);

            // Also applies when the data object supplied only an empty list, so the page never
            // opens without candidate files.
            if (DefinitionFiles.Count == 0)
            {
                var service = ServiceProvider.TryGetService<IDefaultParameterDefinitionService>();
                AddDefaultDefinitionFileEntry(service.DefaultParameterDefinitionFilename, true);
                AddDefaultDefinitionFileEntry(service.DefaultFmi2ParameterDefinitionFilename, false);
                AddDefaultDefinitionFileEntry(service.DefaultFmi3ParameterDefinitionFilename, false);
            }
        }

        /// <summary>
        /// Constructing the entry parses the file at once through the Filename setter.
        /// </summary>
        private void AddDefaultDefinitionFileEntry(string defaultVivaDefFilename, bool isSelected)
        {
            var defaultDefinitionFileEntry = new DefinitionFileEntry(defaultVivaDefFilename)
            {
                                                 IsSelected = isSelected
                                             };
            DefinitionFiles.Add(defaultDefinitionFileEntry);
        }

        private void OpenAddFileDialog()
        {
            var openFileDialog = new OpenFileDialog
                                 {
                                     DefaultExt = "arxml",
                                     Filter = "AUTOSAR XML Files|*.arxml;*.bmd|All Files|*.*",
                                     Multiselect = true,
                                     CheckFileExists = true,
                                     InitialDirectory = BswPluginManagerComponentAccess.BswPluginManager.BswDefinitionFolder
                                 };
            // ShowDialog returns a nullable bool, so the comparison with true treats both cancel
            // and null as "nothing chosen".
            if (openFileDialog.ShowDialog() == true)
            {
                var exeFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                foreach (var fileName in openFileDialog.FileNames)
                {
                    // Relative names are resolved against the directory of the executing assembly
                    // before the entry is built.
                    var entry = new DefinitionFileEntry(Path.IsPathRooted(fileName)
                                                            ? fileName
                                                            : Path.Combine(exeFilePath, fileName));

                    // Contains uses DefinitionFileEntry.Equals, which compares the stored macro
                    // form of the file name, so re-adding a file that is already listed is
                    // ignored.
                    if (!DefinitionFiles.Contains(entry))
                    {
                        // Newly added files start selected, unlike the default Fmi entries.
                        entry.IsSelected = true;
                        DefinitionFiles.Add(entry);
                    }
                }
            }
        }

        public override string Title => Resources.DefinitionSourcePage_Title;

        public override string Description => Resources.DefinitionSourcePage_Description;

        public override int MainModuleNumber => 97;

        public override int SubModuleNumber => 700;

        public override int ContextId => 20;

        public override bool CanNext
        {
            get
            {
                // In file mode at least one entry must be both selected and contain parsed
                // modules; in project mode at least one module definition must be ticked in the
                // tree.
                return (SelectFileIsChecked && DefinitionFiles.Any(f => f.IsSelected && f.IsValidDefinitionFile))
                       || (SelectFromProjectIsChecked && this.ModuleDefinitionTreeListViewModel.SelectedDefinitions.Any());
            }
        }

        public override bool CanFinish
        {
            // Also asks the first SelectDefinitionsPageViewModel in the wizard, so Finish is only
            // enabled when that later page could finish as well.
            get { return CanNext && WizardViewModel.Pages.OfType<SelectDefinitionsPageViewModel>().First().CanFinish; }
        }

        public override bool OnNext()
        {
            // Writes the state back before the base class moves on, so the following page reads
            // current data.
            Apply();
            return base.OnNext();
        }

        public override void OnFinish()
        {
            Apply();
            base.OnFinish();
        }

        private void Apply()
        {
            // Every listed file is stored, selected or not, so the whole list is restored when the
            // page opens again.
            data.DefinitionFiles.Clear();
            data.DefinitionFiles.AddRange(DefinitionFiles);

            // The module definitions are cleared first, so in file mode no definitions from an
            // earlier project selection remain.
            data.EcucModuleDefs.Clear();
            if (SelectFromProjectIsChecked)
                data.EcucModuleDefs.AddRange(this.ModuleDefinitionTreeListViewModel.SelectedDefinitions);

            data.SelectFileIsChecked = SelectFileIsChecked;
            data.SelectFromProjectIsChecked = SelectFromProjectIsChecked;

            // Publishes the data object under this key so that other wizard pages can fetch it.
            WizardViewModel.SetData("DefinitionSourcesDataKey", data);
        }
    }
}
