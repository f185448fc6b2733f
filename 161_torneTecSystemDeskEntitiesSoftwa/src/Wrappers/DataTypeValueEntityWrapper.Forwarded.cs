/*
 * Exposes a data type value's array width and invalid value as current-culture texts, and its base
 * type and scaling value as plain pass-throughs. Each text setter writes the entity only after
 * DataTypeTexts parsed the text, treats empty text as clearing the value, and hands the parse
 * outcome to HandleErrorProvider under the property's own name.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataTypeValueEntityWrapper
    {
        /// <summary>The entity's ArrayWidth as the text box shows it (empty for none).</summary>
        public string ArrayWidth
        {
            get { return DataTypeTexts.NumberText(EditableEntity.ArrayWidth); }
            set
            {
                global::System.Int32? width;
                bool parsed = DataTypeTexts.TryParse(value, out width);
                // Whitespace-only text parses as null and clears the width; "3" stores 3, while
                // "3.5" fails and leaves the width unchanged.
                if (parsed)
                {
                    EditableEntity.ArrayWidth = width;
                }

                HandleErrorProvider(parsed, "ArrayWidth");
            }
        }

        /// <summary>The entity's BaseType.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum BaseType
        {
            get { return EditableEntity.BaseType; }
            set { EditableEntity.BaseType = value; }
        }

        /// <summary>The entity's InvalidValue as the text box shows it (empty for none).</summary>
        public string InvalidValue
        {
            get { return DataTypeTexts.NumberText(EditableEntity.InvalidValue); }
            set
            {
                global::System.Double? invalidValue;
                // Float style, so "1e-3" is accepted and stored as 0.001.
                bool parsed = DataTypeTexts.TryParse(value, out invalidValue);
                if (parsed)
                {
                    EditableEntity.InvalidValue = invalidValue;
                }

                HandleErrorProvider(parsed, "InvalidValue");
            }
        }

        /// <summary>The entity's Scaling.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue Scaling
        {
            get { return EditableEntity.Scaling; }
            set { EditableEntity.Scaling = value; }
        }
    }
}
