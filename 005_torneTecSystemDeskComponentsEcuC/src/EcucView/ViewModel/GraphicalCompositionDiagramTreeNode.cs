/*
 * Tree-list view-model node for one graphical composition diagram in the ECU configuration view.
 * It caches the diagram's name as its label. It listens to the diagram and to its owning
 * composition's default-diagram property so that the label and icon stay current. Renames, deletes
 * and the default-diagram choice become writes on the model. The context menu and the Enter key
 * pass the open, import, export and port-connector actions on to the diagram manager and system
 * configurator services.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Commands;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.SystemDesk.DomainModel.Diagram;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Helper;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    public class GraphicalCompositionDiagramTreeNode : BaseElementTreeNode, IExtendedTreeNode
    {
        /// <summary>
        /// Captured in ConnectEvents so that DisconnectEvents unsubscribes from the same
        /// composition even if the diagram's owner changes in between; it stays null until
        /// ConnectEvents has run.
        /// </summary>
        private ICompositionSwComponentType composition;

        /// <summary>
        /// Gets the diagram.
        /// </summary>
        public IGraphicalCompositionDiagram Entity { get; private set; }

        /// <summary>
        /// Exposes the underlying diagram so that generic tree code can reach the model element.
        /// </summary>
        public override object Tag
        {
            get 
            {
                return Entity;
            }
        }

        public GraphicalCompositionDiagramTreeNode(TreeNode owner, IGraphicalCompositionDiagram entity)
            : base(owner)
        {
            DoAssert.IfArgumentNull(entity, "entity");
            Entity = entity;

            // Seeds the cached label at construction; RefreshData and the name change
            // notifications keep it current afterwards.
            displayName = Entity.Name.Value;
        }

        #region TreeNode

        public override void ConnectEvents()
        {
            base.ConnectEvents();
            // The same handler serves both sources: the diagram raises name changes and the
            // composition's default-diagram property raises "DefaultDiagram".
            Entity.PropertyChanged += new PropertyChangedEventHandler(EntityPropertyChanged);

            composition = Entity.Owner as ICompositionSwComponentType;
            composition.DefaultDiagram.PropertyChanged += new PropertyChangedEventHandler(EntityPropertyChanged);
        }

        public override void DisconnectEvents()
        {
            Entity.PropertyChanged -= new PropertyChangedEventHandler(EntityPropertyChanged);
            // Guards against a disconnect when ConnectEvents never ran, because the field is only
            // assigned there.
            if (composition != null)
            {
                composition.DefaultDiagram.PropertyChanged -= new PropertyChangedEventHandler(EntityPropertyChanged);
            }
            base.DisconnectEvents();
        }

        public override void RefreshData()
        {
            base.RefreshData();
            displayName = Entity.Name.Value;
            // Re-reads the model name and notifies listeners, because the cached field is not
            // bound to the model.
            OnPropertyChanged(() => DisplayName);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Base disposal runs first, while the references are still set, and they are cleared
            // only afterwards.
            Entity = null;
            composition = null;
        }

        public override Guid Id
        {
            get
            {
                return Entity.SdId;
            }
        }

        public override ImageSource ImageSource
        {
            get
            {
                return Entity.ActualWpfImage.Source;
            }
        }

        public override string DisplayName
        {
            get
            {
                // While the label is being edited it shows only the plain name; otherwise, with
                // type information switched on, a diagram named "Main" is shown as "Main (" +
                // ElementType + ")".
                if (!IsEditing && RibbonCommandController.ShowTypeInformationCommand.IsChecked)
                {
                    return base.DisplayName + " (" + Entity.ElementType + ")";
                }
                return base.DisplayName;
            }
            set
            {
                // The rename runs inside a write user transaction, so the model name change is
                // recorded as a single step described by the old and new display names.
                using (UserTransactionManager.CreateTransaction(
                       "SetDisplayName(EcuConfigurationManager)", 
                       string.Format(Properties.Resources.RenameTransaction, DisplayName, value), 
                       UserTransactionType.Write,
                       true, false))
                {
                    Entity.Name.Set(value);
                    base.DisplayName = value;
                }
            }
        }

        protected override bool CheckSetElementName(string value)
        {
            // Accepts any name when the diagram has no owner; otherwise the name must be unique
            // among the owner's elements, and no extra names are excluded.
            return Entity.Owner == null || (bool)ElementNameHelper.CheckUniqueName(Entity.Owner, Entity, (IEnumerable<string>)null);
        }

        #endregion

        #region events

        protected virtual void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Both "Name" and "ShortName" reload the cached label from the model before the
                // change is raised.
                case "Name":
                case "ShortName":
                    displayName = Entity.Name.Value;
                    OnPropertyChanged(() => DisplayName);
                    break;

                case "DefaultDiagram":
                    // A change to the default diagram only makes the view read ImageSource again;
                    // the label is left as it is.
                    OnPropertyChanged(() => ImageSource);
                    break;
            }
        }

        #endregion

        #region ITreeNode Members

        public override bool CanCopy
        {
            get
            {
                return !IsDisposed;
            }
        }

        public override bool CanRename
        {
            get
            {
                // Renaming requires the diagram to be writeable as well as the node not being
                // disposed.
                return !IsDisposed && (bool)Entity.CheckIsWriteable();
            }
        }

        public override bool CanDelete
        {
            get
            {
                return !IsDisposed && (bool)Entity.CheckDelete();
            }
        }

        public override void Delete()
        {
            Entity.DeleteForComfortableAccess();
        }

        #endregion


        private bool IsDefaultDiagram()
        {
            ICompositionSwComponentType owner = Entity.Owner as ICompositionSwComponentType;
            // Compares against the composition's current default diagram by reference; returns
            // false when the owner is not a composition.
            return owner != null && Entity == owner.DefaultDiagram.Value;
        }

        public override void ModifyContextMenu(ItemCollection contextMenuItems)
        {
            base.ModifyContextMenu(contextMenuItems);
            // Shown in bold because "Open" is the same action that ExecuteDefault and the Enter
            // key perform.
            MenuItem menuItem = MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.OpenDiagram, OpenDiagramClick);
            menuItem.FontWeight = FontWeights.Bold;
            // The check mark reflects whether this diagram is currently the composition's default.
            MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.DefaultDiagram, DefaultDiagramClick).IsChecked = IsDefaultDiagram();
            MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.OpenPortConnectorWizard, OpenPortConnectorWizard_Click, ContextMenuIcons.PortConnector).IsEnabled = SystemConfiguratorComponentAccess.SystemConfigurator.MayOpenPortConnector(Entity.Composition);

            MenuHelper.AddSeparator(contextMenuItems);
            MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.ImportDiagram, ImportDiagramClick);
            MenuItem exportName = MenuHelper.AddMenuItem(contextMenuItems, Properties.Resources.ExportDiagramSubItem);
            MenuHelper.AddMenuItem(exportName.Items, Properties.Resources.ExportDiagramAsPng, ExportDiagramAsPngClick);
            MenuHelper.AddMenuItem(exportName.Items, Properties.Resources.ExportDiagramAsXps, ExportDiagramAsXpsClick);
            MenuHelper.AddSeparator(exportName.Items);
            MenuHelper.AddMenuItem(exportName.Items, Properties.Resources.ExportDiagram, ExportDiagramClick);
  
            // The whole export submenu is disabled when the diagram manager reports the diagram as
            // empty; import stays available.
            exportName.IsEnabled = !DiagramManagerComponentAccess.DiagramManager.IsDiagramEmpty(Entity);

            MenuHelper.AddSeparator(contextMenuItems);
        }

        public override void PreviewKeyDown(KeyEventArgs e)
        {
            base.PreviewKeyDown(e);
            // Only a plain Enter opens the diagram; Enter combined with any modifier key is
            // ignored here.
            if (e.Key == Key.Enter && Keyboard.Modifiers == ModifierKeys.None)
            {
                ExecuteDefault();
            }
        }

        public override void ExecuteDefault()
        {
            // Passes null event args; OpenDiagramClick checks for null before it marks the event
            // handled.
            OpenDiagramClick(this, null);
        }

        private void DefaultDiagramClick(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction(
                   "SetDefaultDiagram(EcuConfigurationManager)",
                   Properties.Resources.SetDefaultDiagramTransaction,
                   UserTransactionType.Write,
                   true, false))
            {
                ICompositionSwComponentType composition = Entity.Owner as ICompositionSwComponentType;
                // Sets the default only when it differs, so clicking the already checked entry
                // leaves the model unchanged and clears nothing.
                if (composition != null && Entity != composition.DefaultDiagram.Value)
                {
                    composition.DefaultDiagram.Set(Entity);
                }
            }
        }

        private void OpenDiagramClick(object sender, RoutedEventArgs e)
        {
            EcuConfigRootTreeNode root = Root as EcuConfigRootTreeNode;
            // Opens the diagram only when the tree root is an ECU configuration root, whose
            // configuration is passed for both context arguments.
            if (root != null) DiagramManagerComponentAccess.DiagramManager.OpenGraphicalServiceConnectionDiagram(Entity as IGraphicalServiceConnectionDiagram, root.EcuConfiguration, root.EcuConfiguration, true);
            if (e != null) e.Handled = true;
        }

        private void ExportDiagramClick(object sender, RoutedEventArgs e)
        {
            DiagramManagerComponentAccess.DiagramManager.ExportDiagram(Entity, true);
        }

        private void ExportDiagramAsPngClick(object sender, RoutedEventArgs e)
        {
            DiagramManagerComponentAccess.DiagramManager.ExportCompositionDiagramAsPng(Entity);
        }

        private void ExportDiagramAsXpsClick(object sender, RoutedEventArgs e)
        {
            DiagramManagerComponentAccess.DiagramManager.ExportCompositionDiagramAsXps(Entity);
        }

        private void ImportDiagramClick(object sender, RoutedEventArgs e)
        {
            DiagramManagerComponentAccess.DiagramManager.ImportDiagram(Entity, true);
        }
        #region IExtendedTreeNode

        public bool ShowDeleteContextMenuEntry
        {
            get
            {
                return true;
            }
        }

        public void AddPropertiesContextMenuEntry(ItemCollection contextMenuItems)
        {
        }

        public IEnumerable<IBaseElement> GetValidationElements()
        {
            List<IBaseElement> result = DiagramManagerComponentAccess.DiagramManager.GetDiagramElementsForValidation(Entity, null);

            // Returns a new empty list instead of null when the diagram manager yields nothing, so
            // callers can enumerate the result without a check.
            if (result != null && result.Any())
            {
                return result;
            }
            return new List<IBaseElement>();
        }

        public IHelpContext GetHelpContext()
        {
            return Entity.GetHelpContext();
        }

        private void OpenPortConnectorWizard_Click(object sender, RoutedEventArgs e)
        {
            SystemConfiguratorComponentAccess.SystemConfigurator.OpenPortConnectorWizard(Entity);
            if (e != null) e.Handled = true;
        }

        public bool CanSortChildTreeNodes
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region IDdMoveable

        public bool CanMove
        {
            get
            {
                return false;
            }
        }

        #endregion
    }
}
