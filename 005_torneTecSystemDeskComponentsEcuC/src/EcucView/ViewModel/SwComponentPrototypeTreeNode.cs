/*
 * A tree node that shows a software component prototype in the ECU configuration tree and builds
 * its context menus. Whether the prototype is derived from the configuration's source system is
 * worked out once and cached in isDerivedElement. RefreshData clears that cache, so the next menu
 * build or CanDelete read checks again. Derived prototypes get entries that locate the original in
 * the system and project managers, plus a Type Properties entry, and cannot be deleted.
 * Non-derived prototypes get an entry that locates their type in the ECU configuration manager
 * instead. Each handler runs inside a user transaction and only acts when the needed references
 * are set.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.Core.Helper;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Helper;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    /// <summary>Node for the SwComponentPrototype entity in EcuConfigMnr.</summary>
    public class SwComponentPrototypeTreeNode : ReferrableTreeNode<ISwComponentPrototype>
                                              , ICanBeBatchDeleted<ISwComponentPrototype>
    {
        #region Member Variables , Properties
        /// <summary>
        /// Cached flag for whether the entity is derived from the source system of the owning ECU
        /// configuration. The context menu builders and CanDelete read it, and RefreshData clears
        /// it.
        /// </summary>
        private readonly ResettableLazy<bool> isDerivedElement;
        #endregion

        /// <summary>Initializes a new instance of the <see cref="SwComponentPrototypeTreeNode"/> class. </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="entity">The entity.</param>
        public SwComponentPrototypeTreeNode(TreeNode owner, ISwComponentPrototype entity) : base(owner, entity)
        {
            // The root is cast directly to EcuConfigRootTreeNode, so building this node under any
            // other root throws InvalidCastException. The lambda captures the configuration found
            // here, so every later check uses this same configuration.
            var config = ((EcuConfigRootTreeNode)Root).EcuConfiguration;
            // The check does not run here. It runs on the first read of Value and again on the
            // first read after each Reset.
            isDerivedElement = new ResettableLazy<bool>(()=> config.IsDerivedFromSourceSystem(Entity));
        }

        #region Member methods

        /// <inheritdoc/>
        protected override void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A changed type reference refreshes the node, which also clears the derived flag, and
            // raises ImageSource so the bound icon is read again. Every other property change goes
            // to the base handling.
            if (e.PropertyName == "TypeTref")
            {
                RefreshData();
                OnPropertyChanged("ImageSource");
            }
            else
            {
                base.EntityPropertyChanged(sender, e);
            }
        }

        /// <inheritdoc/>
        public override void RefreshData()
        {
            // Clears the cached flag so the next read of CanDelete or the next menu build calls
            // IsDerivedFromSourceSystem again.
            isDerivedElement.Reset();
            base.RefreshData();
        }

        /// <inheritdoc/>
        override public void ModifyContextMenu(ItemCollection contextMenuItems)
        {
            base.ModifyContextMenu(contextMenuItems);

            // Entries that depend on the type are still added when no type is set, but they are
            // shown disabled.
            var hasType = Entity.TypeTref != null && Entity.TypeTref.Value != null;

            // Adds a Find submenu with a Diagrams entry that opens the find-diagrams dialog for
            // this prototype.
            MenuHelper.AddMenuItem(MenuHelper.AddMenuItem(contextMenuItems, Resources.Find).Items, Resources.Diagrams,  FindDiagrams_Click);

            // The Project Manager locate entry below is enabled only when ECU configurations are
            // shown in the project manager.
            bool isPmComponentAvailable = EcuConfigurationManagerComponent.EcuConfigurationManagerPart.ShowEcuConfigurationsInProjectManager;
            var locateElement = MenuHelper.AddMenuItem(contextMenuItems, Resources.Locate);
            // A derived prototype can be traced back to its original in the source system, so it
            // gets the type-in-project-manager entry and the two locate-original entries. A
            // non-derived prototype gets only the type-in-ECU-configuration-manager entry.
            if (isDerivedElement.Value)
            {
                MenuHelper.AddMenuItem(locateElement.Items, Resources.Locate_TypeInProjectManager, LocateElementTypePrMnHandler).IsEnabled = hasType;
                MenuHelper.AddMenuItem(locateElement.Items, Resources.Locate_OriginalSystemManager, LocateOriginalInSystemManager);
                MenuHelper.AddMenuItem(locateElement.Items, Resources.Locate_OriginalProjectManager, LocateOriginalInProjectManager);
            }
            else
            {
                MenuHelper.AddMenuItem(locateElement.Items, Resources.Locate_TypeInEcuConfigManager, LocateElementTypeHandler).IsEnabled = hasType;
            }

            MenuHelper.AddMenuItem(locateElement.Items, Resources.Locate_ProjectManager, LocateElementHandler).IsEnabled = isPmComponentAvailable;
            MenuHelper.AddMenuItem(locateElement.Items, Resources.Locate_AutosarProjectFiles, LocateInAutosarProjectFiles);
            
            // The separator closes this node's block of entries.
            MenuHelper.AddSeparator(contextMenuItems);
        }

        /// <inheritdoc/>
        public override bool CanDelete => !isDerivedElement.Value;

        /// <inheritdoc/>
        public override bool ShowDeleteContextMenuEntry => CanDelete;

        /// <inheritdoc/>
        public override void AddPropertiesContextMenuEntry(ItemCollection contextMenuItems)
        {
            // Derived prototypes also get a Type Properties entry, placed before Properties.
            if (isDerivedElement.Value)
            {
                // A separator is added only when the menu already has items and its last item is
                // not a separator, so there is no leading or doubled separator.
                if (contextMenuItems.Count > 0 && !(contextMenuItems[contextMenuItems.Count - 1] is Separator))
                {
                    MenuHelper.AddSeparator(contextMenuItems);
                }

                bool isTypeSet = Entity.TypeTref != null && Entity.TypeTref.Value != null;
                MenuHelper.AddMenuItem(contextMenuItems, Resources.TypeProperties, TypePropertiesClick).IsEnabled = isTypeSet;
            }

            var menuItem =
                MenuHelper.AddMenuItem(contextMenuItems, Resources.Properties, PropertiesClick, null, Resources.PropertiesGesture);
            // Properties is shown bold, which marks it as the default action, only when the node
            // has no other default action.
            if (!HasDefaultAction)
                menuItem.FontWeight = FontWeights.Bold;
        }

        /// <summary>Handles the Locate Element Type Click event.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The RoutedEventArg instance containing the event data.</param>
        private void LocateElementTypePrMnHandler(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction("LocateTypeInPM(EcuConfigurationManager)", Resources.LocateTypeTransaction,
                                                            UserTransactionType.ReadOnly))
            {
                // The type is checked again because it may have been cleared after the menu was
                // built and its enabled state set.
                if (Entity.TypeTref != null && Entity.TypeTref.Value != null)
                {
                    ARViewComponentAccess.ARView.Locate(Entity.TypeTref.Value, true);
                }
            }
        }

        /// <summary>Handles the Locate Element Type Click event.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The RoutedEventArg instance containing the event data.</param>
        private void LocateElementTypeHandler(object sender, RoutedEventArgs e)
        {
            // This variant locates the type in the ECU configuration view and opens its
            // transaction as RemoveData, not ReadOnly.
            using (UserTransactionManager.CreateTransaction("LocateTypeInECM(EcuConfigurationManager)", Resources.LocateTypeTransaction,
                                                            UserTransactionType.RemoveData))
            {
                if (Entity.TypeTref != null && Entity.TypeTref.Value != null)
                {
                    EcuConfigurationManagerComponent.EcuCViewPart.Locate(Entity.TypeTref.Value, true);
                }
            }
        }
        
        /// <summary>Handles the Locate in SystemManager.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The RoutedEventArg instance containing the event data.</param>
        private void LocateOriginalInSystemManager(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction("LocateOriginalInSM(EcuConfigurationManager)",
                     Resources.LocateOriginalTransaction, UserTransactionType.RemoveData))
            {
                // The source-system reference must be set because its value is passed to the
                // system view as the place to search. GetOriginalSwcMsgParams returns a tuple
                // whose third item is the original element.
                if (Root is EcuConfigRootTreeNode && ((EcuConfigRootTreeNode)Root).EcuConfiguration.SourceSystemRef.Value != null)
                {
                    var msgPath = ((EcuConfigRootTreeNode)Root).EcuConfiguration.GetOriginalSwcMsgParams(Entity);
                    // If the tuple or its third item is null, no original was found and the click
                    // does nothing.
                    if (msgPath != null && msgPath.Item3 != null)
                    {
                        SystemViewComponentAccess.SystemView.Locate(((EcuConfigRootTreeNode)Root).EcuConfiguration.SourceSystemRef.Value, msgPath.Item3, true);
                    }
                }
            }
        }

        /// <summary>Handles the Locate In Project Manager.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The RoutedEventArg instance containing the event data.</param>
        private void LocateOriginalInProjectManager(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction("LocateOriginalInPM(EcuConfigurationManager)",
                                                            Resources.LocateOriginalTransaction, UserTransactionType.ReadOnly))
            {
                // Unlike the system manager variant, this handler needs no source-system
                // reference, only the original element from the tuple.
                if (Root is EcuConfigRootTreeNode)
                {
                    var msgPath = ((EcuConfigRootTreeNode)Root).EcuConfiguration.GetOriginalSwcMsgParams(Entity);
                    if (msgPath != null && msgPath.Item3 != null)
                    {
                        ARViewComponentAccess.ARView.Locate(msgPath.Item3, true);
                    }
                }
            }
        }

        /// <summary>Handles the Find Diagrams Click event.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The RoutedEventArgs instance containing the event data.</param>
        private void FindDiagrams_Click(object sender, RoutedEventArgs e)
        {
            DiagramManagerComponentAccess.DiagramManager.ShowDialogFindDiagrams(Entity);
            // Marks the click as handled when event args are given; a null e is allowed.
            if (e != null)
                e.Handled = true;
        }

        /// <summary>
        /// Handles the Type Properties Click event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The RoutedEventArgs instance containing the event data.</param>
        private void TypePropertiesClick(object sender, RoutedEventArgs e)
        {
            using (
                UserTransactionManager.CreateTransaction("TypeProperties(EcuConfigurationManager)",
                                                         Resources.TypePropertiesTransaction,
                                                         UserTransactionType.RemoveData, false, false))
            {
                // Opens the properties dialog for the referenced type in the context of this
                // node's ECU configuration. Nothing happens when no type is set.
                if (Entity.TypeTref != null && Entity.TypeTref.Value != null)
                {
                    var ecuConfiguration = ((EcuConfigRootTreeNode)Root).EcuConfiguration;
                    DialogManagerComponentAccess.DialogManager.ShowDialog(Entity.TypeTref.Value, ecuConfiguration, null);
                }
            }
        }
        #endregion Member methods

        /// <summary>
        /// An explicit interface implementation gives batch deletion the typed entity without
        /// adding another public member.
        /// </summary>
        ISwComponentPrototype ICanBeBatchDeleted<ISwComponentPrototype>.Entity => Entity;
    }
}
