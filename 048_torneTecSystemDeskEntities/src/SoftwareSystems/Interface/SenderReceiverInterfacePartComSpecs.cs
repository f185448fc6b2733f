using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    /// <summary>
    /// The data element com spec lists of the part (plain lists, in SoftwareSystemMembers.cs) go with the part's working copy:
    /// the shallow copy a dialog edits starts with the part's com specs, and updating the part from the copy
    /// (Apply/OK) takes the copy's com specs over, as the owned entities are taken over.
    /// </summary>
    public partial class SenderReceiverInterfacePart
    {
        protected override void InitializeShallowCopy(EntityBase source)
        {
            base.InitializeShallowCopy(source);
            CopyComSpecs(source as SenderReceiverInterfacePart);
        }

        internal override void DeepUpdateWithProtocol(EntityBase sourceEntity, IUpdateProtocol protocol)
        {
            base.DeepUpdateWithProtocol(sourceEntity, protocol);
            if (sourceEntity != this)
            {
                CopyComSpecs(sourceEntity as SenderReceiverInterfacePart);
            }
        }

        private void CopyComSpecs(SenderReceiverInterfacePart source)
        {
            if (source != null)
            {
                Replace(this.providedDataElementComSpecs, source.providedDataElementComSpecs);
                Replace(this.requiredDataElementComSpecs, source.requiredDataElementComSpecs);
            }
        }

        private static void Replace<T>(List<T> target, List<T> source)
        {
            target.Clear();
            target.AddRange(source);
        }
    }
}
