using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class AtomicSoftwareComponentValue
    {
        /// <summary>
        /// The IDE project configuration of the component: the one kept on the type of the part
        /// this value is an instance of; null without part, type or configuration.
        /// </summary>
        public IdeProjectConfig IdeProjectConfigData
        {
            get
            {
                AtomicSoftwareComponentPart part;
                if (this.CheckGetAtomicSoftwareComponentEntityPart(new EntityMessageContainer[0])
                    && this.AtomicSoftwareComponentEntityPart.TryTargetAs<AtomicSoftwareComponentPart>(out part)
                    && part != null && part.AtomicSoftwareComponentEntityType != null)
                {
                    return part.AtomicSoftwareComponentEntityType.IdeProjectConfigData;
                }
                return null;
            }
        }

        /// <summary>
        /// Called by an owned internal behaviour whose implementation list changed: the set of
        /// implementations under the component changed, so listeners of the component's
        /// internal behaviours are told (as the component type tells its own listeners).
        /// </summary>
        internal void ImplementationListChanged(InternalBehaviourEntityValue internalBehaviour)
        {
            NotifyPropertyChanged("InternalBehaviours");
        }
    }
}
