/*
 * Wraps an ECU instance, reached through a fibex element reference conditional, as an item for a
 * tree-view popup selection. The constructor stores both references and subscribes to the
 * instance's deletion and property-change events, and Dispose removes those subscriptions and
 * clears both references. Display name and tooltip read the instance's short name and AUTOSAR path
 * inside a user transaction, and both return an empty string once the item is disposed or the
 * instance is deleted. Two items are equal when they hold equal conditionals and equal instances.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeViewPopupEdit;
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    public class EcuInstanceSelectionItem : BaseSelectionItem, ICloneable
    {
        #region Properties
        internal IFibexElementRefConditional FibexElementRefConditional { get; private set; }

        internal IEcuInstance EcuInstance { get; private set; }
        public override IBaseElement Entity => EcuInstance;

        public override string DisplayName
        {
            get
            {
                using (UserTransactionManager.CreateTransaction("GetDisplayName(EcuConfigurationManager)", Resources.GetDisplayNameTransaction))
                {
                    // The checks run left to right, so a disposed item, whose EcuInstance was set
                    // to null in Dispose, returns early before any member of the instance is read.
                    if (IsDisposed || EcuInstance == null || EcuInstance.IsDeleted)
                    {
                        return string.Empty;
                    }

                    return EcuInstance.ShortName.Value;
                }
            }
        }

        public override string ToolTip
        {
            get
            {
                using (UserTransactionManager.CreateTransaction("GetToolTip(EcuConfigurationManager)", Resources.GetToolTipTransaction))
                {
                    if (IsDisposed || EcuInstance == null || EcuInstance.IsDeleted)
                    {
                        return string.Empty;
                    }

                    return EcuInstance.AUTOSARPathName;
                }
            }
        }

        public override ImageSource ImageSource => EcuInstance.ActualWpfImage.Source;
        #endregion

        #region Constructors
        public EcuInstanceSelectionItem(IFibexElementRefConditional fibexElementRefConditional, IEcuInstance ecuInstance)
        {
            DoAssert.IfArgumentNull(fibexElementRefConditional, nameof(fibexElementRefConditional));
            if (ecuInstance == null)
            {
                throw new ArgumentNullException(nameof(ecuInstance));
            }

            FibexElementRefConditional = fibexElementRefConditional;
            EcuInstance = ecuInstance;
            // The instance's event lists hold references to this item until Dispose removes the
            // same two handlers.
            ecuInstance.NotifyDeleted += OnNotifyDeleted;
            ecuInstance.PropertyChanged += OnElementPropertyChanged;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Handlers are detached before EcuInstance is cleared, because afterwards the
                // instance can no longer be reached through this item; base disposal runs only on
                // this disposing path and comes last.
                EcuInstance.NotifyDeleted -= OnNotifyDeleted;
                EcuInstance.PropertyChanged -= OnElementPropertyChanged;
                EcuInstance = null;
                FibexElementRefConditional = null;
                base.Dispose(disposing);
            }
        }

        #region object members
        public object Clone()
        {
            // MemberwiseClone makes a shallow copy that shares the conditional and instance and
            // adds no event subscriptions of its own; it compares equal to the original.
            return MemberwiseClone();
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
            {
                return true;
            }
            else if (obj is EcuInstanceSelectionItem other
                && FibexElementRefConditional.Equals(other.FibexElementRefConditional)
                && EcuInstance.Equals(other.EcuInstance))
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }
}
