/*
 * Result node that runs the base step, then looks up or creates the communication folder for its
 * target system and AR path. It adds the imported IPduGroupValue to that folder through
 * TryAddIPduGroup.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
    public class IPduGroupValueResultNode : CommunicationFolderResultNode
    {
        public IPduGroupValueResultNode(IPduGroupValue entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            base.AddEntityToProject(distributor);
            var folder = distributor.CreateOrGetCommunicationFolder(TargetSystem, ArPath);
            int position;
            folder.TryAddIPduGroup((IPduGroupValue)Entity, out position);
        }
    }
}
