using System;
using DevExpress.Utils;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    /// <summary>Node for a referenced type entity.</summary>
	internal class TypeRefTreeNode <TEntityRef> : EntityRefTreeNode<TEntityRef> where TEntityRef : class, IReferrable
    {
        private Action<TEntityRef> RemoveFunc { get; }

        /// <summary>Initializes a new instance of the <see cref="TypeRefTreeNode{TEntityRef}"/> class.</summary>
        /// <param name="owner">The owner.</param>
        /// <param name="entity">The entity.</param>
        /// <param name="removeFunc">The action that removes the reference.</param>
        public TypeRefTreeNode(TreeNode owner, [NotNull] TEntityRef entity, [NotNull] Action<TEntityRef> removeFunc) : base(owner, entity)
        {
            // Delete calls RemoveFunc unconditionally, so a null action is rejected here.
            DoAssert.IfArgumentNull(removeFunc, nameof(removeFunc));
            RemoveFunc = removeFunc;
        }

        /// <summary>Deletes this instance without implicit asking for the removal.</summary>
        public override void Delete()
        {
            using (UserTransactionManager.CreateTransaction("Remove(EcConfigurationManager)",
                Resources.DeleteTransaction, UserTransactionType.RemoveData, true, false))
            {
                // The node does not delete the referenced entity; the owner-supplied action
                // decides what removal means, usually clearing a reference.
                RemoveFunc(Entity);
            }
        }
    }
}
