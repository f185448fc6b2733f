/*
 * Result node for an imported SystemSignalValue. It adds the signal to its communication folder
 * and takes its target system from a referring ISignalValueResultNode. During distribution it also
 * redirects the signal's data type. SetDataTypeNode has to be called before Distribute for that
 * redirect to take place.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
    public class SystemSignalValueResultNode : CommunicationFolderResultNode
    {
        /// <summary>
        /// Node of the data type the signal refers to, set by SetDataTypeNode. While it is null,
        /// Distribute leaves the data type alone.
        /// </summary>
        private PackageEntityNode referencedNode = null;

        public SystemSignalValueResultNode(SystemSignalValue entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        internal override void Distribute(ArDistributor arDistributor)
        {
            // When the data type node has a ReplacePartner, the signal is given that partner as
            // its data type in place of the imported one.
            if (referencedNode != null && referencedNode.ReplacePartner != null)
            {
                ((SystemSignalValue)ThisEntity).SetDataTypeInstance((DataType)referencedNode.ReplacePartner);
            }
            // If this signal has a ReplacePartner itself, that partner's DataType is cleared
            // before the base distribution runs.
            if (ReplacePartner != null)
            {
                ((SystemSignalValue)ReplacePartner).DataType = null;
            }
            base.Distribute(arDistributor);
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            base.AddEntityToProject(distributor);
            var folder = distributor.CreateOrGetCommunicationFolder(TargetSystem, ArPath);
            int position;
            folder.TryAddSystemSignal((SystemSignalValue)Entity, out position);
        }

        internal override bool PreconfigureTarget(ArDistributor distributor)
        {
            foreach (var referrence in referencedBy)
            {
                if (referrence is ISignalValueResultNode)
                {
                    referrence.PreconfigureTarget(distributor);
                    SetTargetSystem(((ISignalValueResultNode)referrence).TargetSystem, ((ISignalValueResultNode)referrence).TargetSystemNode);
                    // Both the target system and the target are taken from the first referring
                    // ISignalValueResultNode. The method then returns at once and skips the base
                    // fallback.
                    SetTarget(((ISignalValueResultNode)referrence).TargetSystem, ((ISignalValueResultNode)referrence).TargetSystemNode, false, distributor);

                    return false;
                }
            }
            // Unlike the group node, this node does not call SetTarget after the base fallback.
            if (TargetSystem == null)
            {
                base.PreconfigureTarget(distributor);
            }
            return false;
        }
        /// <summary>
        /// This must be called before Distribute, because Distribute reads referencedNode.
        /// </summary>
        internal void SetDataTypeNode(PackageEntityNode node)
        {
            referencedNode = node;
        }
    }
}
