/*
 * Puts a library ScalingElement behind IScalingEntityWrapper, so one dialog can handle it and a
 * ScalingValue alike. ScalingTypeObject returns the entity while ScalingValueObject is always
 * null, the reverse of ScalingValueEntityWrapper, which tells a caller holding only the interface
 * which kind it has. Both conversions read and write the entity directly, while Unit changes only
 * through SetUnit.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over a library scaling (ScalingElement, the element the scaling dialog opens for) for its property dialog.</summary>
    public partial class ScalingTypeEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingElement>, IScalingEntityWrapper
    {
        public ScalingTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingElement entity)
            : base(entity)
        {
        }

        public static implicit operator ScalingTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingElement entity)
        {
            // Null gives null; otherwise a new wrapper.
            return entity == null ? null : new ScalingTypeEntityWrapper(entity);
        }
    
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingElement ScalingTypeObject
        {
            get { return EditableEntity; }
        }

        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue ScalingValueObject
        {
            // Always null, since this wrapper holds a scaling element, not a value.
            get { return null; }
        }

        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion PhysToInternalConversion
        {
            get { return EditableEntity.PhysToInternalConversion; }
            // The setter assigns straight to the entity with no check.
            set { EditableEntity.PhysToInternalConversion = value; }
        }

        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion InternalToPhysConversion
        {
            get { return EditableEntity.InternalToPhysConversion; }
            set { EditableEntity.InternalToPhysConversion = value; }
        }

        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.IUnit Unit
        {
            // No setter; changes go through SetUnit so a rejected unit can be reported.
            get { return EditableEntity.Unit; }
        }

        /// <summary>Sets the unit (null removes it); a unit the scaling rejects leaves its message under "Unit".</summary>
        public void SetUnit(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit unit)
        {
            // TrySetUnit's result goes to the base's HandleErrorProvider with the key "Unit", the
            // same text as the property name.
            HandleErrorProvider(EditableEntity.TrySetUnit(unit), "Unit");
        }
}
}
