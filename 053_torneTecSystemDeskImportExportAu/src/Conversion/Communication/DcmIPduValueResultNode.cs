/*
 * Result node that runs the base step and then places an imported DcmIPduValue into the
 * communication folder for its target system and AR path. The folder is created if it does not
 * exist yet.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
    public class DcmIPduValueResultNode : CommunicationFolderResultNode
    {
        public DcmIPduValueResultNode(DcmIPduValue entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            base.AddEntityToProject(distributor);
            // The folder is keyed by the target system and the AR path.
            var folder = distributor.CreateOrGetCommunicationFolder(TargetSystem, ArPath);
            int position;
            folder.TryAddDcmIPdu((DcmIPduValue)Entity, out position);
        }
    }
}
