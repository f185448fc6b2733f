/*
 * Two reference tree nodes built on TypeRefTreeNode, one for implementations and one for internal
 * behaviors. Both allow removal, which is carried out through the removeFunc callback they pass to
 * the base class. The first enables locating the element in the project manager, and the second
 * enables plain element locating.
 */
using System;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    internal class ImplementationRefTreeNode : TypeRefTreeNode<IImplementation>
    {
        protected override bool CanLocateElementProjectManager
        {
            get { return true; }
        }
  
        public override bool CanRemove
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The callback receives the referenced implementation and decides how the reference is
        /// dropped from its holder.
        /// </summary>
        public ImplementationRefTreeNode(TreeNode owner, IImplementation entity, Action<IImplementation> removeFunc)
            : base(owner, entity, removeFunc)
        {
        }
    }
    
    internal class InternalBehaviorRefTreeNode : TypeRefTreeNode<IInternalBehavior>
    {
        protected override bool CanLocateElement
        {
            get { return true; }
        }

        public override bool CanRemove
        {
            get
            {
                return true;
            }
        }

        public InternalBehaviorRefTreeNode(TreeNode owner, IInternalBehavior entity, Action<IInternalBehavior> removeFunc)
            : base(owner, entity, removeFunc)
        {
        }
    }
}
