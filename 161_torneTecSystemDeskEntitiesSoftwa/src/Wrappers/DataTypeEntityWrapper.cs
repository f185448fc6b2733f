/*
 * Binds a DataType entity to its property dialog; the constructor only passes the entity to the
 * shared wrapper base.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataType for its property dialog.</summary>
    public partial class DataTypeEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType>
    {
        public DataTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType entity)
            : base(entity)
        {
        }

        public static implicit operator DataTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType entity)
        {
            // Null gives null; any other entity gets a newly built wrapper on each conversion.
            return entity == null ? null : new DataTypeEntityWrapper(entity);
        }
    }
}
