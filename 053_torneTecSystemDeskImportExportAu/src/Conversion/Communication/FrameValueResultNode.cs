/*
 * Result node that adds an imported frame to the communication folder for its target system and AR
 * path. It picks the TryAdd method from the entity's runtime type.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
    public class FrameValueResultNode : CommunicationFolderResultNode
    {
        public FrameValueResultNode(FrameValue entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            base.AddEntityToProject(distributor);
            var folder = distributor.CreateOrGetCommunicationFolder(TargetSystem, ArPath);
            int position;
            // The LIN event-triggered and sporadic checks come first in the else-if chain, so an
            // entity matching one of them never reaches TryAddFrame. An entity that matches none
            // of the three tests is not added.
            if (Entity is LinEventTriggeredFrameValue)
                folder.TryAddLinEventTriggeredFrame((LinEventTriggeredFrameValue)Entity, out position);
            else if (Entity is LinSporadicFrameValue)
                folder.TryAddLinSporadicFrame((LinSporadicFrameValue)Entity, out position);
            else if (Entity is FrameValue)
                folder.TryAddFrame((FrameValue)Entity, out position);
        }
    }
}
