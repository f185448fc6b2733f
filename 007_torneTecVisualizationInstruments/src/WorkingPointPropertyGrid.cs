/*
 * Shows a page's working points in the property grid. WorkingPointPropertyGrid edits the color and
 * visibility of the first working point and holds a list grid for all of them. The converter shows
 * either those single-point fields or the list, depending on whether any input quantity allows
 * several working points. The descriptor labels list entries by number and paints each as a
 * colored circle. Change events from the page's working point collection are re-raised on the grid
 * until Dispose detaches the handler.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Drawing.Design;
   using System.Linq;
   using System.Runtime.CompilerServices;
   using torneTec.Visualization.PropertyGrid;
   using torneTec.Visualization.Instruments.TableEditor.Properties;

   /// <summary>
   /// Descriptor for working point color
   /// </summary>
   public class WorkingPointConfigurationDescriptor : ConfigurationDescriptor
   {
      /// <summary>
      /// Default 'tor' called by PropertyGrid
      /// </summary>
      /// <param name="instance">PropertyGrid working point object</param>
      public WorkingPointConfigurationDescriptor(object instance)
          : base(instance)
      {
      }

      /// <summary>
      /// Gets the text value
      /// </summary>
      public override string Text
      {
         get
         {
            SingleWorkingPointPropertyGrid singleWorkingPointPropertyGrid = this.Instance as SingleWorkingPointPropertyGrid;
            if (singleWorkingPointPropertyGrid != null)
            {
               // Numbering is 1-based from the point's position in its collection; the third point
               // gives "Working Point 3", and a point not found gives -1 + 1, which is 0.
               int wpIndex = singleWorkingPointPropertyGrid.WorkingPointCollection.IndexOf(singleWorkingPointPropertyGrid.SingleWorkingPoint) + 1;
               return "Working Point " + wpIndex.ToString();
            }

            // Fallback label for instances that are not single working point grids.
            return "Working Point";
         }
      }

      public override bool GetPaintValueSupported(ITypeDescriptorContext context)
      {
         // A painted swatch is always requested, but PaintValue draws nothing for other instance
         // types.
         return true;
      }

      public override void PaintValue(PaintValueEventArgs e)
      {
         SingleWorkingPointPropertyGrid singleWorkingPointPropertyGrid = this.Instance as SingleWorkingPointPropertyGrid;
         if (singleWorkingPointPropertyGrid != null)
         {
            // Insets the bounds by one pixel on each side; for example, a 20x16 cell at (0,0)
            // becomes an 18x14 ellipse at (1,1).
            Rectangle rect = new Rectangle(e.Bounds.Left + 1, e.Bounds.Top + 1, e.Bounds.Width - 2, e.Bounds.Height - 2);
            // The brush uses the point's own color and is disposed once the fill and the gray
            // outline are drawn.
            using (SolidBrush sb = new SolidBrush(singleWorkingPointPropertyGrid.Color))
            {
               e.Graphics.FillEllipse(sb, rect);
               e.Graphics.DrawEllipse(Pens.Gray, rect);
            }
         }
      }
   }
   /// <summary>
   /// Custom converter to set ans save configuration settings.
   /// </summary>
   public class WorkingPointConverter : ExpandableObjectConverter
   {
      public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
      {
         // Reports that no conversion to any destination type is possible.
         return false;
      }

      /// <summary>
      /// Gets the properties to be displayed
      /// </summary>
      /// <param name="context">Context to this converter</param>
      /// <param name="value">Value for that property</param>
      /// <param name="attributes">Set of property attributes as filter</param>
      /// <returns>List of filtered properties</returns>
      public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
      {
         System.Collections.Generic.List<PropertyDescriptor> propertiesList = new System.Collections.Generic.List<PropertyDescriptor>();

         PropertyDescriptorCollection propertyDescriptorCollection = base.GetProperties(context, value, attributes);

         WorkingPointPropertyGrid workingPointPropertyGrid = value as WorkingPointPropertyGrid;
         // Without a page data container nothing is added, so no properties are shown at all.
         DataContainer dataContainer = workingPointPropertyGrid?.Page?.DataContainer;

         if (dataContainer != null)
         {
            foreach (PropertyDescriptor property in propertyDescriptorCollection)
            {
               // Multi-point mode applies when the Y input quantity, the X input quantity or the
               // input quantity of any Z axis allows multiple working points.
               if (dataContainer.YInputQuantity.MultiWorkingPoints || dataContainer.XInputQuantity.MultiWorkingPoints || dataContainer.ZAxes.Any(z => z.InputQuantity.MultiWorkingPoints))
               {
                  // In multi-point mode the single-point Color and Visible fields are hidden and
                  // the list is shown; otherwise only the list is hidden.
                  if (property.Name != "Color" && property.Name != "Visible")
                  {
                     propertiesList.Add(property);
                  }
               }
               else
               {
                  if (property.Name != "WorkingPointList")
                  {
                     propertiesList.Add(property);
                  }
               }
            }
         }
         return new PropertyDescriptorCollection(propertiesList.ToArray());
      }
   }

   [TypeConverter(typeof(WorkingPointConverter))]
   public class WorkingPointPropertyGrid : INotifyPropertyChanged, IDisposable
   {
      internal WorkingPointPropertyGrid(Page page)
      {
         this.Page = page;

         // The list grid is built once, over the page's working point collection.
         this.WorkingPointList = new WorkingPointCollectionPropertyGrid(this.Page.WorkingPoint);

         // Subscribes to the working point collection; Dispose removes this subscription.
         this.Page.WorkingPoint.PropertyChanged += this.PageElementGrid_PropertyChanged;
      }

      public event PropertyChangedEventHandler PropertyChanged;

      [SortOrder(200)]
      [AlphaChannelSupported]
      [UseCustomSettings(nameof(UseCustomColor))]
      [DependencyInvokeBinding(nameof(Visible), true)]
      [TableEditorDisplayName(nameof(Resources.WORKINGPOINT_COLOR_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.WORKINGPOINT_COLOR_DESCRIPTION))]
      [HelpID(503460768)]
      public Color Color
      {
         get
         {
            // Reads the first working point; when there are none, Lime is shown.
            if (this.Page.WorkingPoint.Count > 0)
            {
               return this.Page.WorkingPoint[0].Color;
            }

            return Color.Lime;
         }

         set
         {
            // Writes go to the first point only and are dropped, with no event, when there are no
            // working points.
            if (this.Page.WorkingPoint.Count > 0)
            {
               this.Page.WorkingPoint[0].Color = value;
               this.OnPropertyChanged(nameof(this.Color));
            }
         }
      }

      [Browsable(false)]
      public bool UseCustomColor
      {
         get
         {
            // The custom-color flag lives on the page's grid element and is not stored per working
            // point.
            return this.Page.PageElementGrid.UseCustomColors;
         }

         set
         {
            if (this.Page.PageElementGrid != null)
            {
               this.Page.PageElementGrid.UseCustomColors = value;
            }
         }
      }

      [SortOrder(300)]
      [TableEditorDisplayName(nameof(Resources.WORKINGPOINT_VISIBLE_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.WORKINGPOINT_VISIBLE_DESCRIPTION))]
      [HelpID(503460769)]
      public bool Visible
      {
         get
         {
            // Reports visible when there are no working points; otherwise it reports the first
            // point's flag.
            return this.Page.WorkingPoint.Count <= 0 || this.Page.WorkingPoint[0].Visible;
         }

         set
         {
            // Like Color, the value is written only to the first point, and nothing is raised when
            // the collection is empty.
            if (this.Page.WorkingPoint.Count > 0)
            {
               this.Page.WorkingPoint[0].Visible = value;
               this.OnPropertyChanged(nameof(this.Visible));
            }
         }
      }

      [SortOrder(900)]
      [TableEditorDisplayName(nameof(Resources.WORKINGPOINTS_VISIBLE_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.WORKINGPOINTS_VISIBLE_DESCRIPTION))]
      [TypeConverter(typeof(TypeConverter))]
      [Editor(typeof(CollectionEditor), typeof(UITypeEditor))]
      [HelpID(503460977)]
      public WorkingPointCollectionPropertyGrid WorkingPointList { get; }

      internal Page Page { get; }

      public void Dispose()
      {
         this.Page.WorkingPoint.PropertyChanged -= this.PageElementGrid_PropertyChanged;
      }

      /// <summary>
      /// The caller's member name fills propertyName when it is omitted, but the setters here pass
      /// it explicitly with nameof.
      /// </summary>
      private void OnPropertyChanged([CallerMemberName] string propertyName = null)
      {
          this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      }

      private void PageElementGrid_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
          // Re-raises the collection's event with this grid as sender and the original property
          // name.
          this.PropertyChanged?.Invoke(this, e);
      }
   }
}
