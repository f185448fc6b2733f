namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Specifies a description for a property.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class DescriptionAttribute : torneTec.Visualization.PropertyGrid.LocalizableDescriptionAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DescriptionAttribute"/> class.
        /// </summary>
        /// <param name="resourceKey">The resource key for the localized description string.</param>
        public DescriptionAttribute(string resourceKey) : base(resourceKey, "torneTec.Visualization.Instruments.TableEditor.Properties.Resources",
                                   "TableEditorInstruments")
        {
        }
    }
}
