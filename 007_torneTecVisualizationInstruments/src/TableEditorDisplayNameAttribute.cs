namespace torneTec.Visualization.Instruments.TableEditor
{
   using torneTec.Visualization.PropertyGrid;

   /// <summary>
   /// Indicates the displayed name for a property.
   /// </summary>
   [System.AttributeUsage(System.AttributeTargets.Property)]
   public sealed class TableEditorDisplayNameAttribute : LocalizableDisplayNameAttribute
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="TableEditorDisplayNameAttribute"/> class.
      /// </summary>
      /// <param name="resourceKey">The resource key.</param>
      public TableEditorDisplayNameAttribute(string resourceKey)
         : base(resourceKey, "torneTec.Visualization.Instruments.TableEditor.Properties.Resources", "TableEditorInstruments")
      {
      }
   }
}
