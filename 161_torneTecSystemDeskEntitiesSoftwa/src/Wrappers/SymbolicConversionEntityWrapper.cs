/*
 * Wraps a SymbolicConversion in a BaseEntityWrapper subtype, with the constructor handing the
 * entity to the base. The implicit conversion lets a SymbolicConversion be passed where this
 * wrapper is expected: null becomes null, and anything else becomes a new wrapper on each
 * conversion.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over SymbolicConversion for its property dialog.</summary>
    public partial class SymbolicConversionEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.SymbolicConversion>
    {
        public SymbolicConversionEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.SymbolicConversion entity)
            : base(entity)
        {
        }

        public static implicit operator SymbolicConversionEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.SymbolicConversion entity)
        {
            return entity == null ? null : new SymbolicConversionEntityWrapper(entity);
        }
    }
}
