namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

    public partial class DataTypeEntityWrapper
    {
        /// <summary>The entity's MinValue as the text box shows it (empty for none).</summary>
        public string MinValue
        {
            get { return DataTypeTexts.LimitText(EditableEntity.MinValue); }
            set
            {
                Limit? limit;
                bool parsed = DataTypeTexts.TryParseLimit(value, EditableEntity.MinValue, out limit) && EditableEntity.TrySetMinValue(limit);
                HandleErrorProvider(parsed, "MinValue");
            }
        }

        /// <summary>The entity's MaxValue as the text box shows it (empty for none).</summary>
        public string MaxValue
        {
            get { return DataTypeTexts.LimitText(EditableEntity.MaxValue); }
            set
            {
                Limit? limit;
                bool parsed = DataTypeTexts.TryParseLimit(value, EditableEntity.MaxValue, out limit) && EditableEntity.TrySetMaxValue(limit);
                HandleErrorProvider(parsed, "MaxValue");
            }
        }
    }

    public partial class RecordLayoutEntityWrapper
    {
        /// <summary>The entity's BaseType, as the base type drop-down selects it.</summary>
        public BaseTypeEnum BaseType
        {
            get { return EditableEntity.BaseType; }
            set { HandleErrorProvider(EditableEntity.TrySetBaseType(value), "BaseType"); }
        }
    }
}
