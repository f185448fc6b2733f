/*
 * Binds a DataTypeValue to its property dialog by giving the entity to the shared wrapper base.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataTypeValue for its property dialog.</summary>
    public partial class DataTypeValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue>
    {
        public DataTypeValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue entity)
            : base(entity)
        {
        }

        public static implicit operator DataTypeValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue entity)
        {
            // Null stays null; any other value produces a new wrapper each time it is converted.
            return entity == null ? null : new DataTypeValueEntityWrapper(entity);
        }
    }
}
