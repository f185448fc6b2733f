/*
 * Lets the dialog edit a struct element value: its data type name is read straight from the
 * entity, its local limits are shown and typed as current-culture texts, and SetNewDataType is
 * handed to the entity with its result returned unchanged. Limit texts go through
 * DataTypeTexts.TryParseLimit together with the current limit, so a new number keeps whether the
 * old bound included its value.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataTypeStructElementValueEntityWrapper
    {
        /// <summary>The entity's DataTypeName.</summary>
        public global::System.String DataTypeName
        {
            get { return EditableEntity.DataTypeName; }
        }

        /// <summary>The entity's LocalMaxValue as the text box shows it (empty for none).</summary>
        public string LocalMaxValue
        {
            get { return DataTypeTexts.LimitText(EditableEntity.LocalMaxValue); }
            set
            {
                global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit? limit;
                bool parsed = DataTypeTexts.TryParseLimit(value, EditableEntity.LocalMaxValue, out limit);
                // A text that is no number leaves the stored maximum as it was; an empty text
                // clears it.
                if (parsed)
                {
                    EditableEntity.LocalMaxValue = limit;
                }

                HandleErrorProvider(parsed, "LocalMaxValue");
            }
        }

        /// <summary>The entity's LocalMinValue as the text box shows it (empty for none).</summary>
        public string LocalMinValue
        {
            get { return DataTypeTexts.LimitText(EditableEntity.LocalMinValue); }
            set
            {
                global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit? limit;
                // With Limit(0, false) stored, typing "1" stores Limit(1, false).
                bool parsed = DataTypeTexts.TryParseLimit(value, EditableEntity.LocalMinValue, out limit);
                if (parsed)
                {
                    EditableEntity.LocalMinValue = limit;
                }

                HandleErrorProvider(parsed, "LocalMinValue");
            }
        }

        /// <summary>Calls the entity's SetNewDataType.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue SetNewDataType()
        {
            return EditableEntity.SetNewDataType();
        }
    }
}
