namespace torneTec.Visualization.Instruments.TableEditor
{
   using System;
   using torneTec.Visualization.PropertyGrid;

   /// <summary>
   /// Indicates the category a property belongs to.
   /// </summary>
   [System.AttributeUsage(System.AttributeTargets.Property)]
   public sealed class TableEditorCategoryAttribute : LocalizableCategoryAttribute
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="TableEditorCategoryAttribute"/> class.
      /// </summary>
      /// <param name="resourceKey">The resource key.</param>
      /// <param name="sortOrder">The sort order.</param>
      public TableEditorCategoryAttribute(string resourceKey, int sortOrder)
         : base(resourceKey, "torneTec.Visualization.Instruments.TableEditor.Properties.Resources", "TableEditorInstruments", sortOrder)
      {
      }
   }
}
