/*
 * Gives the dialog the constant value's embedded data type value as a direct read-write
 * pass-through, without checks or a property change.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataTypeAssociatedConstantValueEntityWrapper
    {
        /// <summary>The entity's DataType.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue DataType
        {
            get { return EditableEntity.DataType; }
            set { EditableEntity.DataType = value; }
        }
    }
}
