namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    // The scaling dialog binds its display format box to "DisplayFormat" on the wrapper.

    public partial class ScalingTypeEntityWrapper
    {
        /// <summary>The scaling's display format, as the display format box shows it.</summary>
        public string DisplayFormat
        {
            get { return EditableEntity.DisplayFormat; }
            set { HandleErrorProvider(EditableEntity.TrySetDisplayFormat(value), "DisplayFormat"); }
        }
    }

    public partial class ScalingValueEntityWrapper
    {
        /// <summary>The scaling value's display format, as the display format box shows it.</summary>
        public string DisplayFormat
        {
            get { return EditableEntity.DisplayFormat; }
            set { HandleErrorProvider(EditableEntity.TrySetDisplayFormat(value), "DisplayFormat"); }
        }
    }
}
