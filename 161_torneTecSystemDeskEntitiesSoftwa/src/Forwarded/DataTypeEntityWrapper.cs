namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataTypeEntityWrapper
    {
        /// <summary>The entity's ArrayWidth.</summary>
        public global::System.Int32? ArrayWidth
        {
            get { return EditableEntity.ArrayWidth; }
            set { EditableEntity.ArrayWidth = value; }
        }

        /// <summary>The entity's BaseType.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum BaseType
        {
            get { return EditableEntity.BaseType; }
            set { EditableEntity.BaseType = value; }
        }

        /// <summary>The entity's InvalidValue.</summary>
        public global::System.Double? InvalidValue
        {
            get { return EditableEntity.InvalidValue; }
            set { EditableEntity.InvalidValue = value; }
        }

        /// <summary>The entity's Scaling.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart Scaling
        {
            get { return EditableEntity.Scaling; }
            set { EditableEntity.Scaling = value; }
        }
    }
}
