/*
 * Result node that runs the base step, then looks up or creates the communication folder for its
 * target system and AR path. It adds the imported MultiplexedIPduValue to that folder through
 * TryAddMultiplexedIPdu.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
    public class MultiplexedIPduValueResultNode : CommunicationFolderResultNode
    {
        public MultiplexedIPduValueResultNode(MultiplexedIPduValue entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            base.AddEntityToProject(distributor);
            var folder = distributor.CreateOrGetCommunicationFolder(TargetSystem, ArPath);
            int position;
            folder.TryAddMultiplexedIPdu((MultiplexedIPduValue)Entity, out position);
        }
    }
}
