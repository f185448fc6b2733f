/*
 * Tree nodes for the ECU configuration view. A module configuration node shows a tooltip built
 * from its module definition. It rebuilds its single child when the referenced BSW module
 * description, or that description's behavior reference, changes. Its context menu hands actions
 * to the plugin manager, the module converter and the working-directory service. A separate
 * description node lists its internal behaviors as children and searches them when locating an
 * element. Handlers added in ConnectEvents must be removed in DisconnectEvents.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.Commands;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel.Treenodes;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Controls;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    internal class ModuleConfigTreeNode : ReferrableTreeNode<IEcucModuleConfigurationValues>,
        ICanBeBatchDeleted<IEcucModuleConfigurationValues>
    {
        /// <summary>
        /// Holds the built tooltip text; null or empty means the next ToolTip read rebuilds it.
        /// </summary>
        private string cachedTooltip;

        public ModuleConfigTreeNode(TreeNode owner, IEcucModuleConfigurationValues entity) : base(owner, entity)
        {
        }

        /// <inheritdoc/>
        public override string ToolTip
        {
            get
            {
                if (!string.IsNullOrEmpty(cachedTooltip))
                {
                    return cachedTooltip;
                }

                var moduleDesignation = DocRevisions.GetFullyQualifiedModuleDef(Entity);

                // Without a definition reference the base tooltip is returned and nothing is
                // cached, so the lookup repeats on every read.
                if (string.IsNullOrEmpty(moduleDesignation.DefinitionRef))
                {
                    return base.ToolTip;
                }

                string[] parts = { moduleDesignation.IssuedBy, moduleDesignation.Revision };
                // Drops missing parts so the parenthesis lists only values that exist; with
                // IssuedBy "X" and an empty Revision the text gets " (X)", and with both empty
                // there is no parenthesis at all.
                parts = parts.Where(s => !string.IsNullOrEmpty(s)).ToArray();

                cachedTooltip = "Definition: " + moduleDesignation.DefinitionRef;
                if (parts.Length > 0)
                {
                    cachedTooltip += " (" + string.Join(", ", parts) + ")";
                }
                if (!string.IsNullOrEmpty(moduleDesignation.FilePath))
                {
                    cachedTooltip += Environment.NewLine + "Definition file: " + moduleDesignation.FilePath;
                }

                return cachedTooltip;
            }
        }

        /// <inheritdoc/>
        public override void RefreshData()
        {
            // Clears the cache before raising the change, so bound views reading ToolTip get
            // freshly built text.
            cachedTooltip = null;
            OnPropertyChanged(() => ToolTip);
            base.RefreshData();
        }

        /// <inheritdoc/>
        public override void ConnectEvents()
        {
            // The handler is attached through the static BswImplementationStatic.BehaviorRef
            // member rather than this entity, so changes from any sender reach it and
            // BswImplementationBehaviorRefChanged has to filter them.
            base.ConnectEvents();
            ((INotifyPropertyChanged)BswImplementationStatic.BehaviorRef).PropertyChanged += BswImplementationBehaviorRefChanged;
        }

        /// <inheritdoc/>
        public override void DisconnectEvents()
        {
            // Must mirror ConnectEvents; otherwise the static event source keeps this node
            // referenced and still reacting after it leaves the tree.
            base.DisconnectEvents();
            ((INotifyPropertyChanged)BswImplementationStatic.BehaviorRef).PropertyChanged -= BswImplementationBehaviorRefChanged;
        }

        private void BswImplementationBehaviorRefChanged(object sender, PropertyChangedEventArgs e)
        {
            // Acts only when the changed object is the description this configuration references
            // and children are already loaded; a node not yet loaded builds fresh children on its
            // first load.
            if (sender.Equals(Entity.ModuleDescriptionRef.Value) && IsLoaded)
            {
                // Unloading and then loading rebuilds the child from the new behavior reference.
                UnloadChildren();
                LoadChildren();
            }
        }

        /// <inheritdoc/>
        protected override void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A new description reference changes which behavior owner becomes the child; the
            // early return skips base handling.
            if (e.PropertyName == "ModuleDescriptionRef")
            {
                if (IsLoaded)
                {
                    UnloadChildren();
                    LoadChildren();
                }
                return;
            }

            // Definition changes only affect the tooltip, so the cache is cleared and base
            // handling is skipped.
            if (e.PropertyName == "DefinitionRef" || e.PropertyName == "DefinitionFilename")
            {
                cachedTooltip = null;
                OnPropertyChanged(() => ToolTip);
                return;
            }

            // The folder's display name depends on this short name; base handling still runs
            // afterwards.
            if (Owner is BswModuleFolderTreeNode && e.PropertyName.Equals("ShortName"))
            {
                ((BswModuleFolderTreeNode)Owner).UpdateDisplayName();
            }

            base.EntityPropertyChanged(sender, e);
        }

        /// <inheritdoc/>
        public override void ModifyContextMenu(ItemCollection contextMenuItems)
        {
            base.ModifyContextMenu(contextMenuItems);

            // The plugin manager adds its own entries ahead of the fixed ones below.
            var bswPluginManager = BswPluginManagerComponentAccess.BswPluginManager;
            bswPluginManager.ModifyContextMenu(Entity, contextMenuItems);

            MenuHelper.AddMenuItem(contextMenuItems, Resources.ManageBamfs, (sender, args) => ShowManageBuildActionManifestsDialog());

            var assignModuleDefinitionMenuItem = MenuHelper.AddMenuItem(contextMenuItems, Resources.AssignModuleDefinition, (sender, args) => RibbonCommandController.AssignModuleDefinitionCommand.Execute(), ContextMenuIcons.AssignModuleConfiguration);
            assignModuleDefinitionMenuItem.ToolTip = Resources.ToolTip_AssignModuleDefinition;

            // The converter part fills this submenu for the current configuration.
            var convertContextSubMenu = MenuHelper.AddMenuItem(contextMenuItems, Resources.ConvertModuleConfiguration, ContextMenuIcons.ConvertModuleConfiguration);

            var moduleConfigConverter = EcuConfigurationManagerComponent.ModuleConverterPart;
            moduleConfigConverter.ModifyContextMenu(Entity, convertContextSubMenu.Items);

            // Script generation is offered only in BSW script developer mode.
            if (ProjectManagerComponentAccess.ProjectManager.AdditionalSettings.IsBswScriptDeveloperModeEnabled)
            {
                MenuHelper.AddMenuItem(contextMenuItems, Resources.GenerateBswModuleScript, (sender, args) => GenerateBswModuleScript());
            }

            // The path is resolved once, when the menu is built, and the click handler uses this
            // captured value; the item is disabled when no such directory exists, including the
            // empty string returned on failure.
            string workingdir = ResolveWorkingDirectory();
            var openWorkingDirectory = MenuHelper.AddMenuItem(contextMenuItems, Resources.OpenWorkingDirectory, (sender, args) => OpenWorkingDirectory(workingdir));

            openWorkingDirectory.IsEnabled = Directory.Exists(workingdir);


            var locateSubmenu = MenuHelper.AddMenuItem(contextMenuItems, Resources.Locate);
            MenuHelper.AddMenuItem(locateSubmenu.Items, Resources.Locate_AutosarProjectFiles, LocateInAutosarProjectFiles);
            MenuHelper.AddSeparator(contextMenuItems);
        }

        private void OpenWorkingDirectory(string workingdir)
        {
            try
            {
                // Checks again because the directory may be gone between building the menu and
                // clicking.
                if (Directory.Exists(workingdir))
                {
                    // Shell execution lets the system open the folder; any failure is shown as an
                    // error message instead of propagating.
                    Process.Start(new ProcessStartInfo(workingdir) { UseShellExecute = true });
                }
            }
            catch (Exception e)
            {
                EcuConfigurationManagerMessages.ExceptionErrorMessage(e.Message).Submit();
            }
        }

        private string ResolveWorkingDirectory()
        {
            IProject project;
            IEcuConfiguration ecuConfiguration;
            string workingDirectory;

            // Any exception in this chain, such as a failed cast of Root or a missing system or
            // ECU reference, is reported and yields an empty string.
            try
            {
                project = Entity.GetProject();
                ecuConfiguration = ((EcuConfigRootTreeNode)Root).EcuConfiguration;
                var workingDirectoryManager = ServiceProvider.TryGetService<torneTec.SystemDesk.Core.WorkingDirectory.IWorkingDirectoryManager>();
                string workingDirectoryPattern = Entity.WorkingDirectory.Value;
                // Without a project, the project directory and file name parts are passed as empty
                // strings.
                string autosarProjectDir = project != null ? Path.GetDirectoryName(project.File.Value) : string.Empty;
                string autosarProjectFile = project != null ? project.Name.Value : string.Empty;
                string systemName = ecuConfiguration.SourceSystemRef.Value.ShortName.Value;
                string ecuName = ecuConfiguration.EcuInstanceRef.Value.ShortName.Value;
                workingDirectory = workingDirectoryManager.ResolveWorkingDirectory(workingDirectoryPattern, autosarProjectDir, autosarProjectFile, systemName, ecuConfiguration.Name.Value, Entity.ShortName.Value, ecuName, "");
            }
            catch (Exception generalException)
            {
                EcuConfigurationManagerMessages.ExceptionErrorMessage(generalException.Message).Submit();
                workingDirectory = string.Empty;
            }
            return workingDirectory;
        }

        /// <inheritdoc cref="IHasDefaultContextMenuAction"/>
        protected override bool HasDefaultAction => true;


        /// <inheritdoc/>
        public override void ExecuteDefault()
        {
            // The default action is entirely delegated to the plugin manager for this
            // configuration.
            BswPluginManagerComponentAccess.BswPluginManager.ExecuteDefaultContextMenuAction(Entity);
        }


        private void ShowManageBuildActionManifestsDialog()
        {
            BswPluginManagerComponentAccess.BswPluginManager.ShowManageBuildActionManifestsDialog(Entity);
        }

        private void GenerateBswModuleScript()
        {
            // Generation runs inside one user transaction that is disposed at the end of the
            // block.
            using (IUserTransaction userTransaction = UserTransactionManager.CreateTransaction("GenerateBswModuleScript(EcuConfigurationManager)", Resources.GenerateBswModuleScriptTransaction))
            {
                BswPluginManagerComponentAccess.BswModuleScriptManager.GenerateBswModuleScript(Entity);
            }
        }

        /// <inheritdoc/>
        protected override IEnumerable<ITreeNode> GetChildren()
        {
            // No description or no behavior means no children; otherwise there is at most one
            // child.
            if (Entity.ModuleDescriptionRef.Value?.BehaviorRef.Value != null)
            {
                // The child is the behavior's owner, which CreateChild accepts only if it is an
                // IBswModuleDescription; otherwise null is yielded.
                yield return CreateChild(Entity.ModuleDescriptionRef.Value.BehaviorRef.Value.Owner);
            }
        }

        /// <inheritdoc/>
        protected override ITreeNode CreateChild(IBaseElement baseElement)
        {
            if (baseElement is IBswModuleDescription moduleDescription)
            {
                return new ModuleDescriptionRefTreeNode(this, moduleDescription);
            }

            return null;
        }

        /// <summary>
        /// Explicit implementation exposes the entity to batch deletion.
        /// </summary>
        IEcucModuleConfigurationValues ICanBeBatchDeleted<IEcucModuleConfigurationValues>.Entity
        {
            get { return Entity; }
        }
    }

    /// <summary>
    /// Reference node for a module description that allows locating the referenced element.
    /// </summary>
    internal class ModuleDescriptionRefTreeNode : EntityRefTreeNode<IBswModuleDescription>
    {
        protected override bool CanLocateElement => true;

        public ModuleDescriptionRefTreeNode(TreeNode owner, IBswModuleDescription entity) : base(owner, entity)
        {
        }
    }

    /// <summary>
    /// Node for a module description whose children are its internal behaviors; a ShortName change
    /// refreshes the owning folder's display name after base handling.
    /// </summary>
    internal class ModuleDescriptionTreeNode : ReferrableTreeNode<IBswModuleDescription>, ICanBeBatchDeleted<IBswModuleDescription>
    {
        internal ModuleDescriptionTreeNode(TreeNode owner, IBswModuleDescription entity) : base(owner, entity)
        {
        }

        protected override void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.EntityPropertyChanged(sender, e);

            if (Owner is BswModuleFolderTreeNode && e.PropertyName.Equals("ShortName"))
            {
                ((BswModuleFolderTreeNode)Owner).UpdateDisplayName();
            }
        }

        protected override IEnumerable<ITreeNode> GetChildren()
        {
            if (Entity.InternalBehaviors.Any())
            {
                foreach (IBswInternalBehavior internalBehavior in Entity.InternalBehaviors)
                {
                    yield return CreateChild(internalBehavior);
                }
            }
        }

        protected override ITreeNode CreateChild(IBaseElement baseElement)
        {
            if (baseElement is IBswInternalBehavior internalBehavior)
            {
                return new BswInternalBehaviorTreeNode(this, internalBehavior);
            }

            return null;
        }

        /// <summary>
        /// Tries this node first through the base, then each child's subtree; on a child hit this
        /// node expands so the found node is visible, and null is returned when nothing matches.
        /// </summary>
        public override ITreeNode LocateElement(object element, bool exactMatch)
        {
            var treenode = base.LocateElement(element, exactMatch);

            if (treenode != null)
            {
                return treenode;
            }

            foreach (var child in Children)
            {
                treenode = child.LocateElement(element, exactMatch);

                if (treenode != null)
                {
                    IsExpanded = true;
                    return treenode;
                }
            }

            return null;
        }

        IBswModuleDescription ICanBeBatchDeleted<IBswModuleDescription>.Entity
        {
            get { return Entity; }
        }

        private object AddNewInternalBehavior()
        {
            return Entity.InternalBehaviors.AddNew(true);
        }
    }
}
