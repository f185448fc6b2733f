/*
 * View model for the preferences page that lists the parameter definition files used by
 * auto-assignment. Initialize loads the stored list from AvailableDefinitions and checks file
 * access. The commands add files through a dialog or a folder search, or remove selected rows, and
 * each edit raises PreferencesModified with true. Apply saves the list only when no error is
 * recorded and raises the event with false. When file access fails, the editing commands are
 * disabled and only the open-folder and retry commands are enabled. Cancel discards edits by
 * reloading.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleDefinitionAutoAssignment;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.WorkingDirectory;
using torneTec.SystemDesk.GuiFoundation.Dialogs.MacroConfigurationDialog;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs.PersistentFile;
using torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences
{
	internal class ModuleParamDefPreferencesViewModel : BasePropertyChanged
	{
		/// <summary>
		/// Carries true after the list was edited and false once Apply has saved it.
		/// </summary>
		public event Action<bool> PreferencesModified;

		/// <summary>
		/// One row per definition file. Equality uses only the file name, which lets Contains
		/// reject a file already listed.
		/// </summary>
		public class ParameterDefinitionViewModel
		{
			public string DefinitionFileName { get; }

			/// <summary>
			/// Filled lazily on first read and never recomputed, so later changes to the file are
			/// not reflected.
			/// </summary>
			private IList<string> modules;

			public IEnumerable<string> ModuleDefinitions
			{
				get
				{
					if (modules == null)
					{
						// If the working-directory service is absent, the path is null,
						// File.Exists returns false and the row shows the placeholder text.
						string text = ServiceProvider.TryGetService<IWorkingDirectoryManager>()?.ResolveWorkingDirectory(DefinitionFileName, string.Empty, string.Empty, "", "", "", "", "");
						if (!File.Exists(text))
						{
							modules = new string[1] { "File not found" };
							return modules;
						}
						Dictionary<string, System.Xml.XmlNode> modules2 = WrapperGenerator.GetModules(text);
						// Three or fewer modules are listed by full key. More are grouped by the
						// part before the last '/'. For example, "/P/A", "/P/B", "/P/C" and "/Q/D"
						// become "3 modules in /P" and "/Q/D".
						if (modules2.Count <= 3)
						{
							modules = new List<string>(modules2.Keys);
						}
						else
						{
							IEnumerable<string> source = (from m in modules2.Keys
								select m.Substring(0, m.LastIndexOf("/", StringComparison.InvariantCulture))).Distinct();
							modules = new List<string>();
							foreach (string item in source)
							{
								int num = modules2.Keys.Count((string m) => m.StartsWith(item));
								if (num > 1)
								{
									modules.Add($"{num} modules in {item}");
								}
								else
								{
									modules.Add(modules2.Keys.FirstOrDefault((string m) => m.StartsWith(item)));
								}
							}
						}
					}
					return modules;
				}
			}

			public ParameterDefinitionViewModel(string filename)
			{
				DefinitionFileName = filename;
			}

			public override bool Equals(object obj)
			{
				if (this == obj)
				{
					return true;
				}
				if (!(obj is ParameterDefinitionViewModel other))
				{
					return false;
				}
				return Equals(other);
			}

			protected bool Equals(ParameterDefinitionViewModel other)
			{
				return string.Equals(DefinitionFileName, other.DefinitionFileName);
			}

			public override int GetHashCode()
			{
				return (DefinitionFileName != null) ? DefinitionFileName.GetHashCode() : 0;
			}
		}

		/// <summary>
		/// Backing field for HasAccessError.
		/// </summary>
		private bool error;

		private ICommand searchDefinitionsCommand;

		private ICommand addDefinitionsCommand;

		private ICommand removeDefinitionsCommand;

		private ICommand openFolderCommand;

		private ICommand retryFileAccessCommand;

		private ParameterDefinitionViewModel selectedDefinitionFile;

		/// <summary>
		/// The default of true marks the list as modified; Apply passes false.
		/// </summary>
		private void NotifyChange(bool value = true)
		{
			this.PreferencesModified?.Invoke(value);
		}

		public ParameterDefinitionViewModel SelectedDefinitionFile
		{
			get
			{
				return selectedDefinitionFile;
			}
			set
			{
				selectedDefinitionFile = value;
				OnPropertyChanged("SelectedDefinitionFile");
			}
		}

		public bool HasAccessError
		{
			get
			{
				return error;
			}
			set
			{
				error = value;
				OnPropertyChanged("HasAccessError");
			}
		}

		/// <summary>
		/// Previous error state is cleared first, so a resolved access problem stops counting. A
		/// new failure is recorded under HasAccessError and raises ErrorCount, which CanClose and
		/// CanApply check.
		/// </summary>
		private void CheckFileAccess()
		{
			DeleteError();
			HasAccessError = !AvailableDefinitions.Instance.CheckFileAccess();
			if (HasAccessError)
			{
				AddError("HasAccessError", XamlResources.ErrorText_AutoAssignmentFileAccessProblems, Severity.Error);
			}
		}

		/// <summary>
		/// Commands are created once and cached. Search, add and remove need working file access,
		/// while open-folder and retry are enabled only when access failed.
		/// </summary>
		public ICommand SearchDefinitionsCommand => searchDefinitionsCommand ?? (searchDefinitionsCommand = new RelayCommand(ExecuteSearchDefinitionsCommand, (object o) => !HasAccessError));

		public ICommand AddDefinitionCommand => addDefinitionsCommand ?? (addDefinitionsCommand = new RelayCommand(ExecuteAddDefinitionsCommand, (object o) => !HasAccessError));

		public ICommand RemoveDefinitionsCommand => removeDefinitionsCommand ?? (removeDefinitionsCommand = new RelayCommand(ExecuteRemoveDefinitionsCommand, (object o) => !HasAccessError && SelectedDefinitionFile != null));

		public ICommand OpenFolderCommand => openFolderCommand ?? (openFolderCommand = new RelayCommand(ExecuteOpenFolderCommand, (object o) => HasAccessError));

		public ICommand RetryFileAccessCommand => retryFileAccessCommand ?? (retryFileAccessCommand = new RelayCommand(ExecuteRetryFileAccessCommand, (object o) => HasAccessError));

		private void ExecuteSearchDefinitionsCommand(object obj)
		{
			DevExpress.Mvvm.IFolderBrowserDialogService folderBrowserDialogService = new DevExpress.Mvvm.UI.FolderBrowserDialogService
			{
				Description = Resources.ParamDefFolderBrowserDescription,
				ShowNewFolderButton = false
			};
			// A cancelled folder dialog leaves everything unchanged.
			if (!folderBrowserDialogService.ShowDialog())
			{
				return;
			}
			try
			{
				Regex regex = new Regex(Resources.ParamDefSearchRegex);
				// The using declaration ends the transaction on every exit from the try block,
				// including the early returns.
				using var userTransaction = UserTransactionManager.CreateTransaction(Resources.SearchingTransaction, Resources.SearchingTransaction);
				List<string> list = new List<string>();
				// Collects .arxml and .bmd files recursively; Union removes duplicate paths.
				IList<string> list2 = Directory.GetFiles(folderBrowserDialogService.ResultPath, "*.arxml", SearchOption.AllDirectories).Union(Directory.GetFiles(folderBrowserDialogService.ResultPath, "*.bmd", SearchOption.AllDirectories)).ToList();
				if (!list2.Any())
				{
					// Visual feedback is paused before each message box is shown.
					UserTransactionManager.PauseVisualFeedback();
					EcuConfigurationManagerMessages.NoMatchingFilesInFolderInfoMessage().Submit().Display();
					return;
				}
				// At 150 or more files the user is asked first; any answer but Yes aborts, and Yes
				// resumes feedback for the scan.
				if (list2.Count >= 150)
				{
					UserTransactionManager.PauseVisualFeedback();
					if (EcuConfigurationManagerMessages.LargeAmountOfFilesQuestionMessage(list2.Count).Submit().Display()
						!= torneTec.Common.MessageHandler.DialogResultCode.Yes)
					{
						return;
					}
					UserTransactionManager.ResumeVisualFeedback();
				}
				// Each file is read fully and kept only if its content matches the resource
				// pattern.
				foreach (string item in list2)
				{
					using StreamReader streamReader = new StreamReader(item);
					string input = streamReader.ReadToEnd();
					if (regex.IsMatch(input))
					{
						list.Add(item);
					}
				}
				// When nothing matched, the user is only informed; the loop below then adds
				// nothing.
				if (!list.Any())
				{
					UserTransactionManager.PauseVisualFeedback();
					EcuConfigurationManagerMessages.NoParameterDefinitionsFoundInfoMessage().Submit().Display();
				}
				// The flag ensures PreferencesModified fires only if at least one new file was
				// added; files already listed are skipped.
				bool flag = false;
				foreach (string item2 in list)
				{
					ParameterDefinitionViewModel item3 = new ParameterDefinitionViewModel(item2);
					if (!ParameterDefinitionFiles.Contains(item3))
					{
						ParameterDefinitionFiles.Add(item3);
						flag = true;
					}
				}
				if (flag)
				{
					NotifyChange();
				}
			}
			catch (Exception ex)
			{
				// Any failure while searching, reading or matching is shown as a general error.
				EcuConfigurationManagerMessages.GeneralErrorMessage(ex.Message).Submit().Display();
			}
		}

		private void ExecuteAddDefinitionsCommand(object obj)
		{
			try
			{
				OpenFileDialogConfiguration openFileDialogConfiguration = new OpenFileDialogConfiguration
				{
					CheckFileExists = true,
					CheckPathExists = true,
					Filter = Resources.ParameterDefinitionSelectDialogFilter,
					Multiselect = false,
					Title = Resources.ParameterDefinitionSelectDialogTitle
				};
				// The dialog starts in the plugin folder. If a row is selected, it starts in that
				// file's resolved directory with the file preselected.
				string initialDirectory = BswPluginManagerComponentAccess.BswPluginManager.BswPluginFolder;
				if (!string.IsNullOrEmpty(SelectedDefinitionFile?.DefinitionFileName))
				{
					initialDirectory = ServiceProvider.TryGetService<IWorkingDirectoryManager>()?.ResolveWorkingDirectory(SelectedDefinitionFile.DefinitionFileName, string.Empty, string.Empty, "", "", "", "", "");
					initialDirectory = Path.GetDirectoryName(initialDirectory);
				}
				openFileDialogConfiguration.InitialDirectory = initialDirectory;
				if (!string.IsNullOrEmpty(SelectedDefinitionFile?.DefinitionFileName))
				{
					openFileDialogConfiguration.DefaultFileName = SelectedDefinitionFile.DefinitionFileName;
				}
				IMacroConfigurationDialogViewModel vm = PreferenceManagerComponentAccess.Preference.GetMacroConfigurationDialog(PersistentFileDialogCategories.None, openFileDialogConfiguration, Resources.ParameterDefinitionSelectDialogTitle);
				bool? flag = DialogManagerComponentAccess.DialogManager.ShowDialog(vm);
				// A null dialog result counts as cancelled.
				if (flag.GetValueOrDefault())
				{
					ParameterDefinitionViewModel item = new ParameterDefinitionViewModel(vm.Filename);
					if (!ParameterDefinitionFiles.Contains(item))
					{
						ParameterDefinitionFiles.Add(item);
						NotifyChange();
					}
				}
			}
			catch (Exception ex)
			{
				EcuConfigurationManagerMessages.GeneralErrorMessage(ex.Message).Submit().Display();
			}
		}

		private void ExecuteRemoveDefinitionsCommand(object obj)
		{
			// The command parameter must be a collection of selected rows; anything else is
			// ignored.
			if (!(obj is ICollection<object> collection))
			{
				return;
			}
			// The selection is copied to a list before removal, so the loop does not enumerate a
			// collection that the removal could change.
			foreach (ParameterDefinitionViewModel item in collection.OfType<ParameterDefinitionViewModel>().ToList())
			{
				ParameterDefinitionFiles.Remove(item);
			}
			NotifyChange();
		}

		private void ExecuteOpenFolderCommand(object obj)
		{
			// Explorer's "/select," argument opens the folder with the stored XML file
			// highlighted.
			Process.Start(new ProcessStartInfo("explorer.exe", "/select," + AvailableDefinitions.Instance.XmlFilePath)
			{
				UseShellExecute = true
			});
		}

		private void ExecuteRetryFileAccessCommand(object obj)
		{
			CheckFileAccess();
		}

		public ObservableCollection<ParameterDefinitionViewModel> ParameterDefinitionFiles { get; } = new ObservableCollection<ParameterDefinitionViewModel>();


		public void Initialize()
		{
			try
			{
				ParameterDefinitionFiles.Clear();
				// The list is filled only when loading succeeds; access is checked in both cases.
				if (AvailableDefinitions.Instance.LoadXmlFile(out var definitionFileNames))
				{
					foreach (string item in definitionFileNames)
					{
						ParameterDefinitionFiles.Add(new ParameterDefinitionViewModel(item));
					}
				}
				CheckFileAccess();
			}
			catch (Exception ex)
			{
				// Unlike the command handlers, this submits the error without displaying it.
				EcuConfigurationManagerMessages.ExceptionErrorMessage(ex.Message).Submit();
			}
		}

		public void Apply()
		{
			// Saving is skipped while any error is recorded.
			if (CanClose())
			{
				NotifyChange(value: false);
				AvailableDefinitions.Instance.SaveXmlFile(ParameterDefinitionFiles.Select((ParameterDefinitionViewModel vm) => vm.DefinitionFileName));
			}
		}

		public bool CanClose()
		{
			// Access is rechecked on every call, so the answer reflects the current file state.
			CheckFileAccess();
			return base.ErrorCount == 0;
		}

		public bool CanApply()
		{
			CheckFileAccess();
			return base.ErrorCount == 0;
		}

		public void Ok()
		{
			Apply();
		}

		public void Cancel()
		{
			// Reloading discards unsaved edits; an empty property name tells bindings that every
			// property changed.
			Initialize();
			OnPropertyChanged(string.Empty);
		}
	}
}
