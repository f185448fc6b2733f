/*
 * Presents a SWC-BSW mapping as a tree node with up to two children: one for the referenced SWC
 * internal behavior and one for the referenced BSW internal behavior. Each child gets a callback
 * that clears the reference it shows. Changes to either reference property rebuild loaded
 * children. A single dragged internal behavior from the same AUTOSAR root is accepted on drag-over
 * and stored in the matching reference on drop, inside a model-altering transaction that logs and
 * reports any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Helper;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using System.ComponentModel;
using System.Diagnostics;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    public sealed class SwcBswMappingTreeNode : ReferrableTreeNode<ISwcBswMapping>, ICanBeBatchDeleted<ISwcBswMapping>
    {
        public SwcBswMappingTreeNode(TreeNode owner, ISwcBswMapping entity)
            : base(owner, entity)
        {
        }

        /// <summary>
        /// Only the two behavior reference properties cause a rebuild, and only when children are
        /// loaded; every other property change goes to the base handling.
        /// </summary>
        protected override void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SwcBehaviorRef" || e.PropertyName == "BswBehaviorRef")
            {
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
        /// Each callback ignores its behavior argument and clears its own reference, SWC or BSW,
        /// whatever behavior is passed.
        /// </summary>
        protected override IEnumerable<ITreeNode> GetChildren()
        {
            if (Entity.SwcBehaviorRef.Value != null)
                yield return new InternalBehaviorRefTreeNode(this, Entity.SwcBehaviorRef.Value,
                    (IInternalBehavior behavior) => { Entity.SwcBehaviorRef.Set(null); });
            

            if (Entity.BswBehaviorRef.Value != null)
                yield return new InternalBehaviorRefTreeNode(this, Entity.BswBehaviorRef.Value,
                    (IInternalBehavior behavior) => { Entity.BswBehaviorRef.Set(null); });

        }


        //DragOver Method added for Drag&Drop parts
        public override void DragOver(System.Windows.DragEventArgs e)
        {
            // The SWC behavior test runs first and returns early when it matches. Both tests
            // require the dropped behavior to share this mapping's RootAutosar and differ from the
            // behavior already referenced. Effects is assigned here, replacing whatever
            // base.DragOver set.
            base.DragOver(e);
            IBaseElement[] items = e.Data.GetDomainElements();
            if (items != null && items.Length == 1)
            {
                using (UserTransactionManager.CreateTransaction("DragOver(EcuConfigurationManager)", Resources.DragOverTransaction, UserTransactionType.ReadOnly, true))
                {
                    var droppedElement = items.First();
                    ISwcInternalBehavior droppedSwcBehavior = droppedElement as ISwcInternalBehavior;
                    if (droppedSwcBehavior != null && droppedSwcBehavior.RootAutosar.Equals(this.Entity.RootAutosar) &&
                        !droppedSwcBehavior.Equals(Entity.SwcBehaviorRef.Value))
                    {
                        e.Effects = System.Windows.DragDropEffects.Copy;
                        e.Handled = true;
                        return;
                    }

                    IBswInternalBehavior droppedBswBehavior = droppedElement as IBswInternalBehavior;
                    if (droppedBswBehavior != null && droppedBswBehavior.RootAutosar.Equals(this.Entity.RootAutosar) &&
                        !droppedBswBehavior.Equals(Entity.BswBehaviorRef.Value))
                    {
                        e.Effects = System.Windows.DragDropEffects.Copy;
                        e.Handled = true;
                    }
                }
            }
        }

        public override void Drop(System.Windows.DragEventArgs e)
        {
            // Drop does not repeat the root or equality checks from DragOver and does not call
            // base.Drop. Any single dropped SWC or BSW internal behavior is written to the
            // matching reference. e.Handled is set even when nothing matched or an exception was
            // caught.
            using (UserTransactionManager.CreateTransaction("Drop(EcuConfigurationManager)", Resources.SetBehaviorReferenceTransaction, UserTransactionType.AlterModel, true))
            {
                try
                {
                    IBaseElement[] items = e.Data.GetDomainElements();

                    if (items != null && items.Length == 1)
                    {
                        ISwcInternalBehavior behavior = items.First() as ISwcInternalBehavior;
                        if (behavior != null)
                        {
                            Entity.SwcBehaviorRef.Set(behavior);
                        }

                        IBswInternalBehavior behavior1 = items.First() as IBswInternalBehavior;
                        if (behavior1 != null)
                        {
                            Entity.BswBehaviorRef.Set(behavior1);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The log file receives the message plus stack trace; the user message shows
                    // only the exception message.
                    EcuConfigurationManagerMessages.ExceptionErrorMessageToLogFile(ex.Message + ex.StackTrace).Submit();
                    EcuConfigurationManagerMessages.ExceptionErrorMessage(ex.Message).Submit();
                }

                e.Handled = true;
            }
        }

        #region ICanBeBatchDeleted implementation
        /// <summary>
        /// Explicit implementation for batch deletion; it returns the same mapping entity as the
        /// base Entity property.
        /// </summary>
        ISwcBswMapping ICanBeBatchDeleted<ISwcBswMapping>.Entity
        {
            get
            {
                return Entity;
            }
        }
        #endregion
    }
}
