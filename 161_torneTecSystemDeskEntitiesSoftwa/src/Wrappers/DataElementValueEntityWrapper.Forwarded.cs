/*
 * Forwards DataType as read-only and InitValue as read-write from the wrapped DataElementValue,
 * both through the narrowed EditableEntity.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataElementValueEntityWrapper
    {
        /// <summary>The entity's DataType.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue DataType
        {
            // There is no setter, so a dialog bound to this property cannot change the value's
            // DataType through the wrapper.
            get { return EditableEntity.DataType; }
        }

        /// <summary>The entity's InitValue.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue InitValue
        {
            get { return EditableEntity.InitValue; }
            set { EditableEntity.InitValue = value; }
        }
    }
}
