using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class InternalBehaviourEntity
    {
        /// <summary>
        /// The service needs of this behaviour: the service needs it owns, in the order of its
        /// members.
        /// </summary>
        public IList<ServiceNeed> ServiceNeeds
        {
            get
            {
                List<ServiceNeed> result = new List<ServiceNeed>();
                foreach (object member in this.OwnedMembers)
                {
                    ServiceNeed serviceNeed = member as ServiceNeed;
                    if (serviceNeed != null)
                        result.Add(serviceNeed);
                }
                return result;
            }
        }
    }
}
