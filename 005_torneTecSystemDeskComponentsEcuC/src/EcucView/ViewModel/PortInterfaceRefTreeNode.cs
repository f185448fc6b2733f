/*
 * Generic reference node for a port interface whose delete, remove and locate options depend on
 * whether the element is derived.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel.Treenodes;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.Core.Helper;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Helper;
using System;
using System.Windows.Controls;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    internal class PortInterfaceRefTreeNode<TPortInterface> : TypeRefTreeNode<TPortInterface> where TPortInterface : class, IPortInterface
    {
        /// <summary>
        /// Read on every query, so the derived state can change without rebuilding the node.
        /// </summary>
        private readonly IValueProvider<bool> isDerivedElement;

        /// <summary>
        /// Derived elements cannot be deleted or removed, and the delete menu entry disappears with
        /// them.
        /// </summary>
        public override bool CanDelete => !isDerivedElement.Value;

        public override bool CanRemove => !isDerivedElement.Value;

        public override bool ShowDeleteContextMenuEntry => CanDelete;

        /// <summary>
        /// Locating targets the element itself when it is not derived, and its type when it is.
        /// </summary>
        protected override bool CanLocateElementProjectManager => !isDerivedElement.Value;

        protected override bool CanLocateTypeProjectManager => isDerivedElement.Value;

        public PortInterfaceRefTreeNode(TreeNode owner, TPortInterface entity, IValueProvider<bool> isDerivedElement, Action<TPortInterface> removeFunc) : base(owner, entity, removeFunc)
        {
            this.isDerivedElement = isDerivedElement;
        }
    }
}
