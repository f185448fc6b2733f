/*
 * Presents a port prototype as a node in the ECU configuration tree, with a child node for the
 * port interface the port references. A lazily computed, resettable flag records whether the port
 * is derived from the configuration's source system. That flag blocks interface drops and
 * deletion, and it is handed to each child node together with a RemoveInterfaceTref callback that
 * lets the child clear the reference. When one of the three interface reference properties
 * changes, the flag is reset and loaded children are rebuilt. Dropping one port interface on the
 * node checks it in a read-only transaction and sets it in a model-altering one; context actions
 * locate, delete or search for the port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Helper;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using System.Windows;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototypeSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.RPortPrototypeSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components.PRPortPrototypeSubtypes;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using System.ComponentModel;
using torneTec.SystemDesk.Components.ARView;
using torneTec.SystemDesk.Components.SystemView;
using torneTec.SystemDesk.Components.DiagramManager;



namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    public class PortPrototypeTreeNode: ReferrableTreeNode<IPortPrototype>, ICanBeBatchDeleted<IPortPrototype>
    {
        /// <summary>
        /// Caches ecuConfiguration.IsDerivedFromSourceSystem(Entity); Reset in
        /// EntityPropertyChanged makes the next Value read evaluate it again.
        /// </summary>
        private ResettableLazy<bool> isDerivedElement;

        public PortPrototypeTreeNode(TreeNode owner, IPortPrototype entity)
            : base(owner, entity)
        {
            // Root must be an EcuConfigRootTreeNode, or the cast throws. The configuration is
            // captured once, so the lazy lambda always queries the same configuration object.
            IEcuConfiguration ecuConfiguration = ((EcuConfigRootTreeNode)Root).EcuConfiguration;
            isDerivedElement = new ResettableLazy<bool>(() => ecuConfiguration.IsDerivedFromSourceSystem(Entity));

        }

        /// <summary>
        /// Each check matches one port kind whose reference is set. CreateChild ignores its
        /// argument and inspects Entity again, so the value passed here does not decide which node
        /// is built.
        /// </summary>
        protected override IEnumerable<ITreeNode> GetChildren()
        {
            if ((Entity as IPPortPrototype)?.ProvidedInterfaceTref.Value != null)
                yield return CreateChild((Entity as IPPortPrototype));


            if ((Entity as IRPortPrototype)?.RequiredInterfaceTref.Value != null)
                yield return CreateChild((Entity as IRPortPrototype));


            if ((Entity as IPRPortPrototype)?.ProvidedRequiredInterfaceTref.Value != null)
                yield return CreateChild((Entity as IPRPortPrototype));

        }

        /// <summary>
        /// Tests the provided, required and provided-required references in that order and builds a
        /// node for the first one that is set. Returns null when none is set; GetChildren calls it
        /// only after one of its checks has passed.
        /// </summary>
        protected override ITreeNode CreateChild(IBaseElement port)
        {
            IPPortPrototype pPort = Entity as IPPortPrototype;
            if (pPort?.ProvidedInterfaceTref.Value != null)
            {
                return new PortInterfaceRefTreeNode<IProvidedInterfaceTref>(this, pPort.ProvidedInterfaceTref.Value, isDerivedElement, RemoveInterfaceTref);
            }

            IRPortPrototype rPort = Entity as IRPortPrototype;
            if (rPort?.RequiredInterfaceTref.Value != null)
            {
                return new PortInterfaceRefTreeNode<IRequiredInterfaceTref>(this, rPort.RequiredInterfaceTref.Value, isDerivedElement, RemoveInterfaceTref);
            }

            IPRPortPrototype pRPort = Entity as IPRPortPrototype;
            if (pRPort?.ProvidedRequiredInterfaceTref.Value != null)
            {
                return new PortInterfaceRefTreeNode<IProvidedRequiredInterfaceTref>(this, pRPort.ProvidedRequiredInterfaceTref.Value, isDerivedElement, RemoveInterfaceTref);
            }
            return null;
        }

        /// <summary>
        /// The three names are the interface reference properties of P, R and PR ports. A change to
        /// any of them can alter whether the port counts as derived, so the cached flag is dropped
        /// first.
        /// </summary>
        protected override void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName== "RequiredInterfaceTref" || e.PropertyName == "ProvidedInterfaceTref" || e.PropertyName == "ProvidedRequiredInterfaceTref")
            {
                isDerivedElement.Reset();

                // Children that are not loaded are left alone; loading them later reads the
                // current reference anyway.
                if (IsLoaded)
                {
                    this.UnloadChildren();
                    this.LoadChildren();
                }
            }
            else
            {
                base.EntityPropertyChanged(sender, e);
            }
        }



        /// <summary>
        /// Copy is offered only when the port is not derived, exactly one domain element is
        /// dragged, that element is a port interface, and CheckSetInterface accepts it. The check
        /// runs in a read-only transaction, and the OR keeps any effects base.DragOver already set.
        /// </summary>
        public override void DragOver(System.Windows.DragEventArgs e)
        {
            base.DragOver(e);
            IBaseElement[] items = e.Data.GetDomainElements();
            if (!isDerivedElement.Value)
            {
                if (items != null && items.Length == 1 && items[0] is IPortInterface)
                {
                    using (UserTransactionManager.CreateTransaction("DragOver(EcuConfigurationManager)", Resources.DragOverTransaction, UserTransactionType.ReadOnly, true))
                    {
                        if ((bool)Entity.CheckSetInterface((IPortInterface)items[0]))
                        {
                            e.Effects |= System.Windows.DragDropEffects.Copy;
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handle Drop event; set port interface reference if a port interface is dropped on port item
        /// </summary>
        public override void Drop(System.Windows.DragEventArgs e)
        {
            // base.Drop runs inside the same model-altering transaction as the interface change.
            // The conditions repeat DragOver except CheckSetInterface, and the result of
            // TrySetInterface is not inspected.
            using (UserTransactionManager.CreateTransaction("Drop(EcuConfigurationManager)", Resources.SetPortInterfaceReferenceTransaction, UserTransactionType.AlterModel, true))
            {
                base.Drop(e);
                IBaseElement[] items = e.Data.GetDomainElements();
                if (!isDerivedElement.Value)
                {
                    if (items != null && items.Length == 1 && items[0] is IPortInterface)
                    {
                        Entity.TrySetInterface((IPortInterface)items[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Derived ports cannot be deleted here, and ShowDeleteContextMenuEntry follows this value,
        /// so the menu entry is hidden for them too.
        /// </summary>
        public override bool CanDelete
        {
            get
            {
                return !isDerivedElement.Value;
            }
        }

        public override bool ShowDeleteContextMenuEntry
        {
            get
            {
                return this.CanDelete;
            }
        }

        // Delete Port
        private new void Delete_Click(object sender, RoutedEventArgs e)
        {
            // Deletion is handed to the root node as a one-element array, inside a model-altering
            // transaction.
            using (UserTransactionManager.CreateTransaction("Delete(EcuConfigurationManager)", Properties.Resources.DeleteTransaction, UserTransactionType.AlterModel))
            {
                EcuConfigRootTreeNode rootNode = base.Root as EcuConfigRootTreeNode;
                rootNode.DeletePorts(new IPortPrototype[] { Entity });
            }
        }

        /// <summary>
        /// Locate original in SwcSystemManager
        /// </summary>
        private void LocateOriginalSwcSystemManager(object sender, RoutedEventArgs e)
        {
            // Runs only when the configuration has a source system, because that system is the
            // first argument passed to the system view's Locate.
            using (UserTransactionManager.CreateTransaction("LocateOriginal(EcuConfigurationManager)", Resources.LocateOriginalTransaction, UserTransactionType.AlterModel))
            {
                EcuConfigRootTreeNode rootNode = Root as EcuConfigRootTreeNode;
                if (rootNode != null && rootNode.EcuConfiguration.SourceSystemRef.Value != null)
                {
                    // get the delegation port message parameters as instance ref tuples
                    InstanceRefTuple originalMsgParams = rootNode.EcuConfiguration.GetOriginalDelegationPortMsgParams(Entity);

                    // tuple... (system name, port in SwcSystemManager, port prototype in ARView)
                    if (originalMsgParams != null && originalMsgParams.Item2 != null)
                    {
                        SystemViewComponentAccess.SystemView.Locate(rootNode.EcuConfiguration.SourceSystemRef.Value, originalMsgParams.Item2);
                    }
                }
            }
        }

        /// <summary>
        /// Locate original in ProjectManager
        /// </summary>
        private void LocateOriginalPortProjectManager(object sender, RoutedEventArgs e)
        {
            // Unlike the system view variant, this does not require a source system; it needs only
            // the third tuple item.
            using (UserTransactionManager.CreateTransaction("LocateOriginal(EcuConfigurationManager)", Resources.LocateOriginalTransaction, UserTransactionType.ReadOnly))
            {
                EcuConfigRootTreeNode rootNode = Root as EcuConfigRootTreeNode;
                if (rootNode != null)
                {
                    // get the delegation port message parameters as instance ref tuples
                    InstanceRefTuple originalMsgParams = rootNode.EcuConfiguration.GetOriginalDelegationPortMsgParams(Entity);

                    // tuple... (system name, port in SwcSystemManager, port prototype in ARView)
                    if (originalMsgParams != null && originalMsgParams.Item3 != null)
                    {
                        ARViewComponentAccess.ARView.Locate(originalMsgParams.Item3);
                    }
                }
            }
        }

        /// <summary>
        /// Locate the element in Project Manager
        /// </summary>
        private void Locate_Click(object sender, RoutedEventArgs e)
        {
            // Locates the port entity itself, not its original.
            using (UserTransactionManager.CreateTransaction("LocateElement(EcuConfigurationManager)", Resources.LocateElementTransaction, UserTransactionType.ReadOnly))
            {
                ARViewComponentAccess.ARView.Locate(Entity);
            }
        }

        //remove the interface tref
        internal void RemoveInterfaceTref(IRequiredInterfaceTref interfaceTref)
        {
            // Clears the interface only if the given reference object is the one the port
            // currently holds (reference identity). A callback from a child whose reference has
            // since been replaced therefore does nothing. The overload that runs is picked by the
            // child node's generic type argument.
            IRPortPrototype currentPort = Entity as IRPortPrototype;
            if (currentPort != null && ReferenceEquals(currentPort.RequiredInterfaceTref.Value, interfaceTref))
            {
                currentPort.TrySetInterface(null);
            }
        }
        //remove the interface tref
        internal void RemoveInterfaceTref(IProvidedInterfaceTref interfaceTref)
        {
            IPPortPrototype currentPort = Entity as IPPortPrototype;
            if (currentPort != null && ReferenceEquals(currentPort.ProvidedInterfaceTref.Value, interfaceTref))
            {
                currentPort.TrySetInterface(null);
            }
        }

        //remove the interface tref
        internal void RemoveInterfaceTref(IProvidedRequiredInterfaceTref interfaceTref)
        {
            IPRPortPrototype currentPort = Entity as IPRPortPrototype;
            if (currentPort != null && ReferenceEquals(currentPort.ProvidedRequiredInterfaceTref.Value, interfaceTref))
            {
                currentPort.TrySetInterface(null);
            }
        }

        /// <summary>
        /// removes a tree node from this node
        /// </summary>
        /// <param name="child"></param>
        internal void RemoveTreeNode(ITreeNode child)
        {
            // A null child throws. A node that is not a current child is ignored and not disposed;
            // a removed child is disposed here.
            DoAssert.IfArgumentNull(child, "child");

            if (Children.Contains(child))
            {
                Children.Remove(child);
                child.Dispose();
            }
        }

        private void FindPorts_Click(object sender, RoutedEventArgs e)
        {
            // The null check on e lets this handler be called directly with no event arguments.
            DiagramManagerComponentAccess.DiagramManager.ShowDialogFindDiagrams(Entity);

            if (e != null)
                e.Handled = true;
        }

        #region ICanBeBatchDeleted implementation
        /// <summary>
        /// Explicit implementation for batch deletion; it returns the same port entity as the base
        /// Entity property.
        /// </summary>
        IPortPrototype ICanBeBatchDeleted<IPortPrototype>.Entity
        {
            get
            {
                return Entity;
            }
        }
        #endregion
    }
}
