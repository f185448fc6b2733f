/*
 * Shows a BSW internal behavior as a node in the ECU configuration tree, whose children are the
 * implementations listed in the behavior's Implementations followed by its module entities.
 * Children are produced lazily by GetChildren, which hands each element to CreateChild to pick the
 * node type. Deleting, importing variables and dropping implementations each run inside a user
 * transaction. Locating an element first defers to the base class, then walks up from the element
 * to an enclosing implementation linked to this behavior and expands the path to its node. Drag
 * and drop links implementations to this behavior by setting their behavior reference.
 */
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using torneTec.SystemDesk.Components.VariableDescriptionServices.ExportedTypes;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    /// <summary>
    /// Represents the Bsw internal behavior
    /// </summary>
    internal sealed class BswInternalBehaviorTreeNode : ReferrableTreeNode<IBswInternalBehavior>,
        ICanBeBatchDeleted<IBswInternalBehavior>
    {
        #region ctor
        /// <summary>
        /// Base constructor
        /// </summary>
        /// <param name="owner">The owner tree node</param>
        /// <param name="entity">A bsw internal behavior</param>
        internal BswInternalBehaviorTreeNode (TreeNode owner, IBswInternalBehavior entity)
            : base(owner, entity)
        {
            ConnectEvents();
        }
        #endregion

        #region IBatchDeleteCapable
        /// <summary>
        /// Gives batch deletion the same entity that the base node wraps.
        /// </summary>
        IBswInternalBehavior ICanBeBatchDeleted<IBswInternalBehavior>.Entity
        {
            get { return Entity; }
        }
        #endregion

        #region BaseTreeNode override
        /// <summary>
        /// Implementations are yielded before module entities, so the tree always lists them in
        /// that order.
        /// </summary>
        protected override IEnumerable<ITreeNode> GetChildren()
        {
            foreach (IBswImplementation c in Entity.Implementations)
            {
                yield return CreateChild(c);
            }
            foreach (IBswModuleEntity c in Entity.Entitys)
            {
                yield return CreateChild(c);
            }
        }

        /// <summary>
        /// Only implementations and module entities get nodes; any other element type yields null.
        /// </summary>
        protected override ITreeNode CreateChild(IBaseElement baseElement)
        {
            IBswImplementation bswImplementation = baseElement as IBswImplementation;
            if (bswImplementation != null)
            {
                // The lambda given to the node clears the implementation's behavior reference, so
                // it unlinks the implementation from this behavior rather than deleting it.
                return new ImplementationRefTreeNode(
                    this,
                    bswImplementation,
                    implementation => ((IBswImplementation)implementation).BehaviorRef.Set(null));
            }
            IBswModuleEntity entity = baseElement as IBswModuleEntity;
            if (entity != null)
            {
                return new IdentifiableTreeNode(this, entity);
            }
            return null;
        }
        #endregion

        #region Delete

        public override void Delete()
        {
            // Groups the deletion of the behavior into one atomic transaction.
            using (UserTransactionManager.CreateTransaction(
                "Delete(EcuConfigurationManager)",
                Resources.DeleteTransaction,
                UserTransactionType.Atomic))
            {
                Entity.DeleteForComfortableAccess();
            }
        }

        #endregion

        #region Commands

        private object AddNewImplementation()
        {
            // The new implementation is created in the package that owns the behavior, not inside
            // the behavior itself.
            var bswImplementation = Entity.OwningPackage.Elements.AddNewBswImplementation();
            // Setting the behavior reference is what links the new implementation to this
            // behavior.
            bswImplementation.BehaviorRef.Set(Entity);
            return bswImplementation;
        }

        private ElementCheckResult CheckAddNewImplementation()
        {
            // Runs the package-level check that belongs to the package-level add in
            // AddNewImplementation.
            return Entity.OwningPackage.Elements.CheckAddNewBswImplementation();
        }

        private void StartVariableImport(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction(
                "StartVariableImport",
                Resources.ImportVariablesTransaction,
                UserTransactionType.Atomic,
                false))
            {
                VariableDescriptionServicesComponentAccess.VariableDescriptionServices.ImportA2LFileInteractive(Entity);
            }
            // Marks the routed event handled once the transaction is disposed, so no other handler
            // processes it.
            e.Handled = true;
        }

        private object AddNewBswSchedulableEntity()
        {
            // Unlike implementations, schedulable entities are added directly to the behavior's
            // own Entitys collection.
            return Entity.Entitys.AddNewBswSchedulableEntity();
        }

        #endregion

        #region Locate

        #region ReferrableTreeNode Override

        public override ITreeNode LocateElement(object element, bool exactMatch)
        {
            // A match from the base class wins; the implementation search below runs only when it
            // finds nothing.
            ITreeNode result = base.LocateElement(element, exactMatch);
            if (result != null)
            {
                return result;
            }
            IBaseElement baseElement = element as IBaseElement;
            if (baseElement == null)
            {
                return null;
            }
            // For an element owned somewhere below an implementation, this returns that
            // implementation, so locating the inner element selects the implementation's node
            // here.
            IBswImplementation implementation = TryGetBswImlementationForLocate(baseElement);

            // Implementations linked to another behavior are ignored, since this node would not
            // list them.
            if ((implementation != null) && (implementation.BehaviorRef.Value == Entity))
            {
                // Implementation nodes are matched by their Tag, which is expected to hold the
                // implementation they were built from.
                var node = Children.OfType<ImplementationRefTreeNode>().FirstOrDefault(child => child.Tag == implementation);
                if (node != null)
                {
                    ExpandOwners(node);
                    return node;
                }
            }
            return null;
        }

        private IBswImplementation TryGetBswImlementationForLocate(IBaseElement baseElement)
        {
            // The element itself counts if it is already an implementation.
            IBswImplementation result = baseElement as IBswImplementation;
            if (result != null)
            {
                return result;
            }
            // The climb up the owner chain stops at a package or at an element with no owner, so
            // elements directly in packages return null.
            if (baseElement.Owner != null && !(baseElement.Owner is IARPackage))
            {
                return TryGetBswImlementationForLocate(baseElement.Owner);
            }
            return null;
        }

        /// <summary>
        /// Recurses upward only while the owner is collapsed, then expands on the way back, from
        /// the highest collapsed ancestor down to the node itself.
        /// </summary>
        private void ExpandOwners(ITreeNode treeNode)
        {
            if (treeNode.Owner != null && !treeNode.Owner.IsExpanded)
            {
                ExpandOwners(treeNode.Owner);
            }
            treeNode.IsExpanded = true;
        }

        #endregion

        #endregion

        #region Dragging and Dropping

        public override void DragOver(DragEventArgs e)
        {
            // The base handling runs first; this override only sets a link effect when a suitable
            // implementation is present.
            base.DragOver(e);

            // Determine dropped elements
            IBaseElement[] dropElements = DragDropHelper.GetDomainElements(e.Data);

            // We accept a bsw implementation that is not yet mapped to this behavior
            if (dropElements != null && dropElements.Length > 0)
            {
                using (UserTransactionManager.CreateTransaction(
                    "DragOver(EcuConfigurationManager)",
                    Resources.DragOverTransaction))
                {
                    // Example: an implementation in the same AUTOSAR root that is mapped to
                    // another behavior is still accepted here, and Drop then asks the user before
                    // remapping it.
                    if (dropElements.Any(
                        item =>
                        item is IBswImplementation
                        &&
                        ((IBswImplementation)item).RootAutosar.Equals(Entity.RootAutosar)
                        &&
                        !Entity.Implementations.Contains((IBswImplementation)item)))
                    {
                        e.Effects = DragDropEffects.Link;
                        e.Handled = true;
                    }
                }
            }
        }


        public override void Drop(DragEventArgs e)
        {
            // All remappings from one drop share a single atomic transaction.
            using (UserTransactionManager.CreateTransaction(
                "Drop(EcuConfigurationManager)",
                Resources.SetBehaviorReferenceTransaction,
                UserTransactionType.Atomic))
            {
                try
                {

                    // Determine dropped elements
                    IBaseElement[] dropElements = DragDropHelper.GetDomainElements(e.Data);
                    if (dropElements != null && dropElements.Length > 0)
                    {
                        foreach (var implementation in dropElements.OfType<IBswImplementation>())
                        {
                            // Implementations already in this behavior are skipped, so dropping
                            // them again changes nothing.
                            if (!Entity.Implementations.Contains(implementation))
                            {
                                // An unmapped implementation is linked at once; one mapped
                                // elsewhere is relinked only if the user answers Yes to the
                                // confirmation message.
                                if (implementation.BehaviorRef.Value == null
                                    || Messages.EcuConfigurationManagerMessages.ImplementationAlreadyMappedMessage(
                                        implementation,
                                        implementation.BehaviorRef.Value,
                                        this.Entity).Submit().Display() == torneTec.Common.MessageHandler.DialogResultCode.Yes)
                                {
                                    // and accept the element
                                    implementation.BehaviorRef.Set(this.Entity);
                                }
                            }
                        }
                    }
                }
                catch (Exception e1)
                {
                    // The full stack trace goes only to the log file, while the user sees just the
                    // exception message.
                    Messages.EcuConfigurationManagerMessages.ExceptionErrorMessageToLogFile(e1.Message + e1.StackTrace).Submit();
                    Messages.EcuConfigurationManagerMessages.ExceptionErrorMessage(e1.Message).Submit();
                }
                // The event is marked handled whether the drop succeeded or raised an exception.
                e.Handled = true;
            }
        }
        #endregion
    }
}
