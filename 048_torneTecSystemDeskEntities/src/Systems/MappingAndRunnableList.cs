using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Systems
{
    /// <summary>
    /// What a system keeps per ECU: the mapping of software components to the ECU, the runnables
    /// mapped there (with their component) and the internal-behaviour selections used there.
    /// </summary>
    public class MappingAndRunnableList
    {
        private readonly DictBase<Runnable, AtomicSoftwareComponentValue> runnables = new DictBase<Runnable, AtomicSoftwareComponentValue>();
        private readonly ObjectReferenceList iSelections = new ObjectReferenceList(System.Guid.NewGuid());

        public SwCompToEcuMapping Mapping { get; set; }

        public DictBase<Runnable, AtomicSoftwareComponentValue> Runnables
        {
            get { return runnables; }
        }

        public ObjectReferenceList ISelections
        {
            get { return iSelections; }
        }
    }
}
