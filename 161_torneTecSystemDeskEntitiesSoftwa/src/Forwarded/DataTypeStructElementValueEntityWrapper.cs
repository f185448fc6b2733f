namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataTypeStructElementValueEntityWrapper
    {
        /// <summary>The entity's DataTypeName.</summary>
        public global::System.String DataTypeName
        {
            get { return EditableEntity.DataTypeName; }
        }

        /// <summary>The entity's LocalMaxValue.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit? LocalMaxValue
        {
            get { return EditableEntity.LocalMaxValue; }
            set { EditableEntity.LocalMaxValue = value; }
        }

        /// <summary>The entity's LocalMinValue.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit? LocalMinValue
        {
            get { return EditableEntity.LocalMinValue; }
            set { EditableEntity.LocalMinValue = value; }
        }

        /// <summary>Calls the entity's SetNewDataType.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue SetNewDataType()
        {
            return EditableEntity.SetNewDataType();
        }
    }
}
