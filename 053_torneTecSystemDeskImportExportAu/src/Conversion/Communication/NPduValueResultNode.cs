/*
 * Result node that runs the base step and then places an imported NPduValue into the communication
 * folder for its target system and AR path. The folder is created when missing.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
    class NPduValueResultNode : CommunicationFolderResultNode
    {
        public NPduValueResultNode(NPduValue entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            base.AddEntityToProject(distributor);
            var folder = distributor.CreateOrGetCommunicationFolder(TargetSystem, ArPath);
            int position;
            folder.TryAddNPdu((NPduValue)Entity, out position);
        }
    }
}
