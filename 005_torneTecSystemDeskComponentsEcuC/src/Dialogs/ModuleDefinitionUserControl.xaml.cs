/*
 * Code-behind for a WPF control that lets the user pick a module definition from a parameter
 * definition file. Setting DefinitionFileName, by binding or through the file dialog behind
 * SelectFileCommand, fires a change callback that loads the file, fills DefinitionItems with its
 * module keys and preselects one by setting SelectedDefinitionReference. That setter looks up the
 * chosen XML node and derives IsAR4Definition and SelectedDefinitionNamespace from its namespace.
 * The AR4 flag, together with AllowImport and ForceImport, then decides ImportDefinitionToProject.
 * File and selection changes run the bound ValidateCommand and raise PropertyChanged for derived
 * properties such as FileNameTooltip and ImportCheckboxEnabled.
 */
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.WorkingDirectory;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs.PersistentFile;
using DevExpress.Mvvm.Native;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs
{
   /// <summary>
   /// Interaktionslogik für ModuleDefinitionUserControl.xaml
   /// </summary>
   public partial class ModuleDefinitionUserControl :
      UserControl, IDataErrorInfo,INotifyPropertyChanged
   {

      #region Interface Implementation
      public event PropertyChangedEventHandler PropertyChanged;

      public void OnPropertyChanged(
        [CallerMemberName] string propertyName = null)
      {
         if (PropertyChanged != null)
         {
            this.PropertyChanged.Invoke(
               this,
               new PropertyChangedEventArgs(propertyName));
         }
      }

      /// <summary>
      /// Raises PropertyChanged for the property named by a lambda such as () =&gt;
      /// ImportCheckboxEnabled, taking the name from the expression body, which must be a plain
      /// member access.
      /// </summary>
      public void OnPropertyChanged<T>(
      Expression<Func<T>> propertyExpression)
      {
         var memberExpression =
             (MemberExpression)propertyExpression.Body;

         if (memberExpression == null)
         {
            throw new ArgumentException(
               "propertyExpression must return a property.");
         }

         OnPropertyChanged(memberExpression.Member.Name);
      }

      public string this[string columnName]
      {
         get { throw new InvalidOperationException("IDataErrorInfo not implemented."); }
      }

      public string Error
      {
         get { throw new InvalidOperationException("IDataErrorInfo not implemented."); }
      }

      #endregion

      #region Dependency Properties

      public static readonly DependencyProperty IsAR4DefinitionProperty =
                DependencyProperty.Register("IsAR4Definition", typeof(bool), typeof(ModuleDefinitionUserControl));
      public bool IsAR4Definition
      {
         get { return (bool)this.GetValue(IsAR4DefinitionProperty); }
         // After storing the flag, keeps the import choice consistent: it is cleared when import
         // is not allowed or the definition is not AR4, set when import is forced for an AR4
         // definition, and otherwise left as the user chose.
         set
         {
            this.SetValue(IsAR4DefinitionProperty, value);
            if (!AllowImport || !value)
               ImportDefinitionToProject = false;
            else if (ForceImport && value)
               ImportDefinitionToProject = true;
            
         }
      }
 
      
      public static readonly DependencyProperty DefinitionFileNameProperty =
               DependencyProperty.Register("DefinitionFileName", typeof(string), typeof(ModuleDefinitionUserControl), new PropertyMetadata(DefinitionFileNamePropertyChanged));
      public string DefinitionFileName
      {
         get
         {
            var val = (string)GetValue(DefinitionFileNameProperty);
            return string.IsNullOrEmpty(val) ? string.Empty : val;
         }
         set
         {
            // Stores the path with the installation directory replaced by its macro;
            // FileNameTooltip and LoadDefinitionFile resolve it back to a real path. Bindings
            // write through SetValue and skip this setter, in which case the registered change
            // callback loads the file.
            var val = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ReplaceMacroValueByMacro(value, ServiceProvider.TryGetService<IWorkingDirectoryManager>().InstallationDirMacro);
            SetValue(DefinitionFileNameProperty, val);
            this.Validate();
            this.OnPropertyChanged(nameof(DefinitionFileName));
         }
      }

      public string FileNameTooltip
      {
         get
         {
            string fullPath = DefinitionFileName;
            fullPath = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(fullPath);
            return string.IsNullOrEmpty(fullPath) ? string.Empty : fullPath;
         }
      }

      public static readonly DependencyProperty SelectedDefinitionReferenceProperty =
            DependencyProperty.Register("SelectedDefinitionReference", typeof(string), typeof(ModuleDefinitionUserControl), new PropertyMetadata(SelectedDefinitionReferencePropertyChanged));
      public string SelectedDefinitionReference
      {
         get
         {
            var val = (string)GetValue(SelectedDefinitionReferenceProperty);
            return string.IsNullOrEmpty(val) ? string.Empty : val;
         }
         set
         {
            SetValue(SelectedDefinitionReferenceProperty, value);
            // A null reference, as set when a file holds no modules, skips the lookup and leaves
            // the AR4 flag and namespace as they were.
            if (value != null)
            {
               if (moduleDefinitions != null)
               {
                  // FirstOrDefault on the dictionary yields a pair with null key and value when
                  // nothing matches; the check below filters that out and keeps the previous AR4
                  // flag and namespace.
                  selectedDefinition = moduleDefinitions.FirstOrDefault(kv => kv.Key.Equals(value));
                  if (!string.IsNullOrEmpty(selectedDefinition.Key) && selectedDefinition.Value != null)
                  {
                     // some simple try to find out, which is the used AUTOSAR version
                     var check = selectedDefinition.Value.NamespaceURI.Split('/').LastOrDefault();
                     // Example: a namespace whose last segment is r4.0 sets the flag, while one
                     // ending in 3.2 clears it.
                     IsAR4Definition = check != null && (check.StartsWith("4.") || check.StartsWith("r4."));
                     SelectedDefinitionNamespace = selectedDefinition.Value.NamespaceURI;
                  }
               }
               else
               {
                  // With no file loaded there is nothing to inspect, so the AR4 flag and namespace
                  // are reset.
                  IsAR4Definition = false;
                  SelectedDefinitionNamespace = null;
               }
            }

            this.Validate();
            // Announces the import state so bound views re-read it, since the IsAR4Definition
            // assignment above may have changed ImportDefinitionToProject.
            this.OnPropertyChanged(() => ImportCheckboxEnabled);
            this.OnPropertyChanged(() => ImportDefinitionToProject);
            OnPropertyChanged(nameof(SelectedDefinitionReference));
         }
      }


      public static readonly DependencyProperty SelectedDefinitionNamespaceProperty =
         DependencyProperty.Register("SelectedDefinitionNamespace", typeof(string), typeof(ModuleDefinitionUserControl));
      public string SelectedDefinitionNamespace
      {
         get
         {
            return (string)GetValue(SelectedDefinitionNamespaceProperty);
         }
         set
         {
            SetValue(SelectedDefinitionNamespaceProperty, value);
         }
      }

      public static readonly DependencyProperty ImportDefinitionToProjectProperty =
                DependencyProperty.Register("ImportDefinitionToProject", typeof(bool), typeof(ModuleDefinitionUserControl));
      public bool ImportDefinitionToProject
      {
         get
         {
            return (bool)GetValue(ImportDefinitionToProjectProperty);
         }
         set
         {
            SetValue(ImportDefinitionToProjectProperty, value);
         }
      }

      public static readonly DependencyProperty AllowImportProperty =
                DependencyProperty.Register("AllowImport", typeof(bool), typeof(ModuleDefinitionUserControl), new PropertyMetadata(true));
      public bool AllowImport
      {
         get
         {
            return (bool)GetValue(AllowImportProperty);
         }
         set
         {
            SetValue(AllowImportProperty, value);
            this.OnPropertyChanged(() => ImportCheckboxEnabled);
         }
      }


      public static readonly DependencyProperty ForceImportProperty =
       DependencyProperty.Register("ForceImport", typeof(bool), typeof(ModuleDefinitionUserControl), new PropertyMetadata(false, ForceImportPropertyChanged));
      public bool ForceImport
      {
         get
         {
            return (bool)GetValue(ForceImportProperty);
         }
         set
         {
            SetValue(ForceImportProperty, value);
         }
      }

      public static readonly DependencyProperty DefinitionDirectoryProperty =
                DependencyProperty.Register("DefinitionDirectory", typeof(string), typeof(ModuleDefinitionUserControl));
      public string DefinitionDirectory
      {
         get
         {
            return (string)GetValue(DefinitionDirectoryProperty);
         }
         set
         {
            SetValue(DefinitionDirectoryProperty, value);
         }
      }

           public static readonly DependencyProperty ValidateCommandProperty =
         DependencyProperty.Register("ValidateCommand", typeof(ICommand), typeof(ModuleDefinitionUserControl));
      public ICommand ValidateCommand
      {
         get
         {
            return (ICommand)GetValue(ValidateCommandProperty);
         }
         set
         {
            SetValue(ValidateCommandProperty, value);
         }
      }
      #endregion

      #region private methods
      private void ExecuteSelectFileCommand(object o)
      {
         OpenFileDialogConfiguration dlg = new OpenFileDialogConfiguration { Filter = Properties.Resources.ParameterDefinitionSelectDialogFilter };
         if (!string.IsNullOrEmpty(this.DefinitionDirectory))
         {
            dlg.InitialDirectory = this.DefinitionDirectory;
         }
         OpenFileDialogResult res = DialogManagerComponentAccess.DialogManager.ShowOpenFileDialog(PersistentFileDialogCategories.None, dlg);
         if ((bool)res)
         {
            string fileName = res.FileName;
            // A relative name from the dialog is made absolute against the directory of the
            // executing assembly before it is stored.
            if (!Path.IsPathRooted(fileName))
            {
               fileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), fileName);
            }
            this.DefinitionFileName = fileName;
         }
      }



      /// <summary>
      /// Reloads only when the trimmed text differs. For example, changing a.arxml to " a.arxml "
      /// does not reload, so the current list and selection are kept.
      /// </summary>
      private static void DefinitionFileNamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         var newVal = e.NewValue as string ?? string.Empty;
         var oldVal = e.OldValue as string ?? string.Empty;
         if (newVal.Trim().Equals(oldVal.Trim()))
            return;
         ((ModuleDefinitionUserControl)d).LoadDefinitionFile((string)e.NewValue);
      }

      /// <summary>
      /// Routes changes made by bindings through the CLR setter so the lookup, AR4 detection and
      /// validation run, skipping changes that differ only in surrounding whitespace. The setter's
      /// own SetValue then sees an unchanged value and does not call back here again.
      /// </summary>
      private static void SelectedDefinitionReferencePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         var newVal = e.NewValue as string ?? string.Empty;
         var oldVal = e.OldValue as string ?? string.Empty;
         if (newVal.Trim().Equals(oldVal.Trim()))
            return;
         ((ModuleDefinitionUserControl)d).SelectedDefinitionReference = (string)e.NewValue;
      }

      /// <summary>
      /// Forcing import turns ImportDefinitionToProject on at once, while unforcing leaves its
      /// current value. The checkbox enablement is announced in both cases.
      /// </summary>
      private static void ForceImportPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         if (!(d is ModuleDefinitionUserControl mduc))
            return;

         if (mduc.ForceImport)
            mduc.ImportDefinitionToProject = true;
         mduc.OnPropertyChanged(() => mduc.ImportCheckboxEnabled);
      }

      private void LoadDefinitionFile(string fileName)
      {
         if (string.IsNullOrEmpty(fileName))
         {
            return;
         }
         try
         {
            // Resolves the macro-based stored path before parsing. Any exception while loading is
            // shown to the user in a message box instead of propagating.
            var resolvedFileName = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(fileName);
            this.moduleDefinitions = WrapperGenerator.GetModules(resolvedFileName);
            if (this.moduleDefinitions.Any())
            {
               // Computed before the list is rebuilt and the selection overwritten, so the current
               // selection can still serve as the fallback.
               var preselect = DeterminePreselectDefinition();

               this.DefinitionItems.Clear();
               this.moduleDefinitions.Select(m => m.Key).ForEach(this.DefinitionItems.Add);
               // Picks the first item ending with the short name; for example, preselect Can picks
               // /AUTOSAR/EcucDefs/Can. With no preselect the selection becomes empty, and with no
               // match FirstOrDefault gives null.
               this.SelectedDefinitionReference = string.IsNullOrEmpty(preselect)
                                             ? String.Empty
                                             : this.DefinitionItems.FirstOrDefault(i => i.EndsWith(preselect));
            }
            else
            {
               this.DefinitionItems.Clear();
               // A file with no modules clears the list and sets a null selection, which makes the
               // setter skip the AR4 lookup.
               this.SelectedDefinitionReference = null;
            }

            this.OnPropertyChanged(()=> FileNameTooltip);
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message);
         }
      }

      /// <summary>
      /// determines the definition from either PreferredModuleDef or the SelectedDefinitionReference and inspects the fully qualified value
      /// </summary>
      /// <returns></returns>
      private string DeterminePreselectDefinition()
      {
         // PreferredModuleDef wins when set; otherwise the current selection is reused, so
         // reloading keeps the same module where it still exists. Example: /AUTOSAR/EcucDefs/Can
         // is cut to Can.
         var preselect = string.IsNullOrEmpty(this.PreferredModuleDef) ? this.SelectedDefinitionReference : this.PreferredModuleDef;
         if (preselect.Contains("/"))
         {
            preselect = preselect.Substring(preselect.LastIndexOf("/", StringComparison.Ordinal) + 1);
         }

         return preselect;
      }

      /// <summary>
      /// activates the validation command after some change in this control
      /// </summary>
      private void Validate()
      {
         // Nothing happens when no command is bound or the command reports it cannot run.
         if (this.ValidateCommand != null && this.ValidateCommand.CanExecute(null))
         {
            this.ValidateCommand.Execute(null);
         }
      }
      #endregion


      #region private members
      /// <summary>
      /// Module definitions of the loaded file, keyed by the strings shown in DefinitionItems; null
      /// until a file has loaded.
      /// </summary>
      private Dictionary<string, XmlNode> moduleDefinitions;
      /// <summary>
      /// The pair last found for SelectedDefinitionReference; its node supplies the namespace used
      /// for AR4 detection.
      /// </summary>
      private KeyValuePair<string, XmlNode> selectedDefinition;
      private ICommand selectFileCommand;
      #endregion

      #region construction
      public ModuleDefinitionUserControl()
      {
         InitializeComponent();
         // Stores false as a local value so the control starts with import off.
         this.SetValue(ImportDefinitionToProjectProperty, false);
      }
      #endregion

      #region public commands

      public static readonly DependencyProperty PreferredModuleDefProperty =
         DependencyProperty.Register("PreferredModuleDef", typeof(string), typeof(ModuleDefinitionUserControl));

      public string PreferredModuleDef
      {
         get
         {
            return (string)GetValue(PreferredModuleDefProperty);
         }
         set
         {
            SetValue(PreferredModuleDefProperty, value);
         }
      }
      public ObservableCollection<string> DefinitionItems { get; } = new ObservableCollection<string>();

      /// <summary>
      /// The checkbox is editable only when import is allowed and not forced; AllowImport's setter
      /// and the ForceImport callback announce changes to it.
      /// </summary>
      public bool ImportCheckboxEnabled { 
         get
         {
            return AllowImport && !ForceImport;
         }
      }

      /// <summary>
      /// Created on first access and cached; the command can always execute.
      /// </summary>
      public ICommand SelectFileCommand
      {
         get
         {
            return this.selectFileCommand ??
                   (this.selectFileCommand =
                      new RelayCommand(
                         ExecuteSelectFileCommand,
                         o =>
                         {
                            return true;
                         }));
         }
      }
      #endregion
   }
}
