namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Specifies the display name for a property.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class DisplayNameAttribute : torneTec.Visualization.PropertyGrid.LocalizableDisplayNameAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DisplayNameAttribute"/> class.
        /// </summary>
        /// <param name="resourceKey">The resource key for the localized display name string.</param>
        public DisplayNameAttribute(string resourceKey) : base(resourceKey, "torneTec.Visualization.Instruments.TableEditor.Properties.Resources",
                                        "TableEditorInstruments")
        {
        }
    }
}
