/*
 * View-model base for nodes in the ECU configuration tree that wrap a referrable domain entity. It
 * allows cut, copy, paste and rename, and it shows the entity type beside the name while the
 * ribbon's type-information toggle is checked. The properties dialog opens from the default
 * action, from the context menu or from Alt+Enter. The node subscribes to the entity's deletion
 * notice, so deleting the entity removes and disposes the node; Dispose drops that subscription.
 * Subclasses supply children through CreateChild, and sibling order comes from a sorting cache
 * keyed by the owner, falling back to alphabetical order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Commands;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    public abstract class ReferrableTreeNode<TReferrableEntity>  : torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl.ReferrableTreeNode<TReferrableEntity>, IExtendedTreeNode where TReferrableEntity : class, IReferrable
    {
        public override bool HasDefaultMenu
        {
            get
            {
                return true;
            }
        }

        public override bool CanCut
        {
            get
            {
                return true;
            }
        }

        public override bool CanCopy
        {
            get
            {
                return true;
            }
        }

        public override bool CanPaste
        {
            get
            {
                return true;
            }
        }

        public override bool CanRename
        {
            get
            {
                return true;
            }
        }

        protected ReferrableTreeNode(TreeNode owner, TReferrableEntity entity)
            : base(owner, entity)
        {
     
            // Entity must already be non-null here. Dispose removes this handler; without that,
            // the entity would keep a disposed node reachable.
            Entity.NotifyDeleted += EntityOnNotifyDeleted;
        }

        protected override void Dispose(bool disposing)
        {
            Entity.NotifyDeleted -= EntityOnNotifyDeleted;
            base.Dispose(disposing);
        }
        
        
        /// <summary>
        /// The Contains check skips removal when the node is already detached. Dispose then
        /// unsubscribes the handler, so a repeated notice cannot reach this node again.
        /// </summary>
        protected virtual void EntityOnNotifyDeleted(object sender, EventArgs eventArgs)
        {
            //try to remove  from treeview
            if (this.Owner.Children.Contains(this))
            {
                this.Owner.Children.Remove(this);
            }

            this.Dispose();
        }

        public override string DisplayName
        {
            get
            {
                // While renaming, the plain name is returned, so the editor never shows or writes
                // back the suffix. For example, name Foo with element type Bar displays as "Foo
                // (Bar)".
                if (!base.IsEditing && RibbonCommandController.ShowTypeInformationCommand.IsChecked)
                {
                    return base.DisplayName + " (" + Entity.ElementType + ")";
                }

                return base.DisplayName;
            }
            set
            {
                base.DisplayName = value;
            }
        }

        public virtual bool ShowDeleteContextMenuEntry
        {
            get {
                return true;
            }
        }
   
        public virtual void AddPropertiesContextMenuEntry(ItemCollection contextMenuItems)
        {
            // A separator is added only after existing non-separator items, which avoids a leading
            // or doubled separator.
            if (contextMenuItems.Count > 0 && !(contextMenuItems[contextMenuItems.Count - 1] is Separator))
            {
                MenuHelper.AddSeparator(contextMenuItems);
            }

            MenuItem item = MenuHelper.AddMenuItem(contextMenuItems, Resources.Properties, new RoutedEventHandler(this.PropertiesClick), null, Resources.PropertiesGesture);
            // Properties is bolded as the default entry only when HasDefaultAction is false.
            if (!HasDefaultAction)
            {
                item.FontWeight = FontWeights.Bold;
            }
        }

        public IEnumerable<IBaseElement> GetValidationElements()
        {
            // Only this node's entity is returned; child nodes are not included.
            return new List<TReferrableEntity> { Entity };
        }

        public IHelpContext GetHelpContext()
        {
            return this.Entity.GetHelpContext();
        }

        protected void PropertiesClick(object sender, RoutedEventArgs e)
        {
            this.OpenProperties(e);
        }
     
        private void OpenProperties(RoutedEventArgs e = null)
        {
            // Throws InvalidCastException if the tree root is not an EcuConfigRootTreeNode.
            var ecuConfiguration = ((EcuConfigRootTreeNode)this.Root).EcuConfiguration;
            DialogManagerComponentAccess.DialogManager.ShowDialog(this.Entity, ecuConfiguration);

            // e is null when the call comes from ExecuteDefault, so there is no event to mark as
            // handled.
            if (e != null)
                e.Handled = true;
        }

        public override void PreviewKeyDown(KeyEventArgs e)
        {
            base.PreviewKeyDown(e);

            // Alt+Enter
            if (e.Key == Key.System && Keyboard.Modifiers == ModifierKeys.Alt && (Keyboard.GetKeyStates(Key.Enter) & KeyStates.Down) == KeyStates.Down)
            {
                this.OpenProperties(e);
                e.Handled = true;
            }
        }
     
        protected override void AddChildElement(object entity)
        {
            // Entities that are not IBaseElement arrive as null. The base CreateChild returns
            // null, so no child is added unless a subclass overrides it.
            var child = this.CreateChild(entity as IBaseElement);
            if (child != null)
            {
                this.Children.Add(child);
            }
        }

        protected virtual ITreeNode CreateChild(IBaseElement baseElement)
        {
            return null;
        }
        
        public override void ExecuteDefault()
        {
            base.ExecuteDefault();
            this.OpenProperties();           
        }

        protected void LocateElementHandler(object sender, RoutedEventArgs e)
        {
            // The locate call runs inside a named user transaction, which the using block disposes
            // when the call returns.
            using (UserTransactionManager.CreateTransaction("LocateElement(EcuConfigurationManager)", Resources.LocateElementTransaction))
            {
                ARViewComponentAccess.ARView.Locate(this.Entity);
            }
        }

        protected void LocateInAutosarProjectFiles(object sender, RoutedEventArgs e)
        {
            AutosarSerializerComponentAccess.AutosarSerializer.LocateInAutosarProjectFiles(Entity);

            e.Handled = true;
        }

        protected override IList<Guid> GetSorting(IBaseElement owner)
        {
            // A custom order cached for this owner in the EcucValue view wins. Otherwise children
            // are sorted by DisplayName: children B and A give [A.Id, B.Id].
            IList<Guid> sorting = SortingCache.GetSorting(owner, CustomSortingElementViewIdEnum.EcucValue);
            if (sorting == null)
            {
                sorting = this.Children.OrderBy(child => child.DisplayName).Select(child => child.Id).ToList();
            }

            return sorting;
        }

        protected override void SetSorting(IBaseElement owner, IList<Guid> children)
        {
            SortingCache.SetSorting(owner, CustomSortingElementViewIdEnum.EcucValue, children);
        }

        public bool CanSortChildTreeNodes => true;

        public virtual bool CanMove
        {
            get
            {
                var owner = this.Owner as IExtendedTreeNode;
                // Moving is allowed when the owner is not an IExtendedTreeNode or lets its
                // children be sorted. Because CanSortChildTreeNodes is always true here, a node
                // under another such node can always move.
                return owner == null || owner.CanSortChildTreeNodes;
            }
        }
    }
}
