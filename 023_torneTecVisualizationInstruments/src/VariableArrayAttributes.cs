using torneTec.Visualization.PropertyGrid;

namespace torneTec.Visualization.Instruments.MultiVariableArray
{
    /// <summary>
    /// A display name in the property grid, read from this instrument's resources.
    /// </summary>
    public class VariableArrayDisplayNameAttribute : LocalizableDisplayNameAttribute
    {
        public VariableArrayDisplayNameAttribute(string key)
            : base(key, "torneTec.Visualization.Instruments.MultiVariableArray.Properties.Resources", "torneTec.Visualization.Instruments.MultiVariableArray")
        {
        }
    }

    /// <summary>
    /// A description in the property grid, read from this instrument's resources.
    /// </summary>
    public class VariableArrayDescriptionAttribute : LocalizableDescriptionAttribute
    {
        public VariableArrayDescriptionAttribute(string key)
            : base(key, "torneTec.Visualization.Instruments.MultiVariableArray.Properties.Resources", "torneTec.Visualization.Instruments.MultiVariableArray")
        {
        }
    }
}
