using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel.Treenodes;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    /// <summary>
    /// Represents a element of type <see cref="IAtomicSwComponentType"/>
    /// and its children in ECU configuration manager's <see cref="TreeListViewModel"/>.
    /// </summary>
    public class AtomicSwComponentTypeTreeNode : ReferrableTreeNode<IAtomicSwComponentType>, ICanBeBatchDeleted<IAtomicSwComponentType>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AtomicSwComponentTypeTreeNode"/> class.
        /// </summary>
        /// <param name="owner">The owner of this tree.</param>
        /// <param name="entity">The corresponding <see cref="IAtomicSwComponentType"/> element.</param>
        public AtomicSwComponentTypeTreeNode(TreeNode owner, IAtomicSwComponentType entity) : base(owner, entity)
        {
        }

        /// <summary>
        /// Overrides the displayname property changed if longname has changed too
        /// </summary>
        protected override void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Base handling runs first, then a short-name change is forwarded to a BSW module
            // folder owner.
            base.EntityPropertyChanged(sender, e);

            // Longname or shortname changed -> tell BSWModuleFolderNode to update displayname
            if (Owner is BswModuleFolderTreeNode folder && e.PropertyName.Equals("ShortName"))
            {
                // The folder's display name depends on this component's short name.
                folder.UpdateDisplayName();
            }
        }

        /// <summary>
        /// Creates a child tree node for the specified element.
        /// </summary>
        protected override ITreeNode CreateChild(IBaseElement baseElement)
        {
            // Only internal behaviours and ports get child nodes; any other element yields null.
            if (baseElement is ISwcInternalBehavior internalBehavior)
            {
                return new SwcInternalBehaviorTreeNode(this, internalBehavior);
            }

            if (baseElement is IPortPrototype port)
            {
                return new PortPrototypeTreeNode(this, port);
            }

            return null;
        }

        /// <summary>
        /// Gets the list of all child elements.
        /// </summary>
        protected override IEnumerable<ITreeNode> GetChildren()
        {
            // Behaviours are listed before ports, which sets the child order in the tree.
            foreach (var element in Entity.InternalBehaviors)
            {
                yield return CreateChild(element);
            }

            foreach (var port in Entity.Ports)
            {
                yield return CreateChild(port);
            }
        }

        /// <summary>
        /// Gets a value, which indicates whether the context menu entry 'Delete' is shown by this tree node,.
        /// If set to false, the <see cref="RemoveCommand"/> can be implemented in a derived class.
        /// </summary>
        public override bool ShowDeleteContextMenuEntry => true;

        /// <summary>
        /// Executes the menu entry 'OpenComponentDiagram'.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">The event arguments.</param>
        private void OpenComponentDiagram_Click(object sender, RoutedEventArgs e)
        {
            // Diagrams open inside the ECU configuration context only when the tree's root is an
            // ECU configuration root; otherwise no configuration is passed.
            if (Root is EcuConfigRootTreeNode ecuRoot && ecuRoot != null)
            {
                DiagramManagerComponentAccess.DiagramManager.OpenGraphicalComponentDiagram(Entity, ecuRoot.EcuConfiguration);
            }
            else
            {
                DiagramManagerComponentAccess.DiagramManager.OpenGraphicalComponentDiagram(Entity, null);
            }

            if (e != null)
            {
                // Marking the event handled stops it from bubbling further; a null argument is
                // tolerated for direct calls.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Locates the element.
        /// </summary>
        private void Locate_Click(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction("LocateElement(EcuConfigurationManager)", Resources.LocateElementTransaction))
            {
                ARViewComponentAccess.ARView.Locate(Entity, true);
            }
        }

        /// <summary>
        /// Locates the element in the tree.
        /// </summary>
        public override ITreeNode LocateElement(object element, bool exactMatch)
        {
            // The node itself is tried first, then each child recursively.
            var result = base.LocateElement(element, exactMatch);

            if (result != null)
            {
                return result;
            }

            foreach (var child in Children)
            {
                var resultChild = child.LocateElement(element, exactMatch);
                if (resultChild != null)
                {
                    // The node is expanded on the path to a match found in a child, so the located
                    // node becomes visible.
                    this.IsExpanded = true;
                    return resultChild;
                }
            }
            return null;
        }

        IAtomicSwComponentType ICanBeBatchDeleted<IAtomicSwComponentType>.Entity => this.Entity;

        #region CanAddChild

        private object AddInternalBehavior()
        {
            // Each add method returns the new element created by the owning collection.
            return Entity.InternalBehaviors.AddNew(true);
        }

        private object AddPPort()
        {
            return Entity.Ports.AddNewPPortPrototype(true);
        }

        private object AddRPort()
        {
            return Entity.Ports.AddNewRPortPrototype(true);
        }

        private object AddPRPort()
        {
            return Entity.Ports.AddNewPRPortPrototype(true);
        }

        #endregion        
    }
}
