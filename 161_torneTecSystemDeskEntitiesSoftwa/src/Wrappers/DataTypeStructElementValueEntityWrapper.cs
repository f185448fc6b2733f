/*
 * Binds a DataTypeStructElementValue to its property dialog; the constructor does nothing beyond
 * passing the entity to the shared wrapper base.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataTypeStructElementValue for its property dialog.</summary>
    public partial class DataTypeStructElementValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElementValue>
    {
        public DataTypeStructElementValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElementValue entity)
            : base(entity)
        {
        }

        public static implicit operator DataTypeStructElementValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElementValue entity)
        {
            // A null entity yields null instead of a wrapper; each other call makes a new wrapper,
            // so two conversions never return the same object.
            return entity == null ? null : new DataTypeStructElementValueEntityWrapper(entity);
        }
    }
}
