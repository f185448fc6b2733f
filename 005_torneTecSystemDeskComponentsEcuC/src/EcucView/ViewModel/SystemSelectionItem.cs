using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeViewPopupEdit;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    /// <summary>
    /// Item that represents the instance 'System'.
    /// </summary>
    public class SystemSelectionItem : BaseSelectionItem
    {
        #region Properties
        /// <summary>
        /// Gets the represented system.
        /// </summary>
        public ISystem System { get; private set; }

        public override IBaseElement Entity => System;

        public override string DisplayName
        {
            get
            {
                using (UserTransactionManager.CreateTransaction("GetDisplayName(EcuConfigurationManager)", Resources.GetDisplayNameTransaction))
                {
                    if (IsDisposed || System == null || System.IsDeleted)
                    {
                        return string.Empty;
                    }

                    return System.ShortName.Value;
                }
            }
        }

        public override string ToolTip
        {
            get
            {
                using (UserTransactionManager.CreateTransaction("GetToolTip(EcuConfigurationManager)", Resources.GetToolTipTransaction))
                {
                    if (IsDisposed || System == null || System.IsDeleted)
                    {
                        return string.Empty;
                    }

                    return System.AUTOSARPathName;
                }
            }
        }

        public override ImageSource ImageSource => System.ActualWpfImage.Source;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemSelectionItem"/> class.
        /// </summary>
        /// <param name="system">The system that should be represented.</param>
        public SystemSelectionItem(ISystem system)
        {
            if (system == null)
            {
                throw new ArgumentNullException(nameof(system));
            }

            System = system;
            // The system item starts expanded so its ECU instance children are visible right away.
            IsExpanded = true;
            system.NotifyDeleted += OnNotifyDeleted;
            system.PropertyChanged += OnElementPropertyChanged;

            // Monitor FibexElement collection changes to react on deletions of EcuInstance elements explicitly
            // When deleting an EcuInstance the change is not propagated to the 'old' Viewmodel so it shows a deleted element
            // There doesn't occur a notifyDeleted event so we need to monitor this explicitly
            (system.FibexElements as INotifyCollectionChanged).CollectionChanged += FibexElementsOnCollectionChanged;
        }

        /// <summary>
        /// Notifies mappings that refer to ECU instances which have left the system's FIBEX element
        /// list.
        /// </summary>
        private void FibexElementsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The sender must be the system itself. Before any children exist, there is nothing to
            // invalidate.
            if (!(sender is ISystem system) || Children == null)
            {
                return;
            }

            // Updates all other EcuConfiguration Tags which may point to the EcuInstance
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                // A snapshot of the ECU instances that currently have child items; only those can
                // have a dependent mapping.
                var ecuInstances = Children.OfType<EcuInstanceSelectionItem>().Select(es => es.EcuInstance).ToList();
                // Removed entries are conditional references, so the ECU instance is reached
                // through FibexElementRef.Value. Other element types are skipped.
                foreach (var ecuInstance in e.OldItems.OfType<IFibexElementRefConditional>().Select(cond => cond.FibexElementRef.Value)
                                                 .OfType<IEcuInstance>().ToList())
                {
                    if (ecuInstances.Contains(ecuInstance))
                    {
                        // found an EcuInstance item dependending on a deleted EcuInstance item.
                        FireMappingInvalid(ecuInstance);
                    }
                }
            }

            // A Reset carries no OldItems, so every child is compared with the system's current
            // element list instead.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Reset is more sensitiv to fire because a Ecu item can be deleted even when another appended at the same index.
                var forSystem = (ISystem)sender;
                // Left lazy, so the children are read while iterating, and FireMappingInvalid must
                // not change Children.
                var childEcuInstances = Children.OfType<EcuInstanceSelectionItem>().Select(es => es.EcuInstance);
                var currEcuInstances = forSystem.FibexElements.Select(cond => cond.FibexElementRef.Value)
                                                  .OfType<IEcuInstance>().ToList();

                foreach (var target in childEcuInstances)
                {
                    if (!currEcuInstances.Contains(target))
                    {
                        FireMappingInvalid(target);
                    }
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose must undo all three subscriptions made in the constructor, including the
                // cast collection-changed handler.
                System.NotifyDeleted -= OnNotifyDeleted;
                System.PropertyChanged -= OnElementPropertyChanged;
                (System.FibexElements as INotifyCollectionChanged).CollectionChanged -= FibexElementsOnCollectionChanged;

                base.Dispose(disposing);
            }
        }
    }
}
