/*
 * Exposes the event message's DataType and its MaxValue and MinValue limits on the wrapper. Each
 * property reads and writes the entity straight through the retyped EditableEntity, with no
 * caching or checks, so the wrapper always shows the entity's current value.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class EventMessageEntityWrapper
    {
        /// <summary>The entity's DataType.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType DataType
        {
            get { return EditableEntity.DataType; }
            set { EditableEntity.DataType = value; }
        }

        /// <summary>The entity's MaxValue.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit? MaxValue
        {
            // Limit? is nullable, so a null limit passes through unchanged in both directions.
            get { return EditableEntity.MaxValue; }
            set { EditableEntity.MaxValue = value; }
        }

        /// <summary>The entity's MinValue.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit? MinValue
        {
            get { return EditableEntity.MinValue; }
            set { EditableEntity.MinValue = value; }
        }
    }
}
