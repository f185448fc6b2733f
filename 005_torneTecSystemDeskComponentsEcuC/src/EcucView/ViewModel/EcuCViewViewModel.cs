/*
 * Drives a two-level view: a selection list of systems with their ECU instances, and a tree list
 * of the ECU configurations that belong to the chosen ECU instance. RefreshSelectionItems
 * reconciles the selection list with the systems in the active project. SelectItem disposes the
 * current tree nodes, and UpdateElements then builds one EcuConfigRootTreeNode per configuration
 * whose ECU instance and source system match the choice. The async listener, the synchronize
 * command and UpdateElements all set TreeListEnabled, which gates deleting and shows a warning
 * text. Focus changes decide whether the view publishes the global selection and enables ribbon
 * commands. The static property-changed subscriptions must be registered and unregistered in
 * pairs, and lockCreateConfig silences rebuild handlers while a configuration is being created.
 */
using torneTec.SystemDesk.Components.AutosarSerializer.ExportedTypes;
using torneTec.SystemDesk.Components.ARView.ExportedTypes;
using torneTec.SystemDesk.Components.BarKeeper.ExportedTypes;
using torneTec.SystemDesk.Components.BswPluginManager.ExportedTypes;
using torneTec.SystemDesk.Components.DialogManager.ExportedTypes;
using torneTec.SystemDesk.Components.DiagramManager.ExportedTypes;
using torneTec.SystemDesk.Components.ExtraManager.ExportedTypes;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Commands;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Dialogs;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Navigation;
using torneTec.SystemDesk.Components.ModuleConfigurationEditor.ExportedTypes;
using torneTec.SystemDesk.Components.PreferenceManager;
using torneTec.SystemDesk.Components.PreferenceManager.ExportedTypes;
using torneTec.SystemDesk.Components.ProjectManager.ExportedTypes;
using torneTec.SystemDesk.Components.RteInterventions.ExportedTypes;
using torneTec.SystemDesk.Components.RunnableMappingEditor.ExportedTypes;
using torneTec.SystemDesk.Components.SystemConfigurator.ExportedTypes;
using torneTec.SystemDesk.Components.SystemView.ExportedTypes;
using torneTec.SystemDesk.Components.ValidationManager.ExportedTypes;
using torneTec.SystemDesk.Components.VariableDescriptionServices.ExportedTypes;
using torneTec.SystemDesk.Components.VEcuManager.ExportedTypes;
using torneTec.SystemDesk.ComponentFoundation;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.Core.Progress;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore;
using torneTec.SystemDesk.DomainModel.Diagram;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeViewPopupEdit;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.GuiFoundation.Navigation;

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using static torneTec.SystemDesk.DomainModel.EntityFoundation.Core.EcuConfigurationStatic;
using EcuConfigurationManagerComponent = torneTec.SystemDesk.Components.EcuConfigurationManagerComponent;
using TreeListControl = torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    internal sealed class EcuCViewViewModel : TreeListControl.ViewModel
    {
        /// <summary>
        /// Set by GotFocus and cleared by LostFocus; RefreshCommands publishes the global selection
        /// and enables delete, move and sort only while it is true.
        /// </summary>
        private bool hasFocus;
        /// <summary>
        /// Backing field for TreeListEnabled; starts false, so the constructor's assignment of true
        /// counts as a change and runs RefreshCommands once.
        /// </summary>
        private bool treeListEnabled;
        /// <summary>
        /// The current selection-list choice; change it through SelectItem, which also moves the
        /// NotifyMappingInvalid subscriptions from the old item to the new one.
        /// </summary>
        private BaseSelectionItem selectedItem;
        /// <summary>
        /// True while RefreshSelectionItems runs; it blocks re-entry into that method and makes the
        /// SelectedItem setter ignore writes during the rebuild.
        /// </summary>
        private bool inRefreshing;
        private IProject project;
        private ICommand extractCommand;
        private ICommand refreshCommand;
        /// <summary>
        /// Told by UpdateElements which configurations are shown; its NotifyRefreshRequired events
        /// switch TreeListEnabled on and off. Disposed and set to null in Dispose.
        /// </summary>
        private AsyncStaticListener asyncListener;

        /// <summary>
        /// Since a config can be created while loading another BSW module.
        /// </summary>
        private bool lockCreateConfig;

        /// <summary>
        /// The last state , once a dialog is opened and this variable is set, the command state will not change until closing dialog.
        /// </summary>
        private bool lastCommandsEnabled;

        /// <summary>
        /// Created on the first CreateNewEcuConfiguration call and reused by later calls; released
        /// in Dispose.
        /// </summary>
        private EcuConfigDialogViewModel createEcuConfigDialogViewModel;

        /// <summary>
        /// Top-level entries are SystemSelectionItem objects whose children are
        /// EcuInstanceSelectionItem objects; both levels are re-sorted by display name when a name
        /// changes.
        /// </summary>
        public SortableObservableCollection<BaseSelectionItem> SelectionItems { get; }

        public BaseSelectionItem SelectedItem
        {
            get => selectedItem;
            set
            {
                // Writes are ignored when the value is unchanged, while RefreshSelectionItems is
                // rebuilding the list, or after disposal.
                if (value != selectedItem && !inRefreshing && !IsDisposed)
                {
                    // Selecting through the setter is recorded as an undoable and redoable user
                    // transaction; SelectItem itself opens no such transaction.
                    using (UserTransactionManager.CreateTransaction("SetSelectedItem(EcuConfigurationManager)", Properties.Resources.SetSelectedItemTransaction, UserTransactionType.UndoableAndRedoable))
                    {
                        SelectItem(value);
                    }
                }
            }
        }

        public string ComboBoxToolTip
        {
            get
            {
                // An ECU instance item under a system yields "system tooltip, ECU tooltip"; an
                // item without an owner, such as a system, yields only its own tooltip; with no
                // selection the resource fallback text is shown.
                if (selectedItem != null)
                {
                    if (selectedItem.Owner == null)
                    {
                        return selectedItem.ToolTip;
                    }

                    return selectedItem.Owner.ToolTip + ", " + selectedItem.ToolTip;
                }

                return Properties.XamlResources.ComboBoxToolTipFallback;
            }
        }

        public bool TreeListEnabled
        {
            get => treeListEnabled;
            set
            {
                // RefreshCommands runs only on a real change, because the delete command's
                // availability depends on this flag.
                if (treeListEnabled != value)
                {
                    treeListEnabled = value;

                    RefreshCommands();
                }

                // The four notifications are raised even when the value did not change, so the
                // bound icon, warning visibility and warning text are re-read on every assignment.
                OnPropertyChanged(() => TreeListEnabled);
                OnPropertyChanged(() => RefreshIcon);
                OnPropertyChanged(() => WarningVisibility);
                OnPropertyChanged(() => TreeListWarningMessage);
            }
        }

        public string TreeListWarningMessage
        {
            get
            {
                // Groups the shown configuration roots by their async reason and orders the groups
                // by size, so the last group is the most common reason. For example, two roots
                // with UpdateError and one with Scheduled put UpdateError last.
                var problems = Elements
                    .OfType<EcuConfigRootTreeNode>()
                    .ToLookup(n => n.EcuConfiguration.AsyncReason.Value)
                    .OrderBy(kv => kv.Count());

                if (problems.Any())
                {
                    // The update-error text is chosen only when UpdateError is the most common
                    // reason among the shown roots; any other case uses the generic text.
                    if (problems.Last().Key == AsyncReasonEnum.UpdateError)
                    {
                        return Properties.Resources.AsyncWarningTextUpdateError;
                    }
                    return Properties.Resources.AsyncWarningTextGeneric;
                }
                else
                {
                    return Properties.Resources.AsyncWarningTextGeneric;
                }
            }
        }

        public ImageSource RefreshIcon => WpfResources.RefreshIcon.Source;

        /// <summary>
        /// Hidden rather than Collapsed keeps the warning's layout space reserved, so the layout
        /// does not shift when the tree list is enabled again.
        /// </summary>
        public Visibility WarningVisibility => TreeListEnabled ? Visibility.Hidden : Visibility.Visible;

        public bool ShowAutosarTypeInfo
        {
            get
            {
                // The state lives on the ribbon's toggle command, so the ribbon and this view
                // share one value.
                return RibbonCommandController.ShowTypeInformationCommand.IsChecked;
            }

            set
            {
                // The command is written only on a real change, but the notification below is
                // raised in every case.
                if (RibbonCommandController.ShowTypeInformationCommand.IsChecked != value)
                {
                    RibbonCommandController.ShowTypeInformationCommand.IsChecked = value;
                }

                OnPropertyChanged(() => ShowAutosarTypeInfo);
            }
        }

        #region Command Properties

        /// <summary>
        /// Created on first access and kept; both execution and availability are forwarded to the
        /// ribbon's synchronize command.
        /// </summary>
        public ICommand RefreshCommand => refreshCommand ?? (refreshCommand = new torneTec.SystemDesk.GuiFoundation.Helper.RelayCommand(param => RibbonCommandController.SynchronizeCommand.Execute(), can => RibbonCommandController.SynchronizeCommand.CanExecute()));

        internal void ExecuteSynchronize()
        {
            // With nothing chosen in the selection list, the tree holds no configuration roots and
            // there is nothing to synchronize.
            if (selectedItem == null)
            {
                return;
            }

            using (UserTransactionManager.CreateTransaction("RefreshEcuConfiguration(EcuConfigurationManager)", Properties.Resources.RefreshEcuConfigurationsTransaction, UserTransactionType.UndoableAndRedoable, true, true))
            {
                // A snapshot of the shown root configurations, taken before generation starts, so
                // that changes to Elements during the loop do not affect it.
                var ecuConfigs = Elements.OfType<EcuConfigRootTreeNode>().Select(n => n.EcuConfiguration).ToList();
                bool allowed = true;
                AsyncReasonEnum reason = AsyncReasonEnum.Scheduled;
                try
                {
                    // Every import-admin component gets ImportStarted here and ImportEnded in the
                    // finally block, so each start is paired with an end even if generation
                    // throws.
                    ApplicationStateManager.GetInstance().DoForAllComponents<AutosarSerializer.IImportAdmin>(comp =>
                    {
                        comp.ImportStarted();
                    });
                    using (var executionProgress = new ProgressHelper(Properties.Resources.RefreshEcuConfigurationsTransaction, null, false))
                    {
                        // One progress step per configuration; null entries are skipped without
                        // advancing the progress.
                        executionProgress.CalcStep(ecuConfigs.Count, 1);
#pragma warning disable S1264 // placed here to make debugging easier
                        foreach (var ecuConfig in ecuConfigs)
                        {
                            if(ecuConfig is not null)
                            {
                                executionProgress.Status = string.Format(Properties.Resources.ProgressSyncEcuConfig, ecuConfig.Name.Value);

                                // Once a configuration fails, later ones are not generated and
                                // take over the failing configuration's async reason. With A
                                // succeeding, B failing and C following, C gets IsAsync false and
                                // B's reason.
                                if (allowed) // maybe another ecu already failed
                                {
                                    allowed &= EcuSystemGenerator.UpdateOrCreateEcuSystem(ecuConfig, executionProgress);
                                    // Reason is captured after each attempt, so after a failure it
                                    // holds the failing configuration's reason for the rest of the
                                    // loop.
                                    reason = ecuConfig.AsyncReason.Value;
                                }
                                else
                                {
                                    ecuConfig.IsAsync.Set(false);
                                    ecuConfig.AsyncReason.Set(reason);
                                }
                                executionProgress.NextStep();
                            }
                        }
#pragma warning restore S1264

                        // Forces the bar to completion whatever the step arithmetic produced.
                        executionProgress.Value = 100;
                    }
                }
                finally
                {
                    ApplicationStateManager.GetInstance().DoForAllComponents<AutosarSerializer.IImportAdmin>(comp =>
                    {
                        comp.ImportEnded();
                    });
                }

                // A single failure disables the tree list, which also disables deleting through
                // RefreshCommands and shows the warning.
                TreeListEnabled = allowed;

                if (allowed)
                {
                    // The tree is rebuilt only after full success; after a failure the existing
                    // nodes stay as they are, in the disabled list.
                    SuspendUpdate();
                    UpdateElements();
                    ResumeUpdate();
                }
            }
        }

        /// <summary>
        /// Created on first access and kept; forwards to the ribbon's create-ECU-configuration
        /// command.
        /// </summary>
        public ICommand ExtractCommand => extractCommand ?? (extractCommand = new torneTec.SystemDesk.GuiFoundation.Helper.RelayCommand(param => RibbonCommandController.CreateEcuConfigurationCommand.Execute(), can => RibbonCommandController.CreateEcuConfigurationCommand.CanExecute()));

        #endregion

        private bool CheckIsNotAsync(IEcuConfiguration config)
        {
            // The flag is read inside an undo-only transaction that is opened with false for both
            // trailing options.
            using (UserTransactionManager.CreateTransaction("CheckIsNotAsync(EcuConfigurationManager)", Properties.Resources.CheckConfigLockedTransaction, UserTransactionType.UndoableOnly, false, false))
            {
                return !config.IsAsync.Value;
            }
        }

        internal bool IsCommandEnabledDueSyncConfig()
        {
            // While any dialog is open the cached result is returned unchanged, so command states
            // stay frozen until every dialog is closed.
            if (DialogManagerComponentAccess.DialogManager.OpenedDialogsCount == 0)
            {
                var config = DetermineSelectedEcuConfig();
                // With no configuration found through the selection the commands are off;
                // otherwise they are on only when that configuration is not async.
                lastCommandsEnabled = config != null && CheckIsNotAsync(config);
            }

            return lastCommandsEnabled;
        }

        internal IEnumerable<ITreeNode> SelectedTreenodes => SelectedElementsInternal;

        internal void LocateAndEditElement(object element)
        {
            if (element == null)
            {
                return;
            }

            // The second argument asks LocateElement to search more deeply; a null result means
            // the element is not in this tree, and nothing is edited.
            var node = LocateElement(element, true);
            if (node == null)
            {
                return;
            }

            // Resumes updates on the found node before it is shown and edited.
            node.ResumeUpdate();
            if (node.Owner is CompositionSwComponentTypeTreeNode)
            {
                // Expands the owning composition node so that the node being edited is visible.
                node.Owner.IsExpanded = true;
            }

            EditElement(node);
        }

        public EcuCViewViewModel(IProject project)
        {
            // The listener is created first, because the TreeListEnabled assignment and later tree
            // builds use it.
            asyncListener = new AsyncStaticListener();
            asyncListener.NotifyRefreshRequired += AsyncListenerOnNotifyRefreshRequired;

            // Must be assigned before RefreshSelectionItems, which returns at once when project or
            // its root is null.
            this.project = project;

            SelectionItems = new SortableObservableCollection<BaseSelectionItem>();
            RefreshSelectionItems();

            // GotFocus removes and re-adds this handler and LostFocus removes it, so selection
            // changes refresh the commands only while focused.
            SelectionChanged += SelectionChangedHandler;

            // Adding, removing or resetting project configurations rebuilds the tree unless
            // lockCreateConfig is set.
            project.EcuConfigurations.CollectionChanged += EcuConfigurationsOnCollectionChanged;

            // Subscribes to the class-wide property events; Dispose calls UnregisterStaticEvents
            // to undo this.
            RegisterStaticEvents();

            // The field starts false, so this counts as a change and runs RefreshCommands before
            // the view gets focus.
            TreeListEnabled = true;
        }

        /// <summary>
        /// This method should only be called in the constructor or after completely deconstructing.
        /// Otherwise it is possible to have numerous subscriptions.
        /// </summary>
        internal void RegisterStaticEvents()
        {
            // These are static events shared by every instance; both reference properties go to
            // one handler, which checks the property name.
            EcuInstanceRef.PropertyChanged += EcuConfigurationReferencePropertyChanged;
            SourceSystemRef.PropertyChanged += EcuConfigurationReferencePropertyChanged;
            FibexElementRefConditionalStatic.FibexElementRef.PropertyChanged += FibexElementRef_OnPropertyChanged;
        }

        /// <summary>
        /// To avoid possible multiple subscriptions.
        /// </summary>
        internal void UnregisterStaticEvents()
        {
            // Removes the same three handlers that RegisterStaticEvents adds, so after disposal
            // this instance receives no further class-wide notifications.
            FibexElementRefConditionalStatic.FibexElementRef.PropertyChanged -= FibexElementRef_OnPropertyChanged;
            SourceSystemRef.PropertyChanged -= EcuConfigurationReferencePropertyChanged;
            EcuInstanceRef.PropertyChanged -= EcuConfigurationReferencePropertyChanged;
        }

        private void FibexElementRef_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is IFibexElementRefConditional felem)
            {
                // Only fibex references owned by a system matter here; references with any other
                // owner are ignored.
                var sys = felem.Owner as ISystem;
                if (sys != null) // a system
                {
                    // Systems that belong to an ECU configuration are not listed in the selection
                    // list, so changes to their ECU references need no refresh.
                    if (sys.RootAutosar is not IEcuConfiguration)
                    {
                        RefreshSelectionItems();
                        RefreshCommands();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Runs LostFocus first so the ribbon commands are disabled and the selection
                // handler is removed before teardown.
                LostFocus();

                asyncListener.Dispose();
                asyncListener = null;

                createEcuConfigDialogViewModel = null;

                // Iterates over a copy, because each item is removed from SelectionItems inside
                // the loop.
                foreach (var jalrenor in SelectionItems.ToList())
                {
                    if (jalrenor != null)
                    {
                        // Name-change handlers are removed from each system item and its ECU
                        // children, matching the subscriptions made in RefreshSelectionItems.
                        jalrenor.PropertyChanged -= EntityNameChanged;
                        if (jalrenor.Children != null)
                        {
                            foreach (var bsi in jalrenor.Children)
                            {
                                bsi.PropertyChanged -= EntityNameChanged;
                            }
                        }

                        SelectionItems.Remove(jalrenor);
                        jalrenor.Dispose();
                    }
                }

                // Clears the project clipboard service's data during disposal.
                ServiceProvider.TryGetService<IProjectClipboardService>().ClearData();
                project.EcuConfigurations.CollectionChanged -= EcuConfigurationsOnCollectionChanged;
                UnregisterStaticEvents();
                // The disposing flag lets SelectItem pass its IsDisposed guard, so the tree nodes
                // are disposed and the mapping handlers are removed.
                SelectItem(null, disposing: true);

                // With project null, any later RefreshSelectionItems call returns at once.
                project = null;
            }

            base.Dispose(disposing);
        }

        private void AsyncListenerOnNotifyRefreshRequired(object sender, AsyncStaticListener.AsyncEventArgs e)
        {
            if (e.EcuConfiguration is not null)
            {
                // A configuration that turns async disables the tree only if it is one of the
                // shown roots.
                if (e.EcuConfiguration.IsAsync.Value)
                {
                    if (Elements.OfType<EcuConfigRootTreeNode>().Any(t => t.EcuConfiguration.Equals(e.EcuConfiguration)))
                    {
                        TreeListEnabled = false;
                    }
                }
                else
                {
                    // A configuration that turns synchronous re-enables the tree only if it is
                    // shown and no shown root is still async. For example, with two shown roots
                    // where the other is still async, the tree stays disabled.
                    var containsObjects = Elements.OfType<EcuConfigRootTreeNode>().Any(t => t.EcuConfiguration.Equals(e.EcuConfiguration));
                    var containsAsync = Elements.OfType<EcuConfigRootTreeNode>().Any(t => t.EcuConfiguration.IsAsync.Value);
                    if (containsObjects && !containsAsync)
                    {
                        TreeListEnabled = true;
                    }
                }
            }
        }

        internal bool IsSelectionAllowed(object item)
        {
            if (item is BaseSelectionItem bsItem)
            {
                // System entries act only as group headers; only their ECU instance children and
                // other non-system items may be chosen.
                if (bsItem is SystemSelectionItem)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// searches all selected <see cref="TreeNode">TreeNodes</see> for <see cref="EcuConfigRootTreeNode"/>'s 
        /// and would return the first found.
        /// </summary>
        /// <param name="traverse">
        /// if the immediate nodes are not <see cref="EcuConfigRootTreeNode"/>, 
        /// the root of the first selected node is used.
        /// </param>
        internal IEcuConfiguration DetermineSelectedEcuConfig(bool traverse = true)
        {
            // For example, selecting a module node inside configuration X gives X through the
            // node's root, while a selected root node gives its own configuration directly. With
            // traverse false, only directly selected roots count.
            if (SelectedElementsInternal == null)
            {
                return null;
            }

            var node = SelectedElementsInternal.OfType<EcuConfigRootTreeNode>().FirstOrDefault();
            if (node is null && traverse)
            {
                var cand = SelectedElementsInternal.FirstOrDefault();
                if (cand != null)
                {
                    // Only the first selected node's root is used; a selection spread over several
                    // configurations resolves to that first one.
                    node = cand.Root as EcuConfigRootTreeNode;
                }
            }

            return node?.EcuConfiguration;
        }

        private void EcuConfigurationsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During CreateNewEcuConfiguration the tree is rebuilt explicitly once creation ends,
            // so intermediate collection events are skipped.
            if (lockCreateConfig)
            {
                return;
            }

            // Move and Replace actions leave the set of configurations unchanged, so they trigger
            // no rebuild.
            if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Reset)
            // instantiating a new config will not invoke the add event, so refreshing is done in the create dialog
            {
                SuspendUpdate();
                UpdateElements();
                ResumeUpdate();
            }
        }

        private void EcuConfigurationReferencePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (lockCreateConfig)
            {
                return;
            }

            // The static events fire for all owners; only configurations themselves are relevant
            // here.
            if (sender is not IEcuConfiguration)
            {
                return;
            }

            // A configuration's ECU instance or source system decides which selection item it is
            // shown under, so either change can add or remove a root node.
            if (e.PropertyName.Equals("EcuInstanceRef") || e.PropertyName.Equals("SourceSystemRef"))
            {
                SuspendUpdate();
                UpdateElements();
                ResumeUpdate();
            }
        }


        public void RefreshSelectionItems()
        {
            // Also returns when a refresh is already running, which prevents recursion through
            // selection changes made during the rebuild.
            if (project?.RootAUTOSAR == null || inRefreshing)
            {
                return;
            }

            // Raised before any change, so the SelectedItem setter ignores writes while the list
            // is in flux.
            inRefreshing = true;

            var selection = SelectedItem;
            // Starts as every existing system item; matched items are removed, and whatever
            // remains at the end belongs to vanished systems and is removed.
            var oldDataSystemItems = SelectionItems.ToList();
            // Only systems whose root equals this project's root are listed, ordered by short
            // name.
            var newDataSystems = ProjectManagerComponentAccess.ProjectManager.ActiveProject.QueryElements<ISystem>().Where(s => s.RootAutosar == project.RootAUTOSAR.Value).OrderBy(s => s.ShortName.Value).ToList();

            foreach (var system in newDataSystems)
            {
                var sel = SelectionItems.OfType<SystemSelectionItem>().FirstOrDefault(conf => conf.System.Equals(system));

                if (sel == null)
                {
                    sel = new SystemSelectionItem(system);
                    SelectionItems.Add(sel);
                    // New items get the name handler so renames re-sort the list; the handler is
                    // removed again when the item is dropped.
                    sel.PropertyChanged += EntityNameChanged;
                }
                else
                {
                    oldDataSystemItems.Remove(sel);
                }

                // Same reconciliation one level down: existing ECU children start as candidates
                // for removal.
                var oldEcuSelectionItems = sel.Children != null ? sel.Children.ToList() : new List<BaseSelectionItem>();

                // Keeps fibex elements whose reference resolves to an ECU instance and sorts them
                // by the instance's short name.
                var newDataElements = system.FibexElements
                                            .Where(f => f.FibexElementRef.Value is IEcuInstance)
                                            .Select(f => new { Element = f, Ecu = (IEcuInstance)f.FibexElementRef.Value })
                                            .OrderBy(e => e.Ecu.ShortName.Value)
                                            .ToList();
                foreach (var newData in newDataElements)
                {
                    var ecu = new
                    {
                        fibexElement = newData.Element,
                        Ecu = newData.Ecu,
                    };
                    EcuInstanceSelectionItem sub = null;
                    if (sel.Children != null)
                    {
                        // only consider items whose fibex element is still alive
                        sub = sel.Children
                                 .OfType<EcuInstanceSelectionItem>()
                                 .Where(conf => conf.EcuInstance != null && conf.FibexElementRefConditional != null && conf.FibexElementRefConditional.CheckIsAlive())
                                 .FirstOrDefault(conf => conf.EcuInstance.Equals(ecu.Ecu));
                    }

                    if (sub == null)
                    {
                        sub = new EcuInstanceSelectionItem(ecu.fibexElement, ecu.Ecu);
                        sel.AddChild(sub);
                        sub.PropertyChanged += EntityNameChanged;
                    }
                    else
                    {
                        oldEcuSelectionItems.Remove(sub);
                    }
                }

                // Children whose ECU instance is gone are removed and unsubscribed; if one of them
                // was selected, the tree is cleared through SelectItem(null).
                foreach (var ecuItem in oldEcuSelectionItems)
                {
                    sel.RemoveChild(ecuItem);
                    ecuItem.PropertyChanged -= EntityNameChanged;
                    if (ecuItem.Equals(SelectedItem))
                    {
                        SelectItem(null);
                    }
                }
            }

            // System items that no longer exist are dropped, and the selection is cleared if it
            // pointed to one of them.
            foreach (var systemItem in oldDataSystemItems)
            {
                if (systemItem != null)
                {
                    systemItem.PropertyChanged -= EntityNameChanged;
                    SelectionItems.Remove(systemItem);
                    if (systemItem.Equals(SelectedItem))
                    {
                        SelectItem(null);
                    }
                }
            }

            // Re-sorts the top level by display name after additions.
            SelectionItems.Sort(item => item.DisplayName);

            if (SelectedItem != null)
            {
                // Clears the selection if it is no longer a child of any listed system, for
                // example when it was replaced by a new item for the same ECU instance.
                if (SelectionItems.Where(child => child.Children != null).All(child => !child.Children.Contains(SelectedItem)))
                {
                    SelectItem(null);
                }
            }

            // Notifies bindings only when the selection actually changed during the refresh.
            if (selection != SelectedItem)
            {
                OnPropertyChanged(() => SelectedItem);
            }

            // Cleared before the DisplayName notification, so SelectedItem writes from then on are
            // no longer ignored by the setter.
            inRefreshing = false;

            if (SelectedItem != null) //don't notify changed if nothing is selected because otherwise empty popup editor background.
            {
                SelectedItem.OnPropertyChanged("DisplayName");
            }
        }

        private void EntityNameChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Any rename re-sorts the top-level list and refreshes the tooltip, which contains the
            // names.
            SelectionItems.Sort(item => item.DisplayName);
            OnPropertyChanged("ComboBoxToolTip");
        }

        #region ICanSortViaDragDrop

        public override bool CanSort => true;

        public override bool CanSortViaDragDrop => true;

        /// <summary>
        /// All returns true on an empty selection, as does the move check below.
        /// </summary>
        public bool SelectedTreenodesCanSort => SelectedElementsInternal.OfType<IExtendedTreeNode>().All(etn => etn.CanSortChildTreeNodes);

        public bool SelectedTreenodesCanMove => SelectedElementsInternal.OfType<IExtendedTreeNode>().All(etn => etn.CanMove);

        #endregion

        #region IUsesIDE

        public override void GotFocus()
        {
            hasFocus = true;
            base.GotFocus();
            RefreshCommands();
            // Removing before adding keeps exactly one subscription however often focus is gained.
            SelectionChanged -= SelectionChangedHandler;
            SelectionChanged += SelectionChangedHandler;
            // Re-runs selection processing so the global selection reflects this view as soon as
            // it is active.
            OnSelectionChanged();
        }

        public override void LostFocus()
        {
            hasFocus = false;
            base.LostFocus();

            // Also disables loading BSW module scripts; RefreshCommands turns it on again.
            RibbonCommandController.DeleteCommand.SetCanExecute(false);
            RibbonCommandController.MoveUpCommand.SetCanExecute(false);
            RibbonCommandController.MoveDownCommand.SetCanExecute(false);
            RibbonCommandController.SortCommand.SetCanExecute(false);
            RibbonCommandController.LoadBswModuleScriptsCommand.SetCanExecute(false);
            SelectionChanged -= SelectionChangedHandler;
        }

        public override void HiddenEditor()
        {
            base.HiddenEditor();
            // Re-raises selection handling after an in-place editor is hidden.
            OnSelectionChanged();
        }

        private void SelectionChangedHandler(object sender, EventArgs e)
        {
            RefreshCommands();
        }

        private void RefreshCommands()
        {
            // -- update global selection and availability of delete command --

            // no focus means we are not active, so we are not allowed to change the selection and delete command
            if (SelectedElementsInternal == null || SelectedElementsInternal.Count < 1 || !hasFocus)
            {
                // Without focus or selection this view gives up the global selection instead of
                // leaving stale objects in it.
                ProjectManagerComponentAccess.ProjectManager.GloballySelectedObjects = null;
                RibbonCommandController.DeleteCommand.SetCanExecute(false);
                RibbonCommandController.MoveUpCommand.SetCanExecute(false);
                RibbonCommandController.MoveDownCommand.SetCanExecute(false);
                RibbonCommandController.SortCommand.SetCanExecute(false);
            }
            else
            {
                // set global selection
                var nodes = SelectedElementsInternal.Where(item => !item.IsDisposed && item.Tag != null);
                // Disposed nodes and nodes without a tag are left out; if none remain the global
                // selection is set to null rather than to an empty array.
                ProjectManagerComponentAccess.ProjectManager.GloballySelectedObjects = nodes.Any() ? nodes.Select(node => node.Tag).ToArray() : null;
                var firstNode = nodes.FirstOrDefault();
                if(firstNode is not null && SelectedItem is not null)
                {
                    // The history entry pairs the current selection-list item with the first
                    // remaining node, and NavigateToElement is the callback that returns there
                    // later.
                    ProjectManagerComponentAccess.NavigationManager.AddToNavigationHistory(new EcuConfigNavigationElement(SelectedItem, firstNode), NavigateToElement);
                }

                // Deleting needs at least one live deletable node and an enabled tree list, so
                // async configurations cannot be edited by delete.
                bool canDelete = SelectedElementsInternal.Any(node => !node.IsDisposed && node.CanDelete) && TreeListEnabled;
                RibbonCommandController.DeleteCommand.SetCanExecute(canDelete);

                // enable move up if any of the selected element are not disposed
                bool canMoveUp = SelectedElementsInternal.Any(node => !node.IsDisposed);
                RibbonCommandController.MoveUpCommand.SetCanExecute(canMoveUp);

                // enable move down if any of the selected element are not disposed
                bool canMoveDown = SelectedElementsInternal.Any(node => !node.IsDisposed);
                RibbonCommandController.MoveDownCommand.SetCanExecute(canMoveDown);

                bool canSort = SelectedElementsInternal.Any(node => !node.IsDisposed);
                RibbonCommandController.SortCommand.SetCanExecute(canSort);
            }

            // Load BSW module script command should be always available
            RibbonCommandController.LoadBswModuleScriptsCommand.SetCanExecute(true);
        }

        private bool NavigateToElement(object element)
        {
            // Navigation is handed to the view part; an element of another type arrives there as
            // null.
            return EcuConfigurationManagerComponent.EcuCViewPart.LocateForNavigation(element as EcuConfigNavigationElement);
        }

        public override void ModifyContextMenu(ItemCollection contextMenuItems)
        {
            if (SelectedElementsInternal == null || SelectedElementsInternal.Count < 1)
            {
                return;
            }

            // Only the first selected node's root is checked; if that configuration is async, no
            // context menu entries are added at all.
            var configRoot = SelectedElementsInternal[0].Root as EcuConfigRootTreeNode;
            if (configRoot is not null && configRoot.EcuConfiguration.IsAsync.Value)
            {
                return;
            }

            // 1st Section : Own extensions: Delete, Rename, Help, ...
            base.ModifyContextMenu(contextMenuItems);
            // Multi-selection enables the default menu even when the first node has no default
            // menu, and disables the single-node entries such as rename, reference browser and
            // help.
            bool multiple = SelectedElementsInternal.Count > 1;
            if (multiple || SelectedElementsInternal[0].HasDefaultMenu)
            {
                // ModuleConfiguration One Click
                if (SelectedElementsInternal.Any(s => s is ModuleConfigTreeNode) && SelectedElementsInternal.Where(s => s is ModuleConfigTreeNode).Count() > 1)
                {
                    MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.ConfigureModules, (s, a) => { RibbonCommandController.ConfigureBswModulesCommand.Execute(); });
                    MenuHelper.AddSeparator(contextMenuItems);
                }

                // Export AUTOSAR
                if (SelectedElementsInternal.OfType<BaseElementTreeNode>().Any(node => node.Tag is IARPackage || node.Tag is IPackageableElement))
                {
                    // Export is offered for packages and packageable elements, but not when any
                    // composition node is part of the selection.
                    if (!SelectedElementsInternal.Any(n => n is CompositionSwComponentTypeTreeNode))
                    {
                        // change the add command to share one level because we need more space for a subcommand hierarchy
                        MenuItem menuItemChild = MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.Export) as MenuItem;
                        MenuHelper.AddMenuItem(menuItemChild.Items, Properties.Resources.ExportAutosar, (x, y) => { RibbonCommandController.ExportAutosarCommand.Execute(); }, ContextMenuIcons.ExportAutosar);
                        MenuHelper.AddSeparator(contextMenuItems);
                    }
                }

                // Delete selected elements
                if (SelectedElementsInternal.OfType<IExtendedTreeNode>().Any(ext => ext.ShowDeleteContextMenuEntry))
                {
                    // Shown when at least one extended node asks for it, and disabled when no
                    // selected node can be deleted.
                    var del = MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.Delete, DeleteClick, imageSource: ContextMenuIcons.Delete, shortcut: Properties.Resources.DeleteGesture) as MenuItem;
                    if (!SelectedElementsInternal.Any(node => node.CanDelete))
                    {
                        del.IsEnabled = false;
                    }
                }

                // Rename selected element
                if (!multiple)
                {
                    var rename = MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.Rename, RenameClick, null, shortcut: Properties.Resources.RenameGesture) as MenuItem;

                    // Shown for a single selection but disabled when that node cannot be renamed.
                    if (!SelectedElementsInternal[0].CanRename)
                    {
                        rename.IsEnabled = false;
                    }
                }

                // Separator after Delete or Rename
                if (contextMenuItems.Count > 0)
                {
                    // Adds a separator only when entries were added above, so the menu does not
                    // start with one.
                    MenuHelper.AddSeparator(contextMenuItems);
                }

                // 2nd Section: Basic
                // read extension menu entries from the extra manager
                if (!multiple)
                {
                    // Extra-manager entries are added only for a single element node, using its
                    // tag as the base element.
                    var node = SelectedElementsInternal[0] as BaseElementTreeNode;
                    if (node != null)
                    {
                        (ExtraManagerComponentAccess.ExtraManager as ICanModifyContextMenu)?.ModifyContextMenu(node.Tag as IBaseElement, contextMenuItems);
                    }
                }

                // Open element in ReferenceBrowser
                if (!multiple && SelectedElementsInternal[0].Tag is IReferrable)
                {
                    MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.OpenInReferenceBrowser, OpenInReferenceBrowserClick, ContextMenuIcons.ReferenceBrowser);
                }

                // Validate selected element(s)
                MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.Validate, ValidateSelectedElements, ContextMenuIcons.Validate, Properties.Resources.ValidateGesture);

                // Open document for selected element
                if (!multiple)
                {
                    MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.Help, OpenHelpForTreeNode, ContextMenuIcons.Help);
                }
            }

            // 3rd Section: Extensions from <extensions> block
            // Check for IExtendedTreeNode interface
            if (!multiple)
            {
                // The properties entry for a single extended node is added even when the default
                // menu is skipped.
                IExtendedTreeNode node = SelectedElementsInternal[0] as IExtendedTreeNode;
                node?.AddPropertiesContextMenuEntry(contextMenuItems);
            }


        }

        private void DeleteClick(object sender, RoutedEventArgs e)
        {
            ExecuteDelete();

            // The event arguments may be null, for example when the handler is called from code.
            if (e != null)
            {
                e.Handled = true;
            }
        }

        internal void ExecuteDelete()
        {
            using (UserTransactionManager.CreateTransaction("Delete(EcuConfigurationManager)", Properties.Resources.DeleteTransaction, UserTransactionType.UndoableAndRedoable))
            {
                // Updates are suspended so all deletions are reflected in one refresh when
                // ResumeUpdate runs.
                SuspendUpdate();

                // only delete childs directly to minimizes the number of dialogs (one per ECU Configuration with subchilds)
                // clipping allready deleted childs (by using their ancestor) is performed by delete implementations

                var selectedNodes = SelectedElementsInternal
                                    .OfType<BaseElementTreeNode>()
                                    .Where(item => item.CanDelete)
                                    .ToList();
                // Nodes that support batch deletion are removed together in one project call; the
                // remaining deletable nodes are deleted one by one.
                var batchDeletes = selectedNodes
                                    .OfType<ICanBeBatchDeleted<IReferrable>>()
                                    .ToList();

                var nodesToDelete = selectedNodes
                                .Except(batchDeletes.Cast<BaseElementTreeNode>())
                                .ToList();

                project.DeleteElementsForComfortableAccess(batchDeletes.Select(item => item.Entity));

                foreach (TreeListControl.BaseElementTreeNode node in nodesToDelete)
                {
                    IExtendedTreeNode extNode = node as IExtendedTreeNode;
                    // Plain nodes are always deleted individually; extended nodes only when they
                    // show a delete menu entry.
                    if (extNode == null || extNode.ShowDeleteContextMenuEntry)
                    {
                        node.Delete();

                    }
                }

                ResumeUpdate();
            }
        }

        private void RenameClick(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction("Rename(EcuConfigurationManager)", Properties.Resources.RenameTransaction, UserTransactionType.UndoableOnly))
            {
                // Renaming starts only for exactly one renamable node; the event is marked handled
                // in any case.
                if (SelectedElementsInternal.Count == 1 && SelectedElementsInternal[0].CanRename)
                {
                    EditElement(SelectedElementsInternal[0]);
                }

                e.Handled = true;
            }
        }

        private void OpenInReferenceBrowserClick(object sender, RoutedEventArgs e)
        {
            // The reference browser opens only for a single selection whose tag is referrable.
            if (SelectedElementsInternal.Count == 1)
            {
                IReferrable referrable = SelectedElementsInternal[0].Tag as IReferrable;
                if (referrable != null)
                {
                    ARViewComponentAccess.ARView.ShowReferenceInformation(referrable);
                }

            }
            e.Handled = true;
        }

        private void ValidateSelectedElements(object sender, RoutedEventArgs e)
        {
            if (SelectedElementsInternal == null || !SelectedElementsInternal.Any())
            {
                return;
            }

            // store into variable to avoid delay caused by recursive search inside Validaton Engine
            List<IBaseElement> validationElements = new List<IBaseElement>();
            IEcuConfiguration config;
            using (UserTransactionManager.CreateTransaction("Validate(EcuConfigurationManager)", Properties.Resources.ValidateTransaction, UserTransactionType.UndoableOnly, false))
            {
                // Extended nodes supply their own list of elements, possibly several; plain
                // element nodes contribute their tag if it is a base element.
                foreach (var node in SelectedElementsInternal)
                {
                    if (node is IExtendedTreeNode eNode)
                    {
                        IEnumerable<IBaseElement> tmp = eNode.GetValidationElements();
                        if (tmp != null)
                        {
                            validationElements.AddRange(tmp);
                        }
                    }
                    else if (node is BaseElementTreeNode)
                    {
                        IBaseElement be = node.Tag as IBaseElement;
                        if (be != null)
                        {
                            validationElements.Add(be);
                        }
                    }
                }

                // Removes duplicates, for example when two selected nodes return the same element.
                validationElements = validationElements.Distinct().ToList();
                // The configuration is taken from the first selected root and is passed to the
                // validation manager as context.
                config = DetermineSelectedEcuConfig();
            }

            // Validation starts only when there is something to validate and a configuration to
            // validate it in.
            if (validationElements.Count > 0 && config != null)
            {
                ValidationManagerComponentAccess.ValidationManager.ValidateUserDriven(validationElements, config);
            }

            e.Handled = true;
        }

        private void OpenHelpForTreeNode(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction("Help(EcuConfigurationManager)", Properties.Resources.HelpTransaction, UserTransactionType.UndoableOnly))
            {
                IHelpContext helpContext = null;
                // Only a single selection gets node-specific help; otherwise, or when no context
                // is found, the help index page opens.
                if (SelectedElementsInternal.Count == 1)
                {
                    if (SelectedElementsInternal[0] is IExtendedTreeNode)
                    {
                        helpContext = ((IExtendedTreeNode)SelectedElementsInternal[0]).GetHelpContext();
                    }
                    else if (SelectedElementsInternal[0] is BaseElementTreeNode)
                    {
                        IBaseElement be = SelectedElementsInternal[0].Tag as IBaseElement;
                        if (be != null)
                        {
                            helpContext = be.GetHelpContext();
                        }
                    }
                }

                if (helpContext != null)
                {
                    helpContext.Show();
                }
                else
                {
                    torneTec.SystemDesk.Core.HelpManager.ShowIndexPage();
                }

                e.Handled = true;
            }
        }

        public override void PreviewKeyDown(KeyEventArgs e)
        {
            // shift + delete
            if (e.Key == Key.Delete && Keyboard.Modifiers == ModifierKeys.Shift)
            {
                // Shift+Delete goes straight to ExecuteDelete, which still deletes only nodes
                // whose CanDelete is true.
                ExecuteDelete();
                e.Handled = true;
            }
            // F2
            else if (e.Key == Key.F2 && Keyboard.Modifiers == ModifierKeys.None)
            {
                // Key events are routed events, so they can be passed to the click handlers, which
                // mark them handled.
                RenameClick(this, e);
            }
            //F7
            else if (e.Key == Key.F7 && Keyboard.Modifiers == ModifierKeys.None)
            {
                ValidateSelectedElements(this, e);
            }

            // The base handler runs after every key, including those already handled here.
            base.PreviewKeyDown(e);
        }

        /// <summary>
        /// Calculates at which dragAction is allowed
        /// </summary>
        /// <returns>dragAction</returns>
        public override DragDropEffects GetDragAction()
        {
            // Starts at DragDropEffects.None and collects the effects of all selected element
            // nodes by bitwise OR. For example, one node offering Copy and another offering Move
            // gives Copy | Move.
            DragDropEffects dragAction = 0;
            foreach (var item in SelectedElementsInternal.OfType<BaseElementTreeNode>())
            {
                dragAction |= item.GetDragAction();
                // Stops once the combined value equals DragDropEffects.All.
                if (dragAction == DragDropEffects.All)
                {
                    break;
                }
            }

            return dragAction;
        }

        /// <summary>
        /// Get the underlying <see cref="IDataObject"/> of the current selected Treenodes regardless of their type
        /// </summary>
        /// <returns>dataObject. Never null.</returns>
        public override DataObject GetDataObject()
        {
            // Only element nodes that allow some drag effect, and whose tag is a base element, are
            // placed into the data object.
            var selected = SelectedElementsInternal.OfType<BaseElementTreeNode>()
                .Where(item => item.GetDragAction() != DragDropEffects.None)
                .Select(item => item.Tag).OfType<IBaseElement>().ToList();

            // The base data object is returned even when nothing draggable was selected.
            var data = base.GetDataObject();

            if (selected.Any())
            {
                // Good to have for dragging from this TreeListControl to another
                DragDropHelper.SetDomainElements(data, selected);
                // Marks where the drag started for drop targets that read this key.
                data.SetData("CF_DragSource", "ECUConfigurationManager");
            }

            return data;
        }

        /// <inheritdoc cref="CompositionSwComponentTypeTreeNode.CreateServiceConnectionDiagram" />
        internal IGraphicalCompositionDiagram AddServiceConnectionDiagram(ICompositionSwComponentType entity)
        {
            // Without a configuration in the selection no diagram is created and null is returned.
            var ecu = DetermineSelectedEcuConfig();
            if (ecu == null)
            {
                return null;
            }

            // The configuration is passed both as the context and as the user argument of the
            // diagram.
            var diagram = DiagramManagerComponentAccess.DiagramManager.CreateServiceConnectionDiagram(entity, ecu, user: ecu);
            var node = FindFlatViewTreeNode() as CompositionSwComponentTypeTreeNode;
            // Re-sorts the flat-view node's children so the new diagram appears in its sorted
            // position.
            node?.SortChildren();
            return diagram;
        }

        internal IGraphicalCompositionDiagram AddEmptyServiceConnectionDiagram(ICompositionSwComponentType entity)
        {
            var ecu = DetermineSelectedEcuConfig();
            if (ecu == null)
            {
                return null;
            }

            // Same as AddServiceConnectionDiagram, but with true passed as the third argument.
            var diagram = DiagramManagerComponentAccess.DiagramManager.CreateServiceConnectionDiagram(entity,
                ecu, true, ecu);
            var node = FindFlatViewTreeNode() as CompositionSwComponentTypeTreeNode;
            node?.SortChildren();
            return diagram;
        }

        /// <summary>
        /// Open the service connection diagram
        /// </summary>
        internal void OpenServiceConnectionDiagram()
        {
            var ecu = DetermineSelectedEcuConfig();
            if (ecu is null)
            {
                return;
            }

            // Opens the flat-view type's default diagram when it is a service connection diagram;
            // otherwise an empty one is created first.
            var ct = ecu.GetEcuFlatViewType();
            var diagram = ct.DefaultDiagram.Value as IGraphicalServiceConnectionDiagram;
            diagram ??= AddEmptyServiceConnectionDiagram(ct) as IGraphicalServiceConnectionDiagram;
            DiagramManagerComponentAccess.DiagramManager.OpenGraphicalServiceConnectionDiagram(diagram, ecu, ecu);
        }

        internal CompositionSwComponentTypeTreeNode FindFlatViewTreeNode()
        {
            if (SelectedElementsInternal is null)
            {
                return null;
            }

            // A directly selected composition node wins; otherwise the first composition child of
            // the first selected node's root is used.
            var node = SelectedElementsInternal.OfType<CompositionSwComponentTypeTreeNode>().FirstOrDefault();
            if (node is not null)
            {
                return node;
            }

            var root = SelectedElementsInternal.FirstOrDefault()?.Root as EcuConfigRootTreeNode;
            if (root is null)
            {
                return null;
            }

            var selectedNode = root.Children.OfType<CompositionSwComponentTypeTreeNode>().FirstOrDefault();
            return selectedNode;
        }

        #endregion

        public bool IsAlreadySelectedEcu(object ecu)
        {
            // Compares through Equals on the selection item, so the argument is matched by the
            // item's own equality.
            return SelectedItem != null && SelectedItem.Equals(ecu);
        }

        public bool SelectItem(BaseSelectionItem item, bool force = false, bool disposing = false)
        {
            // After disposal only the Dispose path, which passes disposing, may still change the
            // selection.
            if (IsDisposed && !disposing)
            {
                return false;
            }

            // Picking the current item again returns early unless force is set; force rebuilds the
            // tree through UpdateElements while keeping the existing nodes.
            if (item != null && !force && item.Equals(selectedItem))
            {
                return true;
            }

            SuspendUpdate();

            // The items differ unless both are equal or both are null; for example, null to X, X
            // to null and X to Y all count as different.
            bool itemsDifferent = true;
            if (item != null && selectedItem != null)
            {
                itemsDifferent = !selectedItem.Equals(item);
            }
            else if (item == null && selectedItem == null)
            {
                itemsDifferent = false;
            }

            if (itemsDifferent)
            {
                // The old item is unmarked and its mapping-invalid handlers, including its
                // owner's, are removed before the reference is replaced.
                if (selectedItem != null)
                {
                    selectedItem.IsSelected = false;
                    selectedItem.NotifyMappingInvalid -= SelectedItemOnNotifyMappingInvalid;

                    if (selectedItem.Owner != null)
                    {
                        selectedItem.Owner.NotifyMappingInvalid -= SelectedItemOnNotifyMappingInvalid;
                    }
                }

                selectedItem = item;

                // Old tree nodes are disposed inside an undo-only transaction and then cleared, so
                // UpdateElements starts from an empty tree.
                if (Elements != null && Elements.Any())
                {
                    using (UserTransactionManager.CreateTransaction("SelectItem(EcuConfigurationManager)", Properties.Resources.SelectItemTransaction, UserTransactionType.UndoableOnly, false))
                    {
                        foreach (var e in Elements)
                        {
                            e.Dispose();
                        }
                    }

                    Elements.Clear();
                }
            }

            if (Elements != null)
            {
                // With a new selection, UpdateElements creates the roots and the mapping handlers
                // are attached to the item and its owner.
                if (selectedItem != null)
                {
                    selectedItem.IsSelected = true;
                    UpdateElements();
                    selectedItem.NotifyMappingInvalid += SelectedItemOnNotifyMappingInvalid;

                    if (selectedItem.Owner != null)
                    {
                        selectedItem.Owner.NotifyMappingInvalid += SelectedItemOnNotifyMappingInvalid;
                    }
                }
                else
                {
                    // An empty tree has nothing async, so the tree list and its commands are
                    // enabled again.
                    TreeListEnabled = true;
                }

                // Resuming with hideEditor closes any open in-place editor that belonged to the
                // previous tree.
                ResumeUpdate(hideEditor: true);

                // After a real change the first root is selected and every root is expanded.
                if (itemsDifferent && Elements.Any())
                {
                    ITreeNode node = Elements.First();
                    if (node != null)
                    {
                        SelectElement(node);
                    }

                    foreach (var e in Elements)
                    {
                        e.IsExpanded = true;
                    }
                }
            }

            // Both notifications are raised even when nothing changed, so bindings re-read the
            // tooltip and the selection.
            OnPropertyChanged(() => ComboBoxToolTip);
            OnPropertyChanged(() => SelectedItem);

            return true;
        }

        private void SelectedItemOnNotifyMappingInvalid(object sender, EventArgs eventArgs)
        {
            // Other event arguments clear the selection without any check; mapping arguments clear
            // it only when they name the selected entity or its owner's entity.
            var args = eventArgs as BaseSelectionItem.InvalidMappingEventArgs;
            if (args != null)
            {
                IBaseElement element = args.Element;
                bool? isSelected = null;
                bool? isSelectedOwner = null;
                if (selectedItem != null)
                {
                    isSelected = selectedItem.Entity.Equals(element);
                    if (isSelected != true && selectedItem.Owner != null)
                    {
                        isSelectedOwner = selectedItem.Owner.Entity.Equals(element);
                    }
                }

                // For example, with ECU instance E selected under system S, an invalid mapping for
                // S's entity clears the selection, while one for an unrelated element is ignored;
                // with nothing selected, both results stay null and nothing happens.
                if (isSelected != true)
                {
                    if (isSelectedOwner != true)
                    {
                        return;
                    }
                }
            }

            SelectItem(null);
        }

        /// <summary>
        /// This is for optimziation and constructing the new <see cref="SelectedItem"/>'s tree.
        /// </summary>
        internal void UpdateElements()
        {
            // Every current node starts as a candidate for removal; nodes that match a
            // configuration are removed from the list and kept, and what remains is disposed at
            // the end.
            bool isSyncAllowed = true;
            var asyncConfigs = Elements.ToList();

            if (selectedItem is EcuInstanceSelectionItem ecuInstanceItem)
            {
                var ecuInstance = ecuInstanceItem.EcuInstance;
                // An ECU instance item's owner is its system item, which supplies the system that
                // a configuration must reference.
                var system = ((SystemSelectionItem)ecuInstanceItem.Owner).System;
                // Observation is reset before the loop and set again to the surviving roots
                // afterwards.
                asyncListener.UpdateObservedConfigurations(null);

                foreach (var ecuConfig in ProjectManagerComponentAccess.ProjectManager.ActiveProject.EcuConfigurations)
                {
                    // A configuration is shown only when both its ECU instance and its source
                    // system match the selected item.
                    if (ecuInstance.Equals(ecuConfig.EcuInstanceRef.Value) && system.Equals(ecuConfig.SourceSystemRef.Value))
                    {
                        var node = Elements.OfType<EcuConfigRootTreeNode>().FirstOrDefault(n => n.EcuConfiguration.Equals(ecuConfig));
                        if (node is null)
                        {
                            node = new EcuConfigRootTreeNode(ecuConfig, this);
                            AddEcuConfigurationTreeNode(node);
                            // New roots are inserted in name order and connected to their events
                            // after insertion.
                            node.ConnectEvents();
                        }
                        else
                        {
                            node.RefreshData();
                            asyncConfigs.Remove(node);
                        }

                        // One async configuration among the matches disables the whole tree list.
                        isSyncAllowed &= !ecuConfig.IsAsync.Value;
                    }
                }

                asyncListener.UpdateObservedConfigurations(Elements.OfType<EcuConfigRootTreeNode>().Select(t => t.EcuConfiguration));
            }

            // update enabled state of treelist view
            TreeListEnabled = isSyncAllowed;

            // remove all config nodes that are no longer valid
            foreach (var node in asyncConfigs)
            {
                // With no ECU instance chosen, no node is matched, so all roots are disposed and
                // removed and the tree list stays enabled.
                node.Dispose();
                Elements.Remove(node);
            }
        }

        private void AddEcuConfigurationTreeNode(EcuConfigRootTreeNode node)
        {
            // Defaults to appending; the node goes before the first element whose display name
            // sorts after it by ordinal comparison.
            int index = Elements.Count;

            // Find index of item where config should be located
            for (int i = 0; i < Elements.Count; i++)
            {
                // For existing names "B" and "D", a new "C" is inserted at index 1. Ordinal order
                // puts every uppercase letter before lowercase, so "Z" sorts before "a".
                if (string.CompareOrdinal(node.DisplayName, Elements[i].DisplayName) < 0)
                {
                    index = i;
                    break;
                }
            }

            Elements.Insert(index, node);
        }

        public bool SelectEcuConfiguration(IEcuConfiguration ecuConfig, bool force = false)
        {
            // Refreshes the list first so items for a newly created configuration's system and ECU
            // instance exist.
            RefreshSelectionItems();

            ISystem system = ecuConfig.SourceSystemRef.Value;
            IEcuInstance ecuInstance = ecuConfig.EcuInstanceRef.Value;

            SystemSelectionItem systemItem = SelectionItems.OfType<SystemSelectionItem>().FirstOrDefault(ci => ci.System.Equals(system));
            EcuInstanceSelectionItem ecuInstanceItem = null;
            if (systemItem != null)
            {
                // When no matching item exists, SelectItem receives null and clears the selection.
                ecuInstanceItem = systemItem.Children.OfType<EcuInstanceSelectionItem>().FirstOrDefault(ci => ci.EcuInstance.Equals(ecuInstance));
            }

            if (SelectItem(ecuInstanceItem, force))
            {
                // After the selection succeeds, the configuration's root node is selected and
                // expanded; the method returns true only when that node is found.
                var item = LocateElement(ecuConfig);
                if (item != null)
                {
                    SelectElement(item);
                    item.IsExpanded = true;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// If a BSW configuration is missing we need to extract it from AUTOSAR. This method creates a new ECU Configuration.
        /// The new configuration will have all BSW modules from the existing model.
        /// </summary>
        public void CreateNewEcuConfiguration()
        {
            using (UserTransactionManager.CreateTransaction("NewEcuConfiguration(EcuConfigurationManager)", Properties.Resources.NewEcuConfigurationTransaction, UserTransactionType.UndoableAndRedoable, false))
            {
                IEcuConfiguration newConfiguration = null;

                // Created lazily and reused on later calls.
                if (createEcuConfigDialogViewModel == null)
                {
                    createEcuConfigDialogViewModel = new EcuConfigDialogViewModel();
                }

                // Creation continues only when the dialog returns true; cancelling or closing
                // gives false or null.
                bool? result = DialogManagerComponentAccess.DialogManager.ShowDialog(createEcuConfigDialogViewModel, null, true);
                if (result.HasValue && result.Value)
                {
                    // A configuration can only be created for an ECU instance chosen under a
                    // system item.
                    if (selectedItem is EcuInstanceSelectionItem ecuItem)
                    {
                        if (ecuItem.Owner is SystemSelectionItem systemItem)
                        {
                            // disable ReferenceOwner SetEvent 
                            try
                            {
                                // Set so that the collection and reference handlers skip their
                                // rebuilds while the configuration is built; the finally block
                                // resets it even on failure.
                                lockCreateConfig = true;

                                using (UserTransactionManager.CreateTransaction("CreateEcuFlatView(EcuConfigurationManager)", Properties.Resources.NewEcuConfigurationTransaction, UserTransactionType.UndoableAndRedoable, true, true))
                                {
                                    // An empty configuration is created when that option is
                                    // checked; a predefined one needs both its option and a chosen
                                    // default configuration, otherwise nothing is created.
                                    if (createEcuConfigDialogViewModel.EmptyConfigIsChecked)
                                    {
                                        newConfiguration =
                                            EcuConfigurationManagerComponent.EcuConfigurationManagerPart.CreateNewEcuConfiguration(systemItem.System, ecuItem.EcuInstance, (string)null);
                                    }
                                    else if (createEcuConfigDialogViewModel.PredefinedConfigIsChecked && createEcuConfigDialogViewModel.SelectedConfiguration != null)
                                    {
                                        newConfiguration =
                                            EcuConfigurationManagerComponent.EcuConfigurationManagerPart.CreateNewEcuConfiguration(systemItem.System, ecuItem.EcuInstance,
                                                (IEcuDefaultConfiguration)createEcuConfigDialogViewModel.SelectedConfiguration);
                                    }
                                }
                            }
                            finally
                            {
                                lockCreateConfig = false;
                            }
                        }
                    }
                }

                // The tree is rebuilt once after creation, then the new configuration is selected
                // with force so the tree updates even if its ECU instance was already chosen.
                if (newConfiguration != null)
                {
                    SuspendUpdate();
                    UpdateElements();
                    ResumeUpdate();
                    SelectEcuConfiguration(newConfiguration, true);
                }
            }
        }

        public void HelpRequested(object sender, EventArgs e)
        {

        }
    }
}
