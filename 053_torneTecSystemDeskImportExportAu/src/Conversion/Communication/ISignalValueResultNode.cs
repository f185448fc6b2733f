/*
 * Result node that runs the base step and then places an imported ISignalValue into the
 * communication folder for its target system and AR path. The folder is created when missing.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
    public class ISignalValueResultNode : CommunicationFolderResultNode
    {
        public ISignalValueResultNode(ISignalValue entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            base.AddEntityToProject(distributor);
            // Both SystemSignal result nodes read this node's TargetSystem after preconfiguring
            // it.
            var folder = distributor.CreateOrGetCommunicationFolder(TargetSystem, ArPath);
            int position;
            folder.TryAddISignal((ISignalValue)Entity, out position);
        }
    }
}
