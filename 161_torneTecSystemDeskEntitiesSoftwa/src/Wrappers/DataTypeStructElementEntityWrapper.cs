/*
 * Binds a DataTypeStructElement to its property dialog by passing the entity to the shared wrapper
 * base, with nothing else set up here.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataTypeStructElement for its property dialog.</summary>
    public partial class DataTypeStructElementEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElement>
    {
        public DataTypeStructElementEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElement entity)
            : base(entity)
        {
        }

        public static implicit operator DataTypeStructElementEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElement entity)
        {
            // Returns null for a null entity; otherwise a new wrapper each time, never a shared
            // one.
            return entity == null ? null : new DataTypeStructElementEntityWrapper(entity);
        }
    }
}
