/*
 * Wraps a ConversionWithTable entity through the generic base and supplies an implicit conversion
 * from the entity type, declaring no members of its own here.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ConversionWithTable for its property dialog.</summary>
    public partial class ConversionWithTableEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ConversionWithTable>
    {
        public ConversionWithTableEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ConversionWithTable entity)
            : base(entity)
        {
        }

        public static implicit operator ConversionWithTableEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ConversionWithTable entity)
        {
            // Null stays null; otherwise a new wrapper is made for each conversion.
            return entity == null ? null : new ConversionWithTableEntityWrapper(entity);
        }
    }
}
