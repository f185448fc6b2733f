/*
 * Binds a DataTypeAssociatedConstant to its property dialog by handing the entity to the shared
 * wrapper base, which holds it for the wrapper's properties.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataTypeAssociatedConstant for its property dialog.</summary>
    public partial class DataTypeAssociatedConstantEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Variables.DataTypeAssociatedConstant>
    {
        public DataTypeAssociatedConstantEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Variables.DataTypeAssociatedConstant entity)
            : base(entity)
        {
        }

        public static implicit operator DataTypeAssociatedConstantEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Variables.DataTypeAssociatedConstant entity)
        {
            // Null maps to null rather than to a wrapper around nothing; each conversion builds a
            // new wrapper, so converting one entity twice gives two distinct objects.
            return entity == null ? null : new DataTypeAssociatedConstantEntityWrapper(entity);
        }
    }
}
