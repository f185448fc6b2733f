/*
 * Shows one ECU configuration as a top-level node of the ECU configuration tree and builds its
 * children: a node for the root software composition of the ECU extract system, a basic-software
 * folder node, and one node per module configuration referenced from the configuration's value
 * collection. ConnectEvents subscribes to the configuration itself and to static change sources
 * shared by every root node, so each handler first checks that the sender belongs to this
 * configuration and skips all work while a dialog is open in the active project. Rename, delete,
 * locate, export and context-menu requests are passed on to the domain model and other components,
 * mostly inside user transactions. Children are kept in three groups, composition nodes, then
 * folder nodes, then module nodes, and a user-defined order is stored in and read back from the
 * sorting cache. DisconnectEvents must remove the same handlers before the node is disposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using DevExpress.Mvvm.Native;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.BSWPluginBase;
using torneTec.SystemDesk.Components.AutosarSerializer;
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Commands;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel.Treenodes;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.Properties;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    internal sealed partial class EcuConfigRootTreeNode : RootTreeNode, IExtendedTreeNode
    {
        /// <summary>
        /// Read once in the constructor and never refreshed; DisplayName appends it in parentheses
        /// when type information is switched on.
        /// </summary>
        private readonly string elementType;

        /// <summary>
        /// Cleared by Dispose, so the members below that read it must not run on a disposed node;
        /// RefreshData checks for null before use.
        /// </summary>
        internal IEcuConfiguration EcuConfiguration { get; private set; }

        /// <summary>
        /// The configuration's SdId is the node identity, and it is the Guid that GetSorting and
        /// SetSorting store in the order lists.
        /// </summary>
        public override Guid Id
        {
            get { return EcuConfiguration.SdId; }
        }

        /// <summary>
        /// FindChild matches entities against Tag, so parent lookups find this node by passing the
        /// configuration object.
        /// </summary>
        public override object Tag
        {
            get { return EcuConfiguration; }
        }

        /// <summary>
        /// Only captures state; no events are wired here, so ConnectEvents has to be called
        /// separately before the node reacts to model changes.
        /// </summary>
        internal EcuConfigRootTreeNode(IEcuConfiguration ecuConfiguration, EcuCViewViewModel viewModel)
            : base(viewModel)
        {
            // Checked before Name is dereferenced, so a null argument fails with
            // ArgumentNullException rather than NullReferenceException.
            if (ecuConfiguration == null)
            {
                throw new ArgumentNullException("ecuConfiguration");
            }

            this.displayName = ecuConfiguration.Name.Value;
            this.elementType = ecuConfiguration.ElementType;
            this.EcuConfiguration = ecuConfiguration;
        }

        /// <summary>
        /// The static sources report changes for every configuration in the project, and their
        /// delegates keep this node reachable until DisconnectEvents removes exactly these five
        /// handlers.
        /// </summary>
        public override void ConnectEvents()
        {
            base.ConnectEvents();
            this.EcuConfiguration.PropertyChanged += this.PropertyChangedHandler;
            this.EcuConfiguration.NotifyDeleted += this.EcuConfigurationOnNotifyDeleted;
            EcucValueCollectionStatic.EcucValues.CollectionChanged += this.EcucValuesCollectionChanged;
            RootSwCompositionPrototypeStatic.SoftwareCompositionTref.PropertyChanged += this.SoftwareCompositionChanged;
            EcucModuleConfigurationValuesRefConditionalStatic.EcucModuleConfigurationValuesRef.PropertyChanged += this.StaticEcucModuleConfigurationValuesRefOnPropertyChanged;
        }

        /// <summary>
        /// Handlers are removed before the base teardown, the reverse of the order used in
        /// ConnectEvents.
        /// </summary>
        public override void DisconnectEvents()
        {
            this.EcuConfiguration.PropertyChanged -= this.PropertyChangedHandler;
            this.EcuConfiguration.NotifyDeleted -= this.EcuConfigurationOnNotifyDeleted;
            EcucValueCollectionStatic.EcucValues.CollectionChanged -= this.EcucValuesCollectionChanged;
            RootSwCompositionPrototypeStatic.SoftwareCompositionTref.PropertyChanged -= this.SoftwareCompositionChanged;
            EcucModuleConfigurationValuesRefConditionalStatic.EcucModuleConfigurationValuesRef.PropertyChanged -= this.StaticEcucModuleConfigurationValuesRefOnPropertyChanged;
            base.DisconnectEvents();
        }

        /// <summary>
        /// Raised when any conditional module reference changes anywhere; children are reloaded
        /// only if that conditional is owned by this configuration's value collection, so a change
        /// under another ECU configuration is ignored.
        /// </summary>
        private void StaticEcucModuleConfigurationValuesRefOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (ProjectManagerComponentAccess.ProjectManager.ActiveProject.IsDialogOpen())
            {
                return;
            }

            // If the sender is not a conditional, or its owner is not a value collection,
            // changeOwner becomes null and nothing happens.
            var changeOwner = (sender as IEcucModuleConfigurationValuesRefConditional)?.Owner as IEcucValueCollection;
            if (changeOwner != null && changeOwner.Equals(this.EcuConfiguration.EcucValueCollectionRef.Value))
            {
                this.ReloadChildren();
            }
        }

        /// <summary>
        /// Without an extract system there is no root composition to compare against, so the
        /// handler returns early; otherwise it refreshes only when the sender equals that system's
        /// root software composition prototype.
        /// </summary>
        private void SoftwareCompositionChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (ProjectManagerComponentAccess.ProjectManager.ActiveProject.IsDialogOpen()
                || this.EcuConfiguration.EcuExtractSystemRef.Value == null)
            {
                return;
            }

            var ecuConfigChangeOwner = sender as IRootSwCompositionPrototype;
            if (ecuConfigChangeOwner != null && ecuConfigChangeOwner.Equals(this.EcuConfiguration.EcuExtractSystemRef.Value.GetRootSoftwareComposition()))
            {
                this.RefreshData();
            }
        }

        /// <summary>
        /// Collection changes from any value collection arrive here; only those of this
        /// configuration's own collection are forwarded, with the original sender and arguments, to
        /// EntityCollectionChanged.
        /// </summary>
        private void EcucValuesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (ProjectManagerComponentAccess.ProjectManager.ActiveProject.IsDialogOpen())
            {
                return;
            }

            var changeOwner = sender as IEcucValueCollection;
            if (changeOwner != null && changeOwner.Equals(this.EcuConfiguration.EcucValueCollectionRef.Value))
            {
                this.EntityCollectionChanged(sender, e);
            }
        }

        /// <summary>
        /// The node takes itself out of the view model's element list before Dispose clears its
        /// configuration reference.
        /// </summary>
        private void EcuConfigurationOnNotifyDeleted(object sender, EventArgs eventArgs)
        {
            this.ViewModel.Elements.Remove(this);
            this.Dispose();
        }

        /// <summary>
        /// After the base refresh, a node whose configuration is missing or deleted removes and
        /// disposes itself, and the early return keeps the name and sorting code from touching that
        /// configuration.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            if (this.EcuConfiguration == null || this.EcuConfiguration.IsDeleted)
            {
                this.ViewModel.Elements.Remove(this);
                this.Dispose();
                return;
            }

            this.displayName = this.EcuConfiguration.Name.Value;
            this.OnPropertyChanged(() => this.DisplayName);

            this.LoadSorting();
        }

        /// <summary>
        /// The base disposal runs first; only after it the configuration reference is dropped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            this.EcuConfiguration = null;
        }

        /// <summary>
        /// Name and ShortName both refresh the cached display name, IsLocked and IsAsync only
        /// signal a new image, and any other property name is ignored.
        /// </summary>
        private void PropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name" || e.PropertyName == "ShortName")
            {
                this.displayName = this.EcuConfiguration.Name.Value;
                this.OnPropertyChanged(() => this.DisplayName);
            }

            if (e.PropertyName == "IsLocked" || e.PropertyName == "IsAsync")
            {
                this.OnPropertyChanged(() => this.ImageSource);
            }
        }

        /// <summary>
        /// Read on each access from the configuration's current image, so a change in lock state
        /// shows as soon as the handler above raises the ImageSource notification.
        /// </summary>
        public override ImageSource ImageSource
        {
            get { return this.EcuConfiguration.ActualWpfImage.Source; }
        }

        public override string DisplayName
        {
            get
            {
                // Example: name "Ecu1", element type "T", type information checked and not editing
                // gives "Ecu1 (T)"; while editing, the plain name is returned so the editor does
                // not show the suffix.
                return (!this.IsEditing && RibbonCommandController.ShowTypeInformationCommand.IsChecked) ? base.DisplayName + " (" + this.elementType + ")" : base.DisplayName;
            }
            // The model name is set first and then the base field, both inside one user
            // transaction whose description holds the old and the new name.
            set
            {
                using (UserTransactionManager.CreateTransaction(
                    "SetDisplayName(EcuConfigurationManager)",
                    string.Format(Resources.RenameTransaction, base.DisplayName, value)))
                {
                    this.EcuConfiguration.Name.Set(value);
                    base.DisplayName = value;
                }
            }
        }

        protected override bool CheckSetElementName(string value)
        {
            // The new name must be unique among all ECU configurations of the project, with this
            // configuration passed so it does not collide with itself.
            return ElementNameHelper.CheckIsNameUnique(this.EcuConfiguration.GetProject().EcuConfigurations, value, this.EcuConfiguration);
        }

        public override bool CanRename
        {
            get { return this.EcuConfiguration.CheckIsWriteable(); }
        }

        public override bool CanDelete
        {
            get { return this.EcuConfiguration.CheckDelete(); }
        }

        public bool ShowDeleteContextMenuEntry
        {
            // Always true, so the delete entry is offered whatever CanDelete returns.
            get { return true; }
        }

        /// <summary>
        /// An already deleted configuration is left alone; the node itself is not removed here,
        /// only in EcuConfigurationOnNotifyDeleted when the model raises NotifyDeleted.
        /// </summary>
        public override void Delete()
        {
            if (this.EcuConfiguration.IsDeleted)
            {
                return;
            }

            try
            {
                this.EcuConfiguration.DeleteForComfortableAccess();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lazy iterator yielding at most one composition node, always one folder node, then one
        /// module node per conditional in collection order. Example: no extract system and three
        /// conditionals, one with a null reference, yields the folder and two module nodes.
        /// </summary>
        protected override IEnumerable<ITreeNode> GetChildren()
        {
            ISystem extractSystem = this.EcuConfiguration.EcuExtractSystemRef.Value;

            if (extractSystem != null)
            {
                ICompositionSwComponentType rootSwComp = extractSystem.GetRootSoftwareCompositionTref();
                if (rootSwComp != null)
                {
                    yield return new CompositionSwComponentTypeTreeNode(this, rootSwComp);
                }
            }

            yield return new BasicSoftwareFolderTreeNode(this, this.EcuConfiguration);
            
            if (this.EcuConfiguration.EcucValueCollectionRef.Value != null)
            {
                // Conditionals whose module reference is null get no node, matching the skip in
                // AddChildElement.
                foreach (IEcucModuleConfigurationValuesRefConditional value in this.EcuConfiguration.EcucValueCollectionRef.Value.EcucValues)
                {
                    if (value.EcucModuleConfigurationValuesRef.Value != null)
                    {
                        yield return new ModuleConfigTreeNode(this, value.EcucModuleConfigurationValuesRef.Value);
                    }
                }
            }
        }

        /// <summary>
        /// A conditional is unwrapped to its module configuration and handled by the recursive call
        /// in the next branch; an unset reference or an entity of any other type adds nothing. New
        /// nodes go to the end of Children without re-sorting.
        /// </summary>
        protected override void AddChildElement(object entity)
        {
            IEcucModuleConfigurationValuesRefConditional newValue = entity as IEcucModuleConfigurationValuesRefConditional;
            if (newValue != null)
            {
                if (newValue.EcucModuleConfigurationValuesRef.Value != null)
                {
                    this.AddChildElement(newValue.EcucModuleConfigurationValuesRef.Value);
                }
                
                return;
            }

            IEcucModuleConfigurationValues newEcucVal = entity as IEcucModuleConfigurationValues;
            if (newEcucVal != null)
            {
                this.Children.Add(new ModuleConfigTreeNode(this, newEcucVal));
                return;
            }

            ICompositionSwComponentType compSwComponent = entity as ICompositionSwComponentType;
            if (compSwComponent != null)
            {
                this.Children.Add(new CompositionSwComponentTypeTreeNode(this, compSwComponent));
            }
        }

        /// <summary>
        /// Only module nodes move, and never above the composition and folder nodes. Example: one
        /// composition and one folder node give minIndex 2, so a module at index 3 moves to 2 while
        /// one at index 2 stays; each move saves the sorting.
        /// </summary>
        protected override void MoveUpChild(TreeNode child)
        {
            if (child == null)
            {
                throw new ArgumentNullException("child");
            }

            // An unloaded node or one with fewer than two children has nothing to reorder.
            if (!this.IsLoaded || this.Children == null || this.Children.Count < 2)
            {
                return;
            }

            if (child is ModuleConfigTreeNode)
            {
                int index = this.Children.IndexOf(child);
                int minIndex = this.Children.OfType<CompositionSwComponentTypeTreeNode>().Count() + this.Children.OfType<BasicSoftwareFolderTreeNode>().Count();

                if (index > minIndex)
                {
                    this.Children.Move(index, index - 1);
                    this.SaveSorting();
                }
            }
        }

        /// <summary>
        /// Composition and folder nodes stay fixed; module node moves are left to the base
        /// implementation.
        /// </summary>
        protected override void MoveDownChild(TreeNode child)
        {
            if (child == null)
            {
                throw new ArgumentNullException("child");
            }

            if (!this.IsLoaded || this.Children == null || this.Children.Count < 2)
            {
                return;
            }

            if (child is ModuleConfigTreeNode)
            {
                base.MoveDownChild(child);
            }
        }

        /// <summary>
        /// Sorts by display name inside each group, keeps the group order composition, folder,
        /// module, rebuilds Children, and then calls ClearSorting.
        /// </summary>
        public override void SortChildren()
        {
            if (!this.IsLoaded || this.Children == null || this.Children.Count <= 1)
            {
                return;
            }

            // ToList materialises each group before Clear; deferred queries would otherwise read
            // the already emptied collection.
            var libPumpsSorted = this.Children.Where(item => item is CompositionSwComponentTypeTreeNode).OrderBy(item => item.DisplayName).ToList();
            var pumpsSorted = this.Children.Where(item => item is BasicSoftwareFolderTreeNode).OrderBy(item => item.DisplayName).ToList();
            var modCfgSorted = this.Children.Where(item => item is ModuleConfigTreeNode).OrderBy(item => item.DisplayName).ToList();

            this.Children.Clear();
            libPumpsSorted.Concat(pumpsSorted).Concat(modCfgSorted).ForEach(e => this.Children.Add(e));
            this.ClearSorting();
        }

        /// <summary>
        /// Reads the order stored for this owner and view. A folder node missing from the stored
        /// list is inserted at its current index; an empty or missing list falls back to name order
        /// inside the fixed group order.
        /// </summary>
        protected override IList<Guid> GetSorting(IBaseElement owner)
        {
            IList<Guid> children = SortingCache.GetSorting(owner, CustomSortingElementViewIdEnum.EcuConfigurationManager);
            if (children != null && children.Any())
            {
                var current = this.Children;

                foreach (var child in current)
                {
                    if (child is BasicSoftwareFolderTreeNode)
                    {
                        var el = child;
                        if (!children.Contains(el.Id))
                        {
                            var index = current.IndexOf(el);
                            // Example: stored order [A, B] with the folder node at index 1 gives
                            // [A, folder, B].
                            children.Insert(index, el.Id);
                        }
                    }
                }
                return children;
            }

            // These queries stay deferred until the final ToList concatenates the three groups.
            var libPumpsSorted = this.Children.Where(item => item is CompositionSwComponentTypeTreeNode).OrderBy(item => item.DisplayName).Select(item => item.Id);
            var pumpsSorted = this.Children.Where(item => item is BasicSoftwareFolderTreeNode).OrderBy(item => item.DisplayName).Select(item => item.Id);
            var modCfgSorted = this.Children.Where(item => item is ModuleConfigTreeNode).OrderBy(item => item.DisplayName).Select(item => item.Id);

            return libPumpsSorted.Concat(pumpsSorted).Concat(modCfgSorted).ToList();
        }

        protected override void SetSorting(IBaseElement owner, IList<Guid> children)
        {
            // Writes under the same owner and EcuConfigurationManager view id that GetSorting
            // reads.
            SortingCache.SetSorting(owner, CustomSortingElementViewIdEnum.EcuConfigurationManager, children);
        }

        public override TreeNode FindChild(object entity)
        {
            // Returns the first child whose Tag equals the entity, or null when there are no
            // children or no match.
            DoAssert.IfArgumentNull(entity, "entity");

            return (this.Children != null && this.Children.Count > 0 && entity != null)
                ? this.Children.OfType<TreeNode>().FirstOrDefault(item => entity.Equals(item.Tag))
                : null;
        }

        public override void PreviewKeyDown(KeyEventArgs e)
        {
            base.PreviewKeyDown(e);

            // ALT+ENTER
            if (e.Key == Key.System &&
                (Keyboard.Modifiers == ModifierKeys.Alt) &&
                (Keyboard.GetKeyStates(Key.Enter) & KeyStates.Down) == KeyStates.Down)
            {
                this.OpenProperties(e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Entries are appended in a fixed order after the base entries; RTE interventions and
        /// auto-configure entries are disabled without the ECUC license, and the ManageBamfs entry
        /// without a value collection.
        /// </summary>
        public override void ModifyContextMenu(ItemCollection contextMenuItems)
        {
            base.ModifyContextMenu(contextMenuItems);

            // Checked once per menu build and reused for both license-dependent entries.
            bool isLicenseWithLmCouple = LMCouple.CheckLicense(LicenseType.ECUC, false);

            MenuItem newMenu = MenuHelper.AddMenuItem(contextMenuItems, Resources.New);
            MenuHelper.AddMenuItem(newMenu.Items, Resources.NewModuleConfig, delegate { RibbonCommandController.CreateModuleConfigurationCommand.Execute(); }, DomainImages.EcucModuleConfigurationValues);

            MenuHelper.AddMenuItem(contextMenuItems, Resources.EditRunnableMapping, delegate { RibbonCommandController.RunnableMappingEditorCommand.Execute(); }, RunnableMappingEditorComponentAccess.RunnableMappingEditor.RunnableMappingEditorIcon);
            MenuHelper.AddMenuItem(contextMenuItems, Resources.EditRteInterventions, delegate { RibbonCommandController.InterventionsEditorCommand.Execute(); }, RteInterventionsComponentAccess.RteInterventions.RteInterventionsEditorIcon).IsEnabled = isLicenseWithLmCouple;
            MenuHelper.AddMenuItem(contextMenuItems, Resources.EditVariables, delegate { RibbonCommandController.VariableEditorCommand.Execute(); }, VariableEditorComponentAccess.VariableEditor.VariableEditorIcon);

            newMenu = MenuHelper.AddMenuItem(contextMenuItems, Resources.AutoConfigureAndGenerate, ContextMenuIcons.AutoConfigure);
            // The generator fills the submenu for this configuration; the enable flag is set
            // afterwards on the whole submenu.
            BswPluginManagerComponentAccess.BswGenerator.ModifyContextMenu(this.EcuConfiguration, newMenu.Items);
            newMenu.IsEnabled = isLicenseWithLmCouple;

            newMenu = MenuHelper.AddMenuItem(contextMenuItems, Resources.ManageBamfs, (sender, args) => this.ShowManageBuildActionManifestsDialog());
            newMenu.IsEnabled = this.EcuConfiguration.EcucValueCollectionRef.Value != null;
            
            var locateMenuItem = MenuHelper.AddMenuItem(contextMenuItems, Resources.Locate);
            MenuHelper.AddMenuItem(locateMenuItem.Items, Resources.Locate_SourceSystemSystemManager, this.LocateSystemSystemManager);
            MenuHelper.AddMenuItem(locateMenuItem.Items, Resources.Locate_SourceSystemProjectManager, this.LocateSystemProjectManager);
            MenuHelper.AddMenuItem(locateMenuItem.Items, Resources.Locate_EcuSystemManager, this.LocateEcuSystemManager);
            MenuHelper.AddMenuItem(locateMenuItem.Items, Resources.Locate_EcuProjectManager, this.LocateEcuProjectManager);
                       
            // With a value collection the plugin manager adds its own entries; without one a
            // separator is added in their place.
            if (this.EcuConfiguration.EcucValueCollectionRef.Value != null)
            {
                BswPluginManagerComponentAccess.BswPluginManager.ModifyContextMenu(this.EcuConfiguration.EcucValueCollectionRef.Value, contextMenuItems);
            }
            else
            {
                MenuHelper.AddSeparator(contextMenuItems);
            }

            MenuHelper.AddMenuItem(contextMenuItems, Resources.VariableDesc_Export, this.StartExportA2L, ContextMenuIcons.ExportA2L);

            MenuHelper.AddSeparator(contextMenuItems);

            newMenu = MenuHelper.AddMenuItem(contextMenuItems, Resources.Import);
            MenuHelper.AddMenuItem(newMenu.Items, Resources.ImportAutosarFiles, delegate { RibbonCommandController.ImportAutosarCommand.Execute(); }, ContextMenuIcons.ImportAutosar);

            MenuHelper.AddSeparator(contextMenuItems);
        }

        /// <summary>
        /// Checks the collection again because it may have been removed since the menu was built.
        /// </summary>
        private void ShowManageBuildActionManifestsDialog()
        {
            if (this.EcuConfiguration.EcucValueCollectionRef.Value != null)
            {
                BswPluginManagerComponentAccess.BswPluginManager.ShowManageBuildActionManifestsDialog(this.EcuConfiguration.EcucValueCollectionRef.Value);
            }
        }

        /// <summary>
        /// The export runs interactively inside a transaction created with
        /// UserTransactionType.Default and false; the routed event is marked handled afterwards.
        /// </summary>
        private void StartExportA2L(object sender, RoutedEventArgs e)
        {
            using (var transaction = UserTransactionManager.CreateTransaction(
                "ExportA2lFile(EcuConfigurationManager)",
                Resources.ExportA2lFileTransaction, UserTransactionType.Default, false))
            {
                VariableDescriptionServicesComponentAccess.VariableDescriptionServices.ExportA2LFileInteractive(EcuConfiguration);
            }

            e.Handled = true;
        }

        /// <summary>
        /// Each locate handler opens a transaction, casts Root to this type and does nothing if the
        /// cast fails or a required reference is unset; this one selects the source system in the
        /// system view.
        /// </summary>
        void LocateSystemSystemManager(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction(
            "LocateElement(EcuConfigurationManager)",
            Resources.LocateElementTransaction))
            {
                var root = this.Root as EcuConfigRootTreeNode;
                if (root != null && root.EcuConfiguration.SourceSystemRef.Value != null)
                {
                    SystemViewComponentAccess.SystemView.SelectSystem(root.EcuConfiguration.SourceSystemRef.Value);
                }
            }
        }

        /// <summary>
        /// The project-manager locate handlers use the AllowAllCommands transaction type and pass
        /// the element with true to ARView.Locate.
        /// </summary>
        void LocateSystemProjectManager(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction(
            "LocateElement(EcuConfigurationManager)",
            Resources.LocateElementTransaction, UserTransactionType.AllowAllCommands))
            {
                var root = this.Root as EcuConfigRootTreeNode;
                if (root != null && root.EcuConfiguration.SourceSystemRef.Value != null)
                {
                    ARViewComponentAccess.ARView.Locate(root.EcuConfiguration.SourceSystemRef.Value, true);
                }
            }
        }

        /// <summary>
        /// Needs both the source system and the ECU instance to locate the ECU inside that system.
        /// </summary>
        void LocateEcuSystemManager(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction(
            "LocateElement(EcuConfigurationManager)",
            Resources.LocateElementTransaction))
            {
                EcuConfigRootTreeNode root = this.Root as EcuConfigRootTreeNode;
                if (root != null && root.EcuConfiguration.SourceSystemRef.Value != null && root.EcuConfiguration.EcuInstanceRef.Value != null)
                {
                    SystemViewComponentAccess.SystemView.Locate(root.EcuConfiguration.SourceSystemRef.Value, root.EcuConfiguration.EcuInstanceRef.Value, true);
                }
            }
        }

        void LocateEcuProjectManager(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction(
            "LocateElement(EcuConfigurationManager)",
            Resources.LocateElementTransaction, UserTransactionType.AllowAllCommands))
            {
                var root = this.Root as EcuConfigRootTreeNode;
                if (root != null && root.EcuConfiguration.EcuInstanceRef.Value != null)
                {
                    ARViewComponentAccess.ARView.Locate(root.EcuConfiguration.EcuInstanceRef.Value, true);
                }
            }
        }

        /// <summary>
        /// The default action opens the properties dialog after the base default runs.
        /// </summary>
        public override void ExecuteDefault()
        {
            base.ExecuteDefault();

            OpenProperties();
        }

        public void AddPropertiesContextMenuEntry(ItemCollection contextMenuItems)
        {
            // A separator is added only before a non-empty list whose last item is not already a
            // separator, so separators never appear twice in a row.
            if (contextMenuItems.Count > 0 && !(contextMenuItems[contextMenuItems.Count - 1] is Separator))
            {
                MenuHelper.AddSeparator(contextMenuItems);
            }

            MenuItem menuItem = MenuHelper.AddMenuItem(
                contextMenuItems,
                Resources.Properties,
                this.Properties_Click, null, Resources.PropertiesGesture);
            menuItem.FontWeight = FontWeights.Bold;
        }

        public IEnumerable<IBaseElement> GetValidationElements()
        {
            // Validation is requested for the configuration alone, not for its child elements.
            return new[] { this.EcuConfiguration };
        }

        public IHelpContext GetHelpContext()
        {
            return this.EcuConfiguration.GetHelpContext();
        }

        void Properties_Click(object sender, RoutedEventArgs e)
        {
            this.OpenProperties(e);
        }

        /// <summary>
        /// The event argument is optional because ExecuteDefault calls this without a routed event
        /// to mark handled.
        /// </summary>
        void OpenProperties(RoutedEventArgs e = null)
        {
            DialogManagerComponentAccess.DialogManager.ShowDialog(this.EcuConfiguration, this.EcuConfiguration);

            if (e != null)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Together with CanMove below, children may be reordered while the root node itself cannot
        /// be moved.
        /// </summary>
        public bool CanSortChildTreeNodes
        {
            get { return true; }
        }

        public bool CanMove
        {
            get { return false; }
        }
    }
}
