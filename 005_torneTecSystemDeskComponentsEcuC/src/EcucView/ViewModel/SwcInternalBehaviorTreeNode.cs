/*
 * A tree node for a software component's internal behavior. It lists the implementations that
 * refer to the behavior and the behavior's runnables as children, and handles deletion, locating
 * and drag-and-drop of implementations. GetChildren builds the children through CreateChild,
 * implementations first and runnables after; any other element type gives null. Dragging
 * implementations from the same AUTOSAR root onto the node offers a move. Dropping them points
 * their behavior reference at this behavior, asking first when a reference is already set. When
 * the base search fails, LocateElement finds the implementation that owns the searched element and
 * expands the path to that child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core.Helper;
using torneTec.SystemDesk.Components.VariableDescriptionServices;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    /// <summary>Node for the <see cref="ISwcInternalBehavior"/> entity.</summary>
	internal class SwcInternalBehaviorTreeNode : ReferrableTreeNode<ISwcInternalBehavior>
                                                , ICanBeBatchDeleted<ISwcInternalBehavior>
    {
        /// <summary>Initializes a new instance of the <see cref="SwcInternalBehaviorTreeNode"/> class.</summary>
        /// <param name="owner">The owner.</param>
        /// <param name="entity">The entity.</param>
        internal SwcInternalBehaviorTreeNode(TreeNode owner, ISwcInternalBehavior entity) : base(owner, entity)
        {
        }

        /// <summary>Create a child node.</summary>
        /// <param name="baseElement">The base element.</param>
        protected override ITreeNode CreateChild(IBaseElement baseElement)
        {
            // Runnables get a plain identifiable node.
            if (baseElement is IRunnableEntity runnableEntity)
            {
                return new IdentifiableTreeNode(this, runnableEntity);
            }

            if (baseElement is ISwcImplementation swcImplementation)
            {
                // The action handed to the child node clears the implementation's behavior
                // reference. It unlinks the implementation from this behavior and does not delete
                // the implementation element.
                return new ImplementationRefTreeNode(this, swcImplementation, (implementation) =>
                    ((ISwcImplementation)implementation).BehaviorRef.Set(null));
            }

            // Other element types get no node, and GetChildren yields that null unchanged.
            return null;
        }

        /// <summary>Gets the children.</summary>
        protected override IEnumerable<ITreeNode> GetChildren()
        {
            // Implementations are listed before runnables. The sequence is lazy, so it reads the
            // current collections each time it is enumerated.
            foreach (var implementation in Entity.Implementations)
            {
                yield return CreateChild(implementation);
            }

            foreach (var runnable in Entity.Runnables)
            {
                yield return CreateChild(runnable);
            }
        }

        /// <summary>Deletes this instance without implicit asking for the removal.</summary>
        public override void Delete()
        {
            using (UserTransactionManager.CreateTransaction("Delete(EcuConfigurationManager)",
                                                            Resources.DeleteTransaction,
                                                            UserTransactionType.RemoveData, true, false))
            {
                Entity.DeleteForComfortableAccess();
            }
        }

        #region Communication

        /// <summary>Adds new implementation.</summary>
        private object AddNewImplementation()
        {
            // The new implementation is created in the package that owns this behavior. It is then
            // linked to this behavior through its behavior reference.
            var swcImplementation = Entity.OwningPackage.Elements.AddNewSwcImplementation(true);
            swcImplementation.BehaviorRef.Set(Entity);

            return swcImplementation;
        }

        /// <summary>Checks the efficiency of adding implementation.</summary>
        private ElementCheckResult CheckAddNewImplementation()
        {
            // Asks the same package collection that AddNewImplementation uses whether a new
            // implementation may be added there.
            return Entity.OwningPackage.Elements.CheckAddNewSwcImplementation();
        }

        /// <summary>Starts the variable import.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void StartVariableImport(object sender, RoutedEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction("StartVariableImport",
                       Resources.ImportVariablesTransaction,
                       UserTransactionType.RemoveData, false, false))
            {
                ((IAccessVariableDescriptionServices)VariableDescriptionServicesComponentAccess
                    .VariableDescriptionServices).ImportA2LFileInteractive(Entity);
            }

            // The click is marked handled after the import transaction has closed.
            e.Handled = true;
        }
        #endregion 


        /// <inheritdoc/>
        public override ITreeNode LocateElement(object element, bool exactMatch)
        {
            // The base search runs first. Only when it finds nothing is the element mapped to an
            // implementation.
            if (base.LocateElement(element, exactMatch) is ITreeNode node)
                return node;

            // Anything that is not a base element cannot be mapped and gives null.
            if (element is not IBaseElement baseElement)
                return null;

            var locateImplementation = TryGetSwcImlementationForLocate(baseElement);

            if (locateImplementation != null && locateImplementation.BehaviorRef.Value == Entity)
            {
                var implementationTreeNode = Children.OfType<ImplementationRefTreeNode>().FirstOrDefault(child => child.Tag == locateImplementation);
                if (implementationTreeNode != null)
                {
                    // The owners are expanded so the found node is visible in the tree.
                    ExpandOwners(implementationTreeNode);
                    return implementationTreeNode;
                }
            }
            return null;
        }

        /// <summary>Gets the implementation that is or owns the given element.</summary>
        private ISwcImplementation TryGetSwcImlementationForLocate(IBaseElement baseElement)
        {
            return baseElement switch
            {
                ISwcImplementation implement => implement,
                _ when baseElement.Owner != null && baseElement.Owner is not IARPackage => TryGetSwcImlementationForLocate(baseElement.Owner),
                _ => null
            };
        }

        /// <summary>Expands the given node and all its collapsed owners.</summary>
        private void ExpandOwners(ITreeNode treeNode)
        {
            // The recursion climbs until it meets an owner that is already expanded or has no
            // owner. It then expands from the topmost collapsed owner down to the given node.
            if (treeNode.Owner is not null && !treeNode.Owner.IsExpanded)
            {
                ExpandOwners(treeNode.Owner);
            }

            treeNode.IsExpanded = true;
        }

        /// <inheritdoc/>
        public override void DragOver(DragEventArgs e)
        {
            base.DragOver(e);

            var droppedElements = e.Data.GetDomainElements();
            // There is nothing to check when the drag data holds no domain elements.
            if(droppedElements?.Any() != true)
                return;

            using (UserTransactionManager.CreateTransaction("DragOver(EcuConfigurationManager)", 
                       Resources.DragOverTransaction, UserTransactionType.ReadOnly, true, false))
            {
                // A move is offered if at least one dragged implementation is in the same AUTOSAR
                // root and is not yet an implementation of this behavior. Otherwise the effects
                // set by the base stay unchanged.
                if (droppedElements.Any(item => item is ISwcImplementation implementation &&
                                                implementation.RootAutosar.Equals(Entity.RootAutosar) &&
                                                !Entity.Implementations.Contains(implementation)))
                {
                    e.Effects = DragDropEffects.Move;
                    e.Handled = true;
                }
            }
        }

        /// <inheritdoc/>
        public override void Drop(DragEventArgs e)
        {
            using (UserTransactionManager.CreateTransaction("Drop(EcuConfigurationManager)",
                       Resources.SetBehaviorReferenceTransaction,
                       UserTransactionType.RemoveData, true, false))
            {
                try
                {
                    var droppedElements = e.Data.GetDomainElements();
                    if (droppedElements?.Length > 0)
                    {
                        foreach (var implement in droppedElements.OfType<ISwcImplementation>())
                        {
                            // Implementations already linked to this behavior are skipped.
                            if (!Entity.Implementations.Contains(implement))
                            {
                                // An implementation with no behavior is linked directly. One
                                // mapped to another behavior is relinked only if the user answers
                                // Yes to the message.
                                if (implement.BehaviorRef.Value == null ||
                                    EcuConfigurationManagerMessages.
                                        ImplementationAlreadyMappedMessage(implement, implement.BehaviorRef.Value,
                                                                            Entity).Submit().Display() == torneTec.Common.MessageHandler.DialogResultCode.Yes)
                                {
                                    implement.BehaviorRef.Set(Entity);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is written to the log file with its stack trace and also shown
                    // as an error message. The drop is still marked handled afterwards.
                    EcuConfigurationManagerMessages.
                        ExceptionErrorMessageToLogFile(ex.Message + ex.StackTrace).Submit();
                    EcuConfigurationManagerMessages.ExceptionErrorMessage(ex.Message).Submit();
                }

                e.Handled = true;
            }
        }

        /// <inheritdoc/>
        ISwcInternalBehavior ICanBeBatchDeleted<ISwcInternalBehavior>.Entity => Entity;

        // Resharper disable once UnusedMember.Global
        private object fx()
        {
            // Adds a new runnable to this behavior and returns it.
            return Entity.Runnables.AddNew(true);
        }
    }
}
