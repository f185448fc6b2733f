namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Specifies the category in which the property is shown when the PropertyGrid view is set to Categorized.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class CategoryAttribute : torneTec.Visualization.PropertyGrid.LocalizableCategoryAttribute
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="CategoryAttribute"/> class.
        /// </summary>
        /// <param name="resourceKey">The resource key for the localized category string.</param>
        /// <param name="sortOrder">Sorting priority. Lower values have higher sort priority.</param>
        public CategoryAttribute(string resourceKey, int sortOrder) : base(resourceKey, "torneTec.Visualization.Instruments.TableEditor.Properties.Resources",
                                                    "TableEditorInstruments", sortOrder)
        {
        }
    }
}
