/*
 * Shows and drives a firmware update view for whatever platform node is picked in the navigator,
 * keeping one view model per platform name in a cache and swapping them onto a single shared
 * control. Node selection events pick or create the model, load firmware info from the chosen
 * archive and fill its firmware tree. Transaction events from the feature manager clear the cache
 * during refresh or load transactions and drop models of removed platforms. Commands from the
 * command manager switch between update and repair mode or pick an archive file. CurrentPlatform,
 * SelectedArchiveFilename and IsRepairMode come from the base class and are shared by every path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructures.Enumerable;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware;
using torneTec.PlatformManagement.BasicControls.Extensions;
using torneTec.PlatformManagement.FwUpdateManager;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Provides the firmware update view for the platform selected in the navigator.
    /// </summary>
    public sealed class UpdateFirmwareProvider4 : UpdateFirmwareProviderBase, IUpdateFirmwareProvider2, IUpdateFirmwareProvider, IUpdateFirmwareProvider3, IXDeskCommand
    {
        /// <summary>
        /// The one control shared by every view model; models attach to it through SetView, so only
        /// one model drives it at a time.
        /// </summary>
        private UpdateFirmwareControl _view;
        /// <summary>
        /// Model shown when no usable platform is selected; archive selection is disabled and its
        /// firmware tree is empty.
        /// </summary>
        private UpdateFirmwareControlViewModel _defaultModel;
        /// <summary>
        /// Set while a refresh or load transaction runs; node selection is ignored until it ends.
        /// </summary>
        private bool _isTransactionPending;
        /// <summary>
        /// Cache of view models keyed by platform PoName, so a platform keeps its archive choice
        /// across selections; entries are disposed when removed or cleared.
        /// </summary>
        private Dictionary<string, UpdateFirmwareControlViewModel> _platformToModelMapping = new Dictionary<string, UpdateFirmwareControlViewModel>();

        public UpdateFirmwareProvider4()
        {
        }

        /// <summary>
        /// Returns false if the base setup fails or building the control or default model throws,
        /// so a failed creation leaves the provider unusable rather than throwing.
        /// </summary>
        public override bool Create(object featureManager, object configuration)
        {
            bool result;
            if (base.Create(featureManager, configuration))
            {
                try
                {
                    _view = new UpdateFirmwareControl();
                    // The default model is the only one built with the view passed in; cached
                    // models get the view later in SetModelForPlatform.
                    _defaultModel = new UpdateFirmwareControlViewModel(_view)
                    {
                        IsArchiveSelectionEnabled = false,
                        IsArchiveSelectorExpanded = false,
                        IsArchiveSelectorVisible = true,
                        IsRepairMode = false
                    };
                    // An empty tree makes sure the control shows no firmware items before any
                    // platform is selected.
                    _defaultModel.SetFirmwareTree(new List<FirmwareItem>());
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            else
            {
                return false;
            }
            return result;
        }

        /// <summary>
        /// Builds a new model for a platform from the archives known for its platform type; the
        /// caller takes care of view and mode.
        /// </summary>
        private UpdateFirmwareControlViewModel CreateModel(IPlatformObjectBase platform)
        {
            UpdateFirmwareControlViewModel model;
            List<ArchiveVersionItem> archiveVersions = new List<ArchiveVersionItem>();
            ArchiveVersionItem recommendedArchive = null;
            bool useAnotherTool;
            PlatformType platformType = platform.ProvidedPlatformType;
            // A multiprocessor system has no firmware type of its own, so the type of its first
            // member platform is used to look up archives.
            if (platformType == PlatformType.MultiprocessorSystem)
            {
                ICommonPlatform firstPlatform = (platform as IMultiprocessorPlatform).Platforms.Item(0);
                platformType = firstPlatform.PlatformType;
            }
            GetFirmwareArchivesForType(platformType, archiveVersions, out recommendedArchive, out useAnotherTool);
            // Three cases: archives with a recommendation, archives without one, or no archives at
            // all; selection stays enabled in each.
            if (archiveVersions.Any())
            {
                if (recommendedArchive != null)
                {
                    // The recommended archive is preselected, and the selector opens only when
                    // there is a choice, e.g. 3 archives gives expanded, 1 archive gives
                    // collapsed.
                    model = new UpdateFirmwareControlViewModel
                    {
                        IsArchiveSelectionEnabled = true,
                        IsArchiveSelectorExpanded = archiveVersions.Count > 1,
                        WarnUserFunctor = DisplayUserWarning,
                        SelectedArchiveVersion = recommendedArchive,
                        RecommendedArchiveVersion = recommendedArchive,
                        RefreshArchiveFunctor = SetSelectedArchive
                    };
                }
                else
                {
                    // With no recommendation nothing is preselected and the selector is opened so
                    // the user must choose.
                    model = new UpdateFirmwareControlViewModel
                    {
                        IsArchiveSelectionEnabled = true,
                        IsArchiveSelectorExpanded = true,
                        WarnUserFunctor = DisplayUserWarning,
                        SelectedArchiveVersion = null,
                        RecommendedArchiveVersion = null,
                        RefreshArchiveFunctor = SetSelectedArchive
                    };
                }
                archiveVersions.ForEach(x => model.ArchiveVersions.Add(x));
            }
            else
            {
                // No known archives: the selector stays collapsed and nothing is selected, leaving
                // only a file chosen by hand.
                model = new UpdateFirmwareControlViewModel
                {
                    IsArchiveSelectionEnabled = true,
                    IsArchiveSelectorExpanded = false,
                    WarnUserFunctor = DisplayUserWarning,
                    SelectedArchiveVersion = null,
                    RecommendedArchiveVersion = null,
                    RefreshArchiveFunctor = SetSelectedArchive
                };
            }
            // When the lookup reports that another tool handles this type, the selector prompt is
            // replaced by a hint text.
            if (useAnotherTool)
            {
                model.TextSelectArchive = BasicControls.Properties.Resources.TextUseAnotherTool;
            }
            return model;
        }

        /// <summary>
        /// Callback stored in each model as RefreshArchiveFunctor; a null setter means there is
        /// nowhere to deliver the firmware items, so loading is skipped.
        /// </summary>
        private void SetSelectedArchive(string path, Action<IEnumerable<FirmwareItem>> fwItemSetter)
        {
            if (fwItemSetter != null)
            {
                SetCurrentArchiveInternal(path, fwItemSetter);
            }
        }

        /// <summary>
        /// Registers this provider as handler for the three firmware commands and subscribes to
        /// navigator selection and transaction events; RemoveComponentConnections undoes exactly
        /// these steps.
        /// </summary>
        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            base.ConnectToOtherComponents(sender, e);
            ((ICommandManager)FeatureManager.Coordinator.CommandManager).Register(CommandId.FirmwareSelectArchive, this);
            ((ICommandManager)FeatureManager.Coordinator.CommandManager).Register(CommandId.FirmwareUpdateMode, this);
            ((ICommandManager)FeatureManager.Coordinator.CommandManager).Register(CommandId.FirmwareRepairMode, this);
            // The navigator feature may be absent or may not support node selection, in which case
            // selection events are simply not received.
            ISelectPlatformNode navigatorProv = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderNavigator) as ISelectPlatformNode;
            if (navigatorProv != null)
            {
                navigatorProv.PlatformNodeSelected += navigatorProv_PlatformNodeSelected;
            }
            ITransactionStateEvents tasEvents = FeatureManager as ITransactionStateEvents;
            if (tasEvents != null)
            {
                tasEvents.TransactionStateChanging += tasEvents_TransactionStateChanging;
                tasEvents.TransactionStateChanged += tasEvents_TransactionStateChanged;
            }
        }

        /// <summary>
        /// Mirror of ConnectToOtherComponents; every registration and subscription made there is
        /// undone here so no handler is left pointing at this provider.
        /// </summary>
        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            base.RemoveComponentConnections(sender, e);
            ((ICommandManager)FeatureManager.Coordinator.CommandManager).Unregister(CommandId.FirmwareSelectArchive, this);
            ((ICommandManager)FeatureManager.Coordinator.CommandManager).Unregister(CommandId.FirmwareUpdateMode, this);
            ((ICommandManager)FeatureManager.Coordinator.CommandManager).Unregister(CommandId.FirmwareRepairMode, this);
            ISelectPlatformNode navigatorProv = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderNavigator) as ISelectPlatformNode;
            if (navigatorProv != null)
            {
                navigatorProv.PlatformNodeSelected -= navigatorProv_PlatformNodeSelected;
            }
            ITransactionStateEvents tasEvents = FeatureManager as ITransactionStateEvents;
            if (tasEvents != null)
            {
                tasEvents.TransactionStateChanging -= tasEvents_TransactionStateChanging;
                tasEvents.TransactionStateChanged -= tasEvents_TransactionStateChanged;
            }
        }

        /// <summary>
        /// After platforms are removed, disposes and forgets the models of any platform whose name
        /// is no longer found, and falls back to the default view if the current platform was among
        /// them.
        /// </summary>
        private void tasEvents_TransactionStateChanged(object sender, TransactionStateEventArgs e)
        {
            TransactionType transaction = e.Transaction;
            if (transaction == TransactionType.RemovePlatforms && e.NewValue == TransactionState.Finished)
            {
                IPlatformObjectManager2 platformManager = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;
                if (platformManager != null)
                {
                    List<string> removedPlatforms = new List<string>();
                    // Names are collected first and removed afterwards, because removing entries
                    // while enumerating the dictionary keys would throw.
                    foreach (string key in _platformToModelMapping.Keys)
                    {
                        IPlatformObject platform = platformManager.FindPlatform(PlatformObjectType.Platform, po => string.Equals(key, po.PoName));
                        if (platform == null)
                        {
                            removedPlatforms.Add(key);
                        }
                    }
                    removedPlatforms.ForEach(x =>
                    {
                        _platformToModelMapping[x].Dispose();
                        _platformToModelMapping.Remove(x);
                        // Only when the removed platform is the one shown is the selection cleared
                        // and the default model put back on the shared control.
                        if (CurrentPlatform != null && CurrentPlatform.Item1 != null && string.Equals(x, CurrentPlatform.Item1.PoName))
                        {
                            CurrentPlatform = null;
                            SelectedArchiveFilename = NoArchiveText;
                            _defaultModel.SetView(_view);
                            ExtensionMethods.Refresh(_view);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// A refresh or load transaction replaces the whole platform set, so at its start every
        /// cached model is disposed and the view is reset; its end, finished or aborted, clears the
        /// pending flag.
        /// </summary>
        private void tasEvents_TransactionStateChanging(object sender, TransactionStateEventArgs e)
        {
            TransactionType transaction = e.Transaction;
            if (transaction == TransactionType.RefreshPlatforms || transaction == TransactionType.LoadConfiguration)
            {
                if (e.NewValue == TransactionState.Started)
                {
                    // Current platform and archive name are cleared before the models are disposed
                    // so nothing keeps pointing at a disposed model.
                    CurrentPlatform = null;
                    SelectedArchiveFilename = NoArchiveText;
                    foreach (string platformName in _platformToModelMapping.Keys)
                    {
                        _platformToModelMapping[platformName].Dispose();
                    }
                    _platformToModelMapping.Clear();
                    // Blocks the calling thread for 100 milliseconds before the default model is
                    // attached to the view.
                    Thread.Sleep(100);
                    _defaultModel.SetView(_view);
                    _defaultModel.SetFirmwareTree(new EmptyEnumerable<FirmwareItem>());
                    // Set last so the selection handler ignores navigator events raised while
                    // platforms are being reloaded.
                    IsTransactionPending = true;
                    return;
                }
                if (e.NewValue == TransactionState.Finished || e.NewValue == TransactionState.Aborted)
                {
                    IsTransactionPending = false;
                }
            }
        }

        /// <summary>
        /// Picks the model for the selected node and fills its firmware tree from the archive
        /// version chosen earlier, else from a file chosen by hand, else leaves it empty with no
        /// archive; the finally block restores the cursor and refreshes the view on every return.
        /// </summary>
        private void navigatorProv_PlatformNodeSelected(object sender, PlatformNodeSelectedEventArgs e)
        {
            // Nothing changes while a firmware operation runs, a transaction is pending or the
            // provider is shutting down, so the shown platform stays stable.
            if (FirmwareOperationPending || IsTransactionPending || IsShuttingDown)
            {
                return;
            }
            IPlatformNode node = e.CurrentSelectedPlatformNode;
            if (node == null)
            {
                return;
            }
            try
            {
                // Detaches the default model first; a branch that has no platform to show puts it
                // back.
                _defaultModel.ResetView();
                if (node.Type.Equals("ProcessingUnit"))
                {
                    IPlatformObject platform = GetAssociatedPlatform(node);
                    if (platform != null)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Finds the processing unit whose hardware tree root is the node's source;
                        // the model is still keyed by the owning platform, so all units of one
                        // platform share a model.
                        IPlatformObjectBase processingUnit = (platform as IProcessingUnitOwningPlatform).ProcessingUnits
                            .FirstOrDefault(x => ((object)node.Source).Equals((x as IHardwareTree).Root)) as IPlatformObjectBase;
                        UpdateFirmwareControlViewModel model = SetModelForPlatform(platform);
                        // An archive version picked from the list takes precedence over a file
                        // path picked by hand.
                        if (model.SelectedArchiveVersion != null)
                        {
                            try
                            {
                                IEnumerable<FirmwareItem> fwTree = RefreshArchiveAndUpdateInfo(platform, new IPlatformObjectBase[] { processingUnit }, model.SelectedArchiveVersion);
                                model.SetFirmwareTree(fwTree);
                                return;
                            }
                            catch (ArcHandlingOtherPfmInstanceRunning)
                            {
                                return;
                            }
                        }
                        if (!string.IsNullOrEmpty(model.SelectedFirmwareArchive))
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            try
                            {
                                IEnumerable<FirmwareItem> fwTree = RefreshArchiveAndUpdateInfo(platform, new IPlatformObjectBase[] { processingUnit }, model.SelectedFirmwareArchive);
                                model.SetFirmwareTree(fwTree);
                                return;
                            }
                            catch (ArcHandlingOtherPfmInstanceRunning)
                            {
                                return;
                            }
                        }
                        // No archive chosen yet: the platform and unit are remembered as current
                        // so a later archive choice applies to them, and the tree is emptied.
                        CurrentPlatform = new Tuple<IPlatformObject, IEnumerable<IPlatformObjectBase>>(platform, new IPlatformObjectBase[] { processingUnit });
                        SelectedArchiveFilename = NoArchiveText;
                        model.SetFirmwareTree(new EmptyEnumerable<FirmwareItem>());
                    }
                }
                else if (node.Type.Equals("ProcessorBoard"))
                {
                    // A processor board's hardware tree is taken as the platform itself.
                    IPlatformObjectBase platform = (node.Source as IHardwareNode).HardwareTree as IPlatformObjectBase;
                    if (platform != null)
                    {
                        // A board that belongs to a whole multiprocessor platform is not handled
                        // on its own, so the default view is shown.
                        if (platform is IMultiprocessorPlatform)
                        {
                            _defaultModel.SetView(_view);
                            SelectedArchiveFilename = NoArchiveText;
                            CurrentPlatform = null;
                            return;
                        }
                        UpdateFirmwareControlViewModel model = SetModelForPlatform(platform);
                        List<IPlatformObjectBase> subPlatforms = null;
                        IMultiprocessorMember mpMember = platform as IMultiprocessorMember;
                        // A member of a multiprocessor system is loaded through its parent
                        // platform, with the member as the only sub-platform, but its model is
                        // keyed by the member's own name.
                        if (mpMember != null && mpMember.IsMpMember)
                        {
                            subPlatforms = new List<IPlatformObjectBase>();
                            subPlatforms.Add(platform);
                            if (model.SelectedArchiveVersion != null)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                try
                                {
                                    IEnumerable<FirmwareItem> fwTree = RefreshArchiveAndUpdateInfo(mpMember.ParentPlatform, subPlatforms, model.SelectedArchiveVersion);
                                    model.SetFirmwareTree(fwTree);
                                    return;
                                }
                                catch (ArcHandlingOtherPfmInstanceRunning)
                                {
                                    return;
                                }
                            }
                            if (!string.IsNullOrEmpty(model.SelectedFirmwareArchive))
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                try
                                {
                                    IEnumerable<FirmwareItem> fwTree = RefreshArchiveAndUpdateInfo(mpMember.ParentPlatform, subPlatforms, model.SelectedFirmwareArchive);
                                    model.SetFirmwareTree(fwTree);
                                    return;
                                }
                                catch (ArcHandlingOtherPfmInstanceRunning)
                                {
                                    return;
                                }
                            }
                            CurrentPlatform = new Tuple<IPlatformObject, IEnumerable<IPlatformObjectBase>>(platform as IPlatformObject, subPlatforms);
                            SelectedArchiveFilename = NoArchiveText;
                            model.SetFirmwareTree(new EmptyEnumerable<FirmwareItem>());
                            return;
                        }
                        // A standalone board passes null sub-platforms, i.e. the platform as a
                        // whole.
                        if (model.SelectedArchiveVersion != null)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            try
                            {
                                IEnumerable<FirmwareItem> fwTree = RefreshArchiveAndUpdateInfo(platform as IPlatformObject, subPlatforms, model.SelectedArchiveVersion);
                                model.SetFirmwareTree(fwTree);
                                return;
                            }
                            catch (ArcHandlingOtherPfmInstanceRunning)
                            {
                                return;
                            }
                        }
                        if (!string.IsNullOrEmpty(model.SelectedFirmwareArchive))
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            try
                            {
                                IEnumerable<FirmwareItem> fwTree = RefreshArchiveAndUpdateInfo(platform as IPlatformObject, subPlatforms, model.SelectedFirmwareArchive);
                                model.SetFirmwareTree(fwTree);
                                return;
                            }
                            catch (ArcHandlingOtherPfmInstanceRunning)
                            {
                                return;
                            }
                        }
                        // Same as the processing unit case: remember the board as current and show
                        // an empty tree until an archive is chosen.
                        CurrentPlatform = new Tuple<IPlatformObject, IEnumerable<IPlatformObjectBase>>(platform as IPlatformObject, subPlatforms);
                        SelectedArchiveFilename = NoArchiveText;
                        model.SetFirmwareTree(new EmptyEnumerable<FirmwareItem>());
                    }
                }
                else
                {
                    // A multiprocessor system node and every other node type lead to the same
                    // reset to the default view.
                    if (node.Type.Equals("MpSystem"))
                    {
                        _defaultModel.SetView(_view);
                        SelectedArchiveFilename = NoArchiveText;
                        CurrentPlatform = null;
                        return;
                    }
                    _defaultModel.SetView(_view);
                    SelectedArchiveFilename = NoArchiveText;
                    CurrentPlatform = null;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                ExtensionMethods.Refresh(_view);
            }
        }

        /// <summary>
        /// Returns the cached model for the platform's name, creating it on first use, after
        /// detaching every cached model from the shared control so only this one is attached.
        /// </summary>
        private UpdateFirmwareControlViewModel SetModelForPlatform(IPlatformObjectBase platform)
        {
            // ToList takes a snapshot, so the loop does not enumerate the dictionary itself.
            _platformToModelMapping.Values.ToList().ForEach(x => x.ResetView());
            UpdateFirmwareControlViewModel model;
            if (!_platformToModelMapping.TryGetValue(platform.PoName, out model))
            {
                model = CreateModel(platform);
                _platformToModelMapping[platform.PoName] = model;
            }
            model.SetView(_view);
            // Mode is applied on every selection so a model created or cached before a mode switch
            // still shows the current mode.
            model.SetMode(IsRepairMode);
            model.Group();
            return model;
        }

        /// <summary>
        /// Returns null when the node's source is not a hardware node or its tree is not a platform
        /// object.
        /// </summary>
        private IPlatformObject GetAssociatedPlatform(IPlatformNode node)
        {
            IPlatformObject platform = null;
            IHardwareNode hardwareNode = node.Source as IHardwareNode;
            if (hardwareNode != null)
            {
                platform = hardwareNode.HardwareTree as IPlatformObject;
            }
            return platform;
        }

        /// <summary>
        /// Setter handed to archive loading and firmware update; it looks the model up by the
        /// current platform's name and, failing that, by the first sub-platform's name, and does
        /// nothing when neither has a model.
        /// </summary>
        private void SetFirmwareTree(IEnumerable<FirmwareItem> fwTree)
        {
            if (CurrentPlatform != null)
            {
                UpdateFirmwareControlViewModel model = null;
                if (!_platformToModelMapping.TryGetValue(CurrentPlatform.Item1.PoName, out model) && CurrentPlatform.Item2 != null && CurrentPlatform.Item2.Any())
                {
                    _platformToModelMapping.TryGetValue(CurrentPlatform.Item2.First().PoName, out model);
                }
                if (model != null)
                {
                    model.SetFirmwareTree(fwTree);
                }
            }
        }

        /// <summary>
        /// Forwards progress to the base class, then shows it as a percentage in the view's status
        /// for that element, e.g. progress 42 gives "42%".
        /// </summary>
        protected override void ProgressListener(Guid fwUpdateElementGuid, uint progress)
        {
            base.ProgressListener(fwUpdateElementGuid, progress);
            _view.StatusListener(fwUpdateElementGuid, string.Format("{0}%", progress.ToString()));
        }

        /// <summary>
        /// Blocks node selection while a refresh or load transaction runs; set and cleared by the
        /// transaction handler.
        /// </summary>
        public bool IsTransactionPending
        {
            get { return _isTransactionPending; }
            set { _isTransactionPending = value; }
        }

        /// <summary>
        /// Returns false for an empty name or a failed load, and true without reloading when the
        /// name matches the former one ignoring case, e.g. "FW.zip" against "fw.zip".
        /// </summary>
        private bool SetCurrentArchive(string formerFileName, string fileName)
        {
            bool result = false;
            if (!string.IsNullOrEmpty(fileName))
            {
                if (!string.Equals(fileName, formerFileName, StringComparison.CurrentCultureIgnoreCase))
                {
                    // On failure the former archive is loaded again so the view keeps a consistent
                    // tree; the result stays false.
                    result = SetCurrentArchiveInternal(fileName, SetFirmwareTree);
                    if (!result)
                    {
                        if (!string.IsNullOrEmpty(formerFileName))
                        {
                            SetCurrentArchiveInternal(formerFileName, SetFirmwareTree);
                        }
                    }
                    else
                    {
                        UpdateFirmwareControlViewModel model;
                        // On success the current model records the choice, either as one of its
                        // known archive versions or as a path chosen by hand.
                        if (CurrentPlatform != null && _platformToModelMapping.TryGetValue(CurrentPlatform.Item1.PoName, out model))
                        {
                            ArchiveVersionItem archiveVersion = model.ArchiveVersions.FirstOrDefault(x =>
                            {
                                // Only the file name part of the path is compared,
                                // case-sensitively, with the listed archive names, e.g. a path
                                // ending in "fw.zip" matches an entry "fw.zip".
                                string archiveName = Path.GetFileName(fileName);
                                return string.Equals(archiveName, x.FileName);
                            });
                            if (archiveVersion != null)
                            {
                                model.SelectedArchiveVersion = archiveVersion;
                                // The two selections exclude each other, so the version found
                                // clears any earlier hand-chosen path, and vice versa below.
                                model.SelectedFirmwareArchive = string.Empty;
                            }
                            else
                            {
                                model.SelectedArchiveVersion = null;
                                model.SelectedFirmwareArchive = fileName;
                            }
                        }
                    }
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// The shared control, the same object for every platform.
        /// </summary>
        public object Control
        {
            get { return _view; }
        }

        /// <summary>
        /// Both parameters are ignored; the update runs on the current platform's model and nothing
        /// happens when there is no current platform or no model for it.
        /// </summary>
        public void UpdateFirmware(IPlatformObject platform, IEnumerable<IPlatformObjectBase> subPlatforms)
        {
            if (CurrentPlatform != null)
            {
                UpdateFirmwareControlViewModel model = null;
                if (CurrentPlatform != null)
                {
                    // Same lookup as SetFirmwareTree: current platform's name first, then the
                    // first sub-platform's name.
                    if (!_platformToModelMapping.TryGetValue(CurrentPlatform.Item1.PoName, out model) && CurrentPlatform.Item2 != null && CurrentPlatform.Item2.Any())
                    {
                        _platformToModelMapping.TryGetValue(CurrentPlatform.Item2.First().PoName, out model);
                    }
                    if (model != null)
                    {
                        // Clears the shown status of each tree item so old results don't mix with
                        // the new run before the checked items are updated.
                        model.FirmwareTree.ToList().ForEach(x => DependencyObjectExtension.SetUpdateStatus(x, string.Empty));
                        IEnumerable<FirmwareItem> selectedItems = model.GetSelectedFirmwareItems();
                        UpdateFirmwareItems(selectedItems, SetFirmwareTree);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the two-argument overload, which works on the current platform regardless of
        /// the argument.
        /// </summary>
        public void UpdateFirmware(IPlatformObject platform)
        {
            UpdateFirmware(null, null);
        }

        /// <summary>
        /// Entry point for choosing an archive by path; without a current platform a message is
        /// shown instead, and a rejected path, including an empty one, throws ArgumentException.
        /// </summary>
        public void SetCurrentArchive(string path)
        {
            if (CurrentPlatform == null)
            {
                MessageWrapper.Submit(new Messages.NoPlatformSelected());
                return;
            }
            string formerFileName = SelectedArchiveFilename;
            bool result = SetCurrentArchive(formerFileName, path);
            if (!result)
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Handles the three registered commands; any other id is ignored.
        /// </summary>
        public void OnCommand(int itemId)
        {
            CommandId commandId = (CommandId)itemId;
            switch (commandId)
            {
                default:
                    return;
                // An empty file name from the browse dialog leaves the archive unchanged, and a
                // failed load here is not reported to the caller, unlike the public
                // SetCurrentArchive.
                case CommandId.FirmwareSelectArchive:
                    string formerFileName = SelectedArchiveFilename;
                    string fileName = BrowseForFile();
                    SetCurrentArchive(formerFileName, fileName);
                    return;
                // The new mode is pushed to every cached model; models created later take it from
                // SetModelForPlatform.
                case CommandId.FirmwareRepairMode:
                    IsRepairMode = true;
                    foreach (UpdateFirmwareControlViewModel model in _platformToModelMapping.Values)
                    {
                        model.SetMode(IsRepairMode);
                    }
                    break;
                case CommandId.FirmwareUpdateMode:
                    IsRepairMode = false;
                    foreach (UpdateFirmwareControlViewModel model in _platformToModelMapping.Values)
                    {
                        model.SetMode(IsRepairMode);
                    }
                    break;
            }
        }

        /// <summary>
        /// The three firmware commands are always enabled and all other ids disabled; none is
        /// checked, shown as a radio item or given new text.
        /// </summary>
        public void OnUpdateCommandUi(int itemId, out bool itemEnable, out int itemCheck, out bool itemRadio, out string itemText)
        {
            if (itemId == (int)CommandId.FirmwareSelectArchive)
            {
                itemEnable = true;
            }
            else if (itemId == (int)CommandId.FirmwareUpdateMode)
            {
                itemEnable = true;
            }
            else if (itemId == (int)CommandId.FirmwareRepairMode)
            {
                itemEnable = true;
            }
            else
            {
                itemEnable = false;
            }
            itemCheck = 0;
            itemRadio = false;
            itemText = null;
        }
    }
}
