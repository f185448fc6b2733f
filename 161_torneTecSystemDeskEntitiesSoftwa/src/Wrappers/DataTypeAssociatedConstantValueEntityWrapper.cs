/*
 * Binds a DataTypeAssociatedConstantValue to its property dialog; the constructor only hands the
 * entity to the shared wrapper base.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataTypeAssociatedConstantValue for its property dialog.</summary>
    public partial class DataTypeAssociatedConstantValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Variables.DataTypeAssociatedConstantValue>
    {
        public DataTypeAssociatedConstantValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Variables.DataTypeAssociatedConstantValue entity)
            : base(entity)
        {
        }

        public static implicit operator DataTypeAssociatedConstantValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Variables.DataTypeAssociatedConstantValue entity)
        {
            // A null entity converts to null, and every other conversion creates a fresh wrapper,
            // so wrappers of the same entity are separate objects.
            return entity == null ? null : new DataTypeAssociatedConstantValueEntityWrapper(entity);
        }
    }
}
