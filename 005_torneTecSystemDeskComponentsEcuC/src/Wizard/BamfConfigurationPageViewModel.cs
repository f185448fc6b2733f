/*
 * Backs a wizard page where the user decides, for each selected module definition, whether to use
 * the suggested manifest files or a hand-edited list, and edits that list. Initialize keeps
 * Definitions in step with the shared wizard data each time the selected-definitions key changes.
 * It subscribes to each entry it adds, so that toggling UseDefaultBamf expands and refreshes that
 * entry's grid row. The Add, Remove, Up and Down commands change the EditBamfFiles collection of a
 * definition and then call FocusBamf to re-select the affected row in the view's master/detail
 * grid. OnFinish copies Definitions into the shared data's ResultingDefinitions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using torneTec.SystemDesk.BSWPluginBase.PluginInterface;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.GuiFoundation.Controls.BamfControl;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs.WizardControl.ViewModels;
using torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged;
using Microsoft.Scripting.Utils;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    /// <summary>
    /// Wizard Page to configure the BSW Modules
    /// </summary>
    internal class BamfConfigurationPageViewModel : WizardPageViewModel<BamfConfigurationControl>
    {
        /// <summary>
        /// Shared wizard state: Initialize reads SelectedDefinitions from it, and OnFinish writes
        /// ResultingDefinitions to it.
        /// </summary>
        private readonly IAddModuleConfigurationWizardData data;

        /// <summary>
        /// Created on first access through Definitions; an entry's index in this collection is the
        /// master row index that FocusBamf and DefinitionOnPropertyChanged pass to the grid.
        /// </summary>
        private ObservableCollection<IDefinitionEntry> definitions;

        public ObservableCollection<IDefinitionEntry> Definitions =>
            definitions ?? (definitions = new ObservableCollection<IDefinitionEntry>());

        /// <summary>
        /// AddCommand checks this first when choosing the target definition and falls back to the
        /// focused file's parent only when it is null.
        /// </summary>
        public DefinitionEntry FocusedDefinition { get; set; }

        private ObservableCollection<IBamfFileEntry> detailBamfs;

        /// <summary>
        /// Rows selected in the detail grids; RemoveCommand removes all of them, while Up and Down
        /// are enabled only when exactly one is selected.
        /// </summary>
        public ObservableCollection<IBamfFileEntry> SelectedDetailBamfs =>
            detailBamfs ?? (detailBamfs = new ObservableCollection<IBamfFileEntry>());

        private BamfFileEntry focusedDetailBamf;
        /// <summary>
        /// Set through SetValue so that bindings are notified; Add and Remove assign it after
        /// editing a list.
        /// </summary>
        public BamfFileEntry FocusedDetailBamf
        {
            get => focusedDetailBamf;
            set => SetValue(ref focusedDetailBamf, value);
        }

        private ICommand addCommand;

        /// <summary>
        /// Removes every selected file from its own parent's list and detaches it, then moves focus
        /// to the last remaining file of the focused file's parent. The command can run only while
        /// at least one file is selected.
        /// </summary>
        public ICommand RemoveCommand =>
            removeCommand ?? (removeCommand = new RelayCommand(
                                  o =>
                                  {
                                      if (SelectedDetailBamfs.Any())
                                      {
                                          // The parent is captured before the loop because the
                                          // loop clears ParentDefinition on each removed file,
                                          // which may include the focused one.
                                          DefinitionEntry parentDefinition =
                                              FocusedDetailBamf.ParentDefinition as DefinitionEntry;
                                          // Iterates a copy of the selection; each file is removed
                                          // from its own parent's list, which can differ from the
                                          // focused file's parent.
                                          foreach (BamfFileEntry file in SelectedDetailBamfs.ToList())
                                          {
                                              (file.ParentDefinition as DefinitionEntry).EditBamfFiles.Remove(file);
                                              // Clearing the back-reference detaches the removed
                                              // entry from its definition.
                                              file.ParentDefinition = null;
                                          }

                                          // When files remain in that parent, the last one becomes
                                          // focused; for example, [a, b, c] with c removed focuses
                                          // b.
                                          if (parentDefinition != null && parentDefinition.EditBamfFiles.Any())
                                          {
                                              FocusedDetailBamf = parentDefinition.EditBamfFiles.Last();
                                          }

                                          // Re-selects the focused file, or the parent row when
                                          // the file is null, in the grid.
                                          FocusBamf(FocusedDetailBamf, parentDefinition);
                                      }
                                  }, o => SelectedDetailBamfs.Any()));

        /// <summary>
        /// Focus a bamf or definition in the bamf grid
        /// </summary>
        /// <param name="bamf"></param>
        /// <param name="definition"></param>
        private void FocusBamf(BamfFileEntry bamf, IDefinitionEntry definition)
        {
            // The view is read on every call; without the expected control type, nothing is
            // selected.
            BamfConfigurationControl bamfConfigControl = View as BamfConfigurationControl;
            if (bamfConfigControl == null)
            {
                return;
            }

            // Refreshes first so that the grid reflects the collection changes made by the caller
            // before any row index is used.
            bamfConfigControl.BamfGrid.RefreshData();
            // The unselect and select calls are wrapped between BeginSelection and EndSelection so
            // they are applied as one selection change.
            bamfConfigControl.BamfGrid.BeginSelection();
            bamfConfigControl.BamfGrid.UnselectAll();
            // With no file, the definition's master row is selected and collapsed.
            if (bamf == null)
            {
                int itemToSelect = Definitions.IndexOf(definition);
                bamfConfigControl.BamfGrid.SelectItem(itemToSelect);
                bamfConfigControl.BamfGrid.SetMasterRowExpanded(itemToSelect, false);
            }
            else
            {
                // The parent's master row is expanded first so that its detail grid can be fetched
                // by the same index.
                int definitionIndex = Definitions.IndexOf(bamf.ParentDefinition);
                bamfConfigControl.BamfGrid.SetMasterRowExpanded(definitionIndex, true);

                // If GetDetail returns null, the detail calls below are skipped through the
                // null-conditional operator.
                DevExpress.Xpf.Grid.DataControlBase detail = bamfConfigControl.BamfGrid.GetDetail(definitionIndex);
                DefinitionEntry definitionEntry = bamf.ParentDefinition as DefinitionEntry;
                if (definitionEntry != null)
                {
                    // The variable is reused: from here on it holds the file's position in
                    // EditBamfFiles, which is its row in the detail grid.
                    definitionIndex = definitionEntry.EditBamfFiles.IndexOf(bamf);
                    detail?.UnselectAll();
                    detail?.SelectItem(definitionIndex);
                }
            }

            bamfConfigControl.BamfGrid.EndSelection();
        }

        /// <summary>
        /// Opens the file dialog and appends the chosen path to the target definition's edited
        /// list, then focuses the entry. The command is enabled only when a target exists and that
        /// target does not use the default files.
        /// </summary>
        public ICommand AddCommand =>
            addCommand ?? (addCommand = new RelayCommand(o =>
                                                       {
                                                           // 'as' binds tighter than '??', so the cast applies
                                                           // only to the focused file's parent;
                                                           // FocusedDefinition is used as it is when it is
                                                           // non-null.
                                                           DefinitionEntry parentEntry =
                                                               FocusedDefinition ?? FocusedDetailBamf?.ParentDefinition as
                                                               DefinitionEntry;
                                                           if (parentEntry == null)
                                                           {
                                                               return;
                                                           }

                                                           // A file is added only when the dialog result is
                                                           // true.
                                                           if (BswPluginManagerComponentAccess.BswPluginManager.ShowAddBuildActionManifestFileDialog(out string bamfPath) ==
                                                               true)
                                                           {
                                                               // add file if not already in the list
                                                               BamfFileEntry bamfEntry = new BamfFileEntry(parentEntry, bamfPath);
                                                               // Contains uses BamfFileEntry.Equals, which compares
                                                               // file names only, so a path already in the list is
                                                               // not added again. FocusBamf and the later IndexOf
                                                               // calls still find the existing row, because they
                                                               // compare entries the same way.
                                                               if (!parentEntry.EditBamfFiles.Contains(bamfEntry))
                                                               {
                                                                   parentEntry.EditBamfFiles.Add(bamfEntry);
                                                               }

                                                               FocusBamf(bamfEntry, bamfEntry.ParentDefinition);

                                                               FocusedDetailBamf = bamfEntry;
                                                           }
                                                       },
                                                       o =>
                                                       {
                                                           // Uses the same target choice as the execute part,
                                                           // but on the interface type, and disables adding
                                                           // while UseDefaultBamf is set.
                                                           IDefinitionEntry parentEntry =
                                                               FocusedDefinition ?? FocusedDetailBamf?.ParentDefinition;
                                                           return parentEntry != null && !parentEntry.UseDefaultBamf;
                                                       }));

        private ICommand upCommand;
        private ICommand removeCommand;
        private ICommand downCommand;

        /// <summary>
        /// Moves the focused file one place up in its parent's list; for example, index 2 becomes
        /// Move(2, 1).
        /// </summary>
        public ICommand UpCommand =>
            upCommand ?? (upCommand = new RelayCommand(o =>
                                                       {
                                                           DefinitionEntry parent = FocusedDetailBamf?.ParentDefinition as DefinitionEntry;
                                                           if (parent != null)
                                                           {
                                                               int index = parent.EditBamfFiles.IndexOf(FocusedDetailBamf);
                                                               parent.EditBamfFiles.Move(index, index - 1);
                                                           }
                                                       },
                                                       o =>
                                                       {
                                                           // Enabled only when exactly one file is selected, it
                                                           // has a DefinitionEntry parent, and it is not
                                                           // already first, that is, its index is above 0.
                                                           if (FocusedDetailBamf != null &&
                                                               FocusedDetailBamf?.ParentDefinition is DefinitionEntry detailBamf && SelectedDetailBamfs.Count == 1)
                                                           {
                                                               return detailBamf.EditBamfFiles.IndexOf(FocusedDetailBamf) > 0;
                                                           }

                                                           return false;
                                                       }));

        /// <summary>
        /// Moves the focused file one place down in its parent's list; for example, index 0 becomes
        /// Move(0, 1).
        /// </summary>
        public ICommand DownCommand =>
            downCommand ?? (downCommand = new RelayCommand(o =>
                                                           {
                                                               DefinitionEntry parent = FocusedDetailBamf?.ParentDefinition as DefinitionEntry;
                                                               if (parent != null)
                                                               {
                                                                   int index = parent.EditBamfFiles.IndexOf(FocusedDetailBamf);
                                                                   parent.EditBamfFiles.Move(index, index + 1);
                                                               }
                                                           },
                                                           o =>
                                                           {
                                                               // Enabled only when exactly one file is selected and
                                                               // it is not last; with 3 files, index 2 disables the
                                                               // command.
                                                               if (FocusedDetailBamf != null &&
                                                                   FocusedDetailBamf?.ParentDefinition is DefinitionEntry detailBamf && SelectedDetailBamfs.Count == 1)
                                                               {
                                                                   return detailBamf.EditBamfFiles.IndexOf(FocusedDetailBamf) <
                                                                          detailBamf.EditBamfFiles.Count - 1;
                                                               }

                                                               return false;
                                                           }));

        /// <summary>
        ///   Initializes a new instance of the <see
        ///   cref="BamfConfigurationPageViewModel"/> class.
        /// </summary>
        public BamfConfigurationPageViewModel(IAddModuleConfigurationWizardData data)
        {
            this.data = data;
        }

        /// <summary>
        ///   Gets the title of the page.
        /// </summary>
        public override string Title => Resources.BamfConfigurationPage_Title;

        /// <summary>
        ///   Gets the message which is shown underneath the titel bar.
        /// </summary>
        public override string Description => Resources.BamfConfigurationPage_Description;

        public override int MainModuleNumber => 97;
        public override int SubModuleNumber => 700;
        public override int ContextId => 22;

        /// <summary>
        /// The page never blocks Next or Finish; the file lists are optional edits.
        /// </summary>
        public override bool CanNext => true;
        public override bool CanFinish => true;

        public override void OnDataChange(string key, object oldValue, object newValue)
        {
            // Only changes to the selected-definitions key rebuild the list; all other keys are
            // ignored.
            if (string.Equals(key, "SelectedDefinitionsDataKey"))
            {
                Initialize();
            }
        }

        public override void OnFinish()
        {
            // Clearing before AddRange replaces earlier results, so finishing more than once does
            // not add entries twice.
            data.ResultingDefinitions.Clear();
            data.ResultingDefinitions.AddRange(Definitions.ToList());
            base.OnFinish();
        }

        /// <summary>
        /// Init the wizard page with the modules to create
        /// </summary>
        private void Initialize()
        {
            // Starts by treating every current entry as obsolete and removes each one the
            // selection still contains. Entries kept this way retain their position and edits. For
            // example, Definitions [A, B] and a selection [B, C] leave A obsolete, append C, and
            // end as [B, C]. Contains and Remove use DefinitionEntry.Equals (Definition and
            // Source), so the existing instance is kept even when the selection holds an equal but
            // different object.
            List<DefinitionEntry> obsoleteDefinitions = Definitions.OfType<DefinitionEntry>().ToList();

            if (data.SelectedDefinitions != null)
            {
                IEnumerable<DefinitionEntry> selectedDefinitions = data.SelectedDefinitions.OfType<DefinitionEntry>();
                foreach (DefinitionEntry definition in selectedDefinitions)
                {
                    if (obsoleteDefinitions.Contains(definition))
                    {
                        obsoleteDefinitions.Remove(definition);
                        continue;
                    }

                    // The handler is attached only when an entry is added and detached when it is
                    // removed, so each entry in Definitions has exactly one subscription.
                    definition.PropertyChanged += DefinitionOnPropertyChanged;
                    Definitions.Add(definition);
                }
            }

            foreach (DefinitionEntry definition in obsoleteDefinitions)
            {
                definition.PropertyChanged -= DefinitionOnPropertyChanged;
                Definitions.Remove(definition);
            }
        }

        /// <summary>
        /// Reacts only to UseDefaultBamf changes on DefinitionEntry senders while the view is
        /// attached. Unchecking the flag expands the row so that the editable list is shown, and
        /// the row is refreshed in both cases.
        /// </summary>
        private void DefinitionOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            BamfConfigurationControl bamfConfigControl = View as BamfConfigurationControl; ;
            if (!(sender is DefinitionEntry) || bamfConfigControl == null ||
                !propertyChangedEventArgs.PropertyName.Equals("UseDefaultBamf"))
            {
                return;
            }

            DefinitionEntry definitionEntry = (DefinitionEntry) sender;
            int index = Definitions.IndexOf(definitionEntry);
            if (definitionEntry.UseDefaultBamf == false)
            {
                bamfConfigControl.BamfGrid.ExpandMasterRow(index);
            }

            bamfConfigControl.BamfGrid.RefreshRow(index);
        }
    }
}
