namespace torneTec.Visualization.Instruments.TableEditor
{
   using torneTec.Visualization.PropertyGrid;

   /// <summary>
   /// Indentifies the description of a property.
   /// </summary>
   [System.AttributeUsage(System.AttributeTargets.Property)]
   public sealed class TableEditorDescriptionAttribute : LocalizableDescriptionAttribute
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="TableEditorDescriptionAttribute"/> class.
      /// </summary>
      /// <param name="resourceKey">The resource key.</param>
      public TableEditorDescriptionAttribute(string resourceKey)
         : base(resourceKey, "torneTec.Visualization.Instruments.TableEditor.Properties.Resources", "TableEditorInstruments")
      {
      }
   }
}
