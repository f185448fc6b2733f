// Stand-in for the modelling tool's domain model: the base of every model entity.
using System;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>A model entity with its identity and deletion notice.</summary>
    public interface IBaseElement
    {
        Guid SdId { get; }

        event EventHandler NotifyDeleted;
    }
}
