/*
 * Passes the struct element's data type part straight to and from the entity; the setter adds no
 * checks or change notification.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataTypeStructElementEntityWrapper
    {
        /// <summary>The entity's DataType.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart DataType
        {
            get { return EditableEntity.DataType; }
            set { EditableEntity.DataType = value; }
        }
    }
}
