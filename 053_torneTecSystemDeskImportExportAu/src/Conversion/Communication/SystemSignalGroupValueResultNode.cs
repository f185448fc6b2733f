/*
 * Result node that adds an imported SystemSignalGroupValue to its communication folder. It picks
 * its target system from the nodes listed in referencedBy, so those references must be recorded
 * before PreconfigureTarget runs. Whichever way the system is found, SetTarget is then applied
 * with it.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
    public class SystemSignalGroupValueResultNode : CommunicationFolderResultNode
    {
        public SystemSignalGroupValueResultNode(SystemSignalGroupValue entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            base.AddEntityToProject(distributor);
            var folder = distributor.CreateOrGetCommunicationFolder(TargetSystem, ArPath);
            int position;
            folder.TryAddSystemSignalGroup((SystemSignalGroupValue)Entity, out position);
        }

        /// <summary>
        /// The first referencing ISignalValueResultNode is preconfigured and provides the target
        /// system, so the group lands in the same system as its signal.
        /// </summary>
        internal override bool PreconfigureTarget(ArDistributor distributor)
        {
            // Only the first ISignalValueResultNode in referencedBy counts; later ones and other
            // kinds of referrer are passed over.
            foreach (var referrence in referencedBy)
            {
                if (referrence is ISignalValueResultNode)
                {
                    referrence.PreconfigureTarget(distributor);
                    SetTargetSystem(((ISignalValueResultNode)referrence).TargetSystem, ((ISignalValueResultNode)referrence).TargetSystemNode);
                    break;
                }
            }

            // The base selection is used when no ISignalValueResultNode refers to the group, or
            // when the one found has no system of its own.
            if (TargetSystem == null)
            {
                base.PreconfigureTarget(distributor);
            }
            
            // Unlike SystemSignalValueResultNode, SetTarget runs on every path here, including
            // after the base fallback. The method always returns false.
            SetTarget(TargetSystem, TargetSystemNode, false, distributor);
            return false;
        }
    }
}
