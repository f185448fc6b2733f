/*
 * Declares a typed list of delegation port parts that can also create new entries, with Check
 * overloads that take message containers and optionally an error handling value.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// It inherits both generic and non-generic IList, so an implementer supplies typed and
    /// object-based indexers and Add.
    /// </summary>
    public interface IDelegationPortList : IEntityList<DelegationPortPart>, IList<DelegationPortPart>, ICollection<DelegationPortPart>, IEntityList, System.Collections.IList, IReadOnlyEntityList<DelegationPortPart>, IReadOnlyEntityCollection<DelegationPortPart>, IEnumerable<DelegationPortPart>, IReadOnlyBaseEntityList, IReadOnlyBaseEntityCollection, System.Collections.ICollection, System.Collections.IEnumerable {
        torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart AddNewDelegationPort();
        bool CheckAddNewDelegationPort(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
        /// <summary>
        /// Same as the overload above, but with an ErrorHandlingEnum ahead of the messages.
        /// </summary>
        bool CheckAddNewDelegationPort(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
    }
}
