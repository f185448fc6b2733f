/*
 * Wraps an OperationArgument from InterfaceElements for its property dialog. Its DataType,
 * MinValue and MaxValue properties come from the Forwarded part.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over OperationArgument for its property dialog.</summary>
    public partial class OperationArgumentEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgument>
    {
        public OperationArgumentEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgument entity)
            : base(entity)
        {
        }

        public static implicit operator OperationArgumentEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgument entity)
        {
            // Null converts to null, and any other argument is wrapped in a newly created
            // instance.
            return entity == null ? null : new OperationArgumentEntityWrapper(entity);
        }
    }
}
