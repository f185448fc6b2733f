/*
 * Tree node for identifiable entities that reuses all of the referrable-node behaviour and adds
 * support for batch deletion.
 */
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Commands;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    public sealed class IdentifiableTreeNode : ReferrableTreeNode<IIdentifiable>, ICanBeBatchDeleted<IIdentifiable>
    {
        public IdentifiableTreeNode(TreeNode owner, IIdentifiable entity)
            : base(owner, entity)
        {
        }

        /// <summary>
        /// Explicit implementation, so batch-delete code reaches the node's entity only through the
        /// interface.
        /// </summary>
        IIdentifiable ICanBeBatchDeleted<IIdentifiable>.Entity => this.Entity;
    }
}
