/*
 * Gives the dialog read access to a value's embedded data type and scaling, and hands removal and
 * creation of either straight to the entity, returning its results unchanged. None of these
 * members raises a property change, so DataType and Scaling show a new or removed value only when
 * they are read again.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataTypeValuePropertiesEntityWrapper
    {
        /// <summary>The entity's DataType.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue DataType
        {
            get { return EditableEntity.DataType; }
        }

        /// <summary>Calls the entity's RemoveDataType.</summary>
        public global::System.Boolean RemoveDataType()
        {
            // Returns the entity's own success flag as is, unlike
            // DataTypePropertiesEntityWrapper.RemoveDataType, which returns nothing and clears
            // through its setter.
            return EditableEntity.RemoveDataType();
        }

        /// <summary>Calls the entity's RemoveScaling.</summary>
        public global::System.Boolean RemoveScaling()
        {
            return EditableEntity.RemoveScaling();
        }

        /// <summary>The entity's Scaling.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue Scaling
        {
            get { return EditableEntity.Scaling; }
        }

        /// <summary>Calls the entity's SetNewDataType.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue SetNewDataType()
        {
            return EditableEntity.SetNewDataType();
        }

        /// <summary>Calls the entity's SetNewScaling.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue SetNewScaling()
        {
            return EditableEntity.SetNewScaling();
        }
    }
}
