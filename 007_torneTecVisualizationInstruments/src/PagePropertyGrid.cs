/*
 * Presents one table-editor page to the property grid through a wrapper that builds child grids
 * for the page's working points, edit points, grid view, 2D and 3D views, axes and tab, and
 * exposes the page's script and write mode. The descriptor supplies the icon and label for the
 * page in collection lists. The converter hides the 3D view entry unless the page's 3D element is
 * enabled. The wrapper re-raises change events from the tab grid and the page, reporting a tab
 * name change as "Text" so list labels refresh, and forwards script-context calls to the page.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Runtime.CompilerServices;
   using torneTec.Common.PythonInterpreter;
   using torneTec.Visualization.Layouter;
   using torneTec.Visualization.PropertyGrid;
   using torneTec.Visualization.Instruments.TableEditor.Properties;

   /// <summary>
   /// Supplies the icon and label that represent a page wrapper in collection lists.
   /// </summary>
   public class PageConfigurationDescriptor : ConfigurationDescriptor
   {
      public PageConfigurationDescriptor(object instance)
          : base(instance)
      {
      }

      public override System.Drawing.Image Image
      {
         get
         {
            // The icon comes from the page's data container; a null anywhere along the chain
            // yields null, meaning no image.
            return (this.Instance as PagePropertyGrid)?.Page?.DataContainer?.Icon;
         }
      }

      public override string Text
      {
         get
         {
            PagePropertyGrid pageConfiguration = this.Instance as PagePropertyGrid;
            // The label is the tab visualization's name; when the instance is not a page wrapper
            // or has no page, the label is empty.
            if (pageConfiguration?.Page != null)
            {
               return pageConfiguration.Page.TabVisualization.Name;
            }

            return string.Empty;
         }
      }
   }

   /// <summary>
   /// Converter to set and save <see cref="Page"/> specific properties.
   /// </summary>
   public class PageConverter : ExpandableObjectConverter
   {
      /// <summary>
      /// Gets the properties.
      /// </summary>
      /// <param name="context">The context.</param>
      /// <param name="value">The value.</param>
      /// <param name="attributes">The attributes.</param>
      /// <returns>List of allowed properties only</returns>
      public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
      {
         // Builds a filtered copy of the base converter's property list for the given page
         // wrapper.
         List<PropertyDescriptor> propertiesList = new List<PropertyDescriptor>();

         foreach (PropertyDescriptor property in base.GetProperties(context, value, attributes))
         {
            // A value that is not a page wrapper contributes nothing, so the result is then an
            // empty collection.
            PagePropertyGrid pageConfiguration = value as PagePropertyGrid;
            if (pageConfiguration != null)
            {
               // The 3D element's Enabled flag is read on every call, so a change shows up the
               // next time properties are requested.
               if (property.PropertyType != typeof(PageElement3DPropertyGrid) || (pageConfiguration.Page.PageElement3D.Enabled))
               {
                  // Ensure that the PageElement3DPropertyGrid is only added if it's enabled
                  propertiesList.Add(property);
               }
            }
         }

         return new PropertyDescriptorCollection(propertiesList.ToArray());
      }
   }

   /// <summary>
   /// Wraps a Page for the property grid. Every child grid is built once in the constructor from
   /// the same page. Dispose unhooks the page and tab handlers and disposes the grid-view, 3D, 2D,
   /// working point and edit point child grids.
   /// </summary>
   [ConfigurationDescriptor(typeof(PageConfigurationDescriptor))]
   [TypeConverter(typeof(PageConverter))]
   public class PagePropertyGrid : INotifyPropertyChanged, IDisposable, IScriptContext
   {
      #region Fields

      /// <summary>
      /// Cached write mode, starting at the enum's default value; the setter only pushes a value to
      /// the variable managers when it differs from this.
      /// </summary>
      private WriteModeTableEditor writeMode;

      #endregion Fields

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="PagePropertyGrid"/> class.
      /// </summary>
      internal PagePropertyGrid(Page page)
      {
         this.Page = page;
         // All child grids are created from this page; the 3D, 2D and tab grids receive the page's
         // sub-objects directly rather than the page.
         this.WorkingPointPropertyGrid = new WorkingPointPropertyGrid(this.Page);
         this.EditPointsPropertyGrid = new EditPointsPropertyGrid(this.Page);
         this.PageElementGridPropertyGrid = new PageElementGridPropertyGrid(this.Page);
         this.PageElement3DPropertyGrid = new PageElement3DPropertyGrid(this.Page.PageElement3D);
         this.PageElement2DPropertyGrid = new PageElement2DPropertyGrid(this.Page.PageElement2D);
         this.AxisCollectionPropertyGrid = new AxisCollectionPropertyGrid(this.Page);
         this.TabPropertyGrid = new TabPropertyGrid(this.Page.TabVisualization);
         // Tab changes are re-raised so that list labels can refresh; the page is watched only for
         // changes to its script.
         this.TabPropertyGrid.PropertyChanged += this.TabPropertyGrid_PropertyChanged;
         this.Page.PropertyChanged += this.Page_PropertyChanged;
      }

      /// <summary>
      /// Occurs when [property changed].
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;


      #endregion Constructors

      #region Properties

      /// <summary>
      /// Gets the axis collection property grid.
      /// </summary>
      /// <value>
      /// The axis collection property grid.
      /// </value>
      [SortOrder(60)]
      [TypeConverter(typeof(AxesConverter))]
      [TableEditorCategory(nameof(Resources.PAGE_AXES_DISPLAYNAME), 60)]
      [TableEditorDisplayName(nameof(Resources.PAGE_AXES_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGE_AXES_DESCRIPTION))]
      [HelpID(503460792)]
      public AxisCollectionPropertyGrid AxisCollectionPropertyGrid { get; }

      /// <summary>
      /// Gets the edit points property grid.
      /// </summary>
      /// <value>
      /// The edit points property grid.
      /// </value>
      [SortOrder(950)]
      [TypeConverter(typeof(ExpandableObjectConverter))]
      [TableEditorCategory(nameof(Resources.PAGE_EDITPOINTS_DISPLAYNAME), 100)]
      [TableEditorDisplayName(nameof(Resources.PAGE_EDITPOINTS_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGE_EDITPOINTS_DESCRIPTION))]
      [HelpID(503460793)]
      public EditPointsPropertyGrid EditPointsPropertyGrid { get; }

      /// <summary>
      /// Gets links to scripts for this page element.
      /// </summary>
      /// <value>
      /// Links to attributed scripts.
      /// </value>
      [TableEditorCategory(nameof(Resources.CATEGORY_COMMON), int.MaxValue)]
      [TableEditorDisplayName(nameof(Resources.PAGE_SCRIPT_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGE_SCRIPT_DESCRIPTION))]
      [SortOrder(1200)]
      [Editor(typeof(InstrumentScriptUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
      [Browsable(true)]
      [HelpID(503460392)]
      public InstrumentScript InstrumentScript
      {
         get
         {
            // Read straight from the page; change notification for it comes from
            // Page_PropertyChanged.
            return this.Page.InstrumentScript;
         }
      }

      /// <summary>
      /// Gets or sets a value indicating whether the data will be written while dragging in the current <see cref="Page"/>.
      /// </summary>
      /// <value>
      /// The write mode.
      /// </value>
      [TableEditorDisplayName(nameof(Resources.PAGE_WRITEMODE_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGE_WRITEMODE_DESCRIPTION))]
      [Browsable(true)]
      [HelpID("torneTec.Visualization.Instruments.TableEditor.PagePropertyGrid.WriteMode")]
      [SortOrder(1250)]
      public WriteModeTableEditor WriteMode
      {
         get
         {
            return this.writeMode;
         }
         set
         {
            // A repeat of the current value is ignored, and so is any value not defined in
            // WriteModeTableEditor, so an arbitrary integer cast to the enum has no effect.
            if (this.writeMode != value && Enum.IsDefined(typeof(WriteModeTableEditor), value))
            {
               this.writeMode = value;
               // The value is cast to the automation WriteMode enum, so both enums are expected to
               // share numeric values; each variable manager receives the mode, refreshes its
               // read-only state and is told of the change.
               foreach (VariableManagerBase variableManager in this.Page.DataContainer.AllVariableManagers)
               {
                  variableManager.WriteMode = (torneTec.Common.Automation.Enums.WriteMode)value;
                  variableManager.UpdateReadOnlyState();
                  variableManager.OnWriteModeChangedTableEditor(this, EventArgs.Empty);
               }

               // Once all managers are updated, the data axis manager's read-only state is
               // refreshed, and then the grid's X and Y axis read-only states.
               this.Page.DataAxis.VariableManager.UpdateReadOnlyState();
               this.Page.PageElementGrid.UpdateXAxisReadOnlyState();
               this.Page.PageElementGrid.UpdateYAxisReadOnlyState();

               // Notifies listeners through the tab handler, which passes names other than Name
               // through unchanged, then marks the page modified.
               this.TabPropertyGrid_PropertyChanged(this, new PropertyChangedEventArgs(nameof(this.WriteMode)));
               this.Page.SetModified();
            }
         }
      }

      /// <summary>
      /// The page's 2D view, shown under its own category with a dedicated converter.
      /// </summary>
      [SortOrder(200)]
      [TableEditorCategory(nameof(Resources.PAGE_2DVIEW_DISPLAYNAME), 200)]
      [TypeConverter(typeof(PageElement2DTypeConverter))]
      [TableEditorDisplayName(nameof(Resources.PAGE_2DVIEW_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGE_2DVIEW_DESCRIPTION))]
      [HelpID(503460794)]
      public PageElement2DPropertyGrid PageElement2DPropertyGrid { get; }

      /// <summary>
      /// Gets the page element3 d property grid.
      /// </summary>
      /// <value>
      /// The page element3 d property grid.
      /// </value>
      [SortOrder(300)]
      [TableEditorCategory(nameof(Resources.PAGE_3DVIEW_DISPLAYNAME), 300)]
      [TypeConverter(typeof(ExpandableObjectConverter))]
      [TableEditorDisplayName(nameof(Resources.PAGE_3DVIEW_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGE_3DVIEW_DESCRIPTION))]
      [HelpID(503460795)]
      public PageElement3DPropertyGrid PageElement3DPropertyGrid { get; }

      /// <summary>
      /// Gets the page element grid property grid.
      /// </summary>
      /// <value>
      /// The page element grid property grid.
      /// </value>
      [SortOrder(100)]
      [TypeConverter(typeof(GridConverter))]
      [TableEditorCategory(nameof(Resources.PAGE_GRIDVIEW_DISPLAYNAME), 100)]
      [TableEditorDisplayName(nameof(Resources.PAGE_GRIDVIEW_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGE_GRIDVIEW_DESCRIPTION))]
      [HelpID(503460796)]
      public PageElementGridPropertyGrid PageElementGridPropertyGrid { get; }

      /// <summary>
      /// Gets the tab property grid.
      /// </summary>
      /// <value>
      /// The tab property grid.
      /// </value>
      [SortOrder(1000)]
      [TypeConverter(typeof(ExpandableObjectConverter))]
      [TableEditorCategory(nameof(Resources.PAGE_TAB_DISPLAYNAME), 1000)]
      [TableEditorDisplayName(nameof(Resources.PAGE_TAB_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGE_TAB_DESCRIPTION))]
      [HelpID(503460797)]
      public TabPropertyGrid TabPropertyGrid { get; }

      /// <summary>
      /// Gets the working points property grid.
      /// </summary>
      /// <value>
      /// The working points property grid.
      /// </value>
      [SortOrder(900)]
      [TableEditorCategory(nameof(Resources.PAGE_WORKINGPOINT_DISPLAYNAME), 100)]
      [TableEditorDisplayName(nameof(Resources.PAGE_WORKINGPOINT_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGE_WORKINGPOINT_DESCRIPTION))]
      [HelpID(503460798)]
      public WorkingPointPropertyGrid WorkingPointPropertyGrid { get; }

      /// <summary>
      /// The explicit IScriptContext members forward to the page; each yields null only when the
      /// page is null.
      /// </summary>
      System.Reflection.EventInfo[] IScriptContext.EventInfos
      {
         get
         {
            return this.ScriptContext?.EventInfos;
         }
      }

      bool IScriptContext.IsValid
      {
         get
         {
            // Reports invalid rather than null when there is no page.
            return this.ScriptContext?.IsValid ?? false;
         }
      }

      IPythonExecutionContextFactory IScriptContext.PythonExecutionContextFactory
      {
         get
         {
            return this.ScriptContext?.PythonExecutionContextFactory;
         }
      }

      IPythonExecutionEditor IScriptContext.PythonExecutionEditor
      {
         get
         {
            return this.ScriptContext?.PythonExecutionEditor;
         }
      }

      object IScriptContext.ScriptVariable
      {
         get
         {
            return this.ScriptContext?.ScriptVariable;
         }
      }

      internal Page Page { get; }

      /// <summary>
      /// The page itself serves as the script context for every forwarded member.
      /// </summary>
      private IScriptContext ScriptContext
      {
         get
         {
            return this.Page;
         }
      }

      #endregion Properties

      #region Methods

      /// <summary>
      /// Handlers are unhooked before the child grids are disposed; the axis collection and tab
      /// grids are not disposed here.
      /// </summary>
      public void Dispose()
      {
         // A newly created delegate for the same method still removes the handler, because
         // delegate removal compares target and method.
         this.TabPropertyGrid.PropertyChanged -= new PropertyChangedEventHandler(this.TabPropertyGrid_PropertyChanged);
         this.Page.PropertyChanged -= this.Page_PropertyChanged;
         this.PageElementGridPropertyGrid.Dispose();
         this.PageElement3DPropertyGrid.Dispose();
         this.PageElement2DPropertyGrid.Dispose();
         this.WorkingPointPropertyGrid.Dispose();
         this.EditPointsPropertyGrid.Dispose();
      }

      /// <summary>
      /// Forwards to the page, as the other script-context calls do.
      /// </summary>
      void IScriptContext.OnScriptAttachedStateChanged()
      {
         this.ScriptContext?.OnScriptAttachedStateChanged();
      }

      void IScriptContext.SetModified()
      {
         this.ScriptContext?.SetModified();
      }

      void IScriptContext.ShowScriptEditor()
      {
         this.ScriptContext?.ShowScriptEditor();
      }

      private void TabPropertyGrid_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         // A tab Name change is reported as Text so bound list labels update; for example, Name
         // becomes Text, while WriteMode passes through as it is.
         this.PropertyChanged?.Invoke(this, e.PropertyName.Equals("Name") ? new PropertyChangedEventArgs("Text") : e);
      }

      private void Page_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         // Only script changes are forwarded, under this wrapper's InstrumentScript name; other
         // page changes are dropped.
         if (e.PropertyName == nameof(this.Page.InstrumentScript))
         {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.InstrumentScript)));
         }
      }

      internal void InitializeWriteMode()
      {
         // Pages with no variable managers, or a null manager list, keep the default write mode
         // and raise nothing.
         if (this.Page.DataContainer.AllVariableManagers != null && this.Page.DataContainer.AllVariableManagers.Count > 0)
         {
            // Takes the mode from the first manager and goes through the setter, so a mode that
            // differs from the cached one is pushed to every manager; an equal mode pushes
            // nothing.
            this.WriteMode = (WriteModeTableEditor)this.Page.DataContainer.AllVariableManagers[0].WriteMode;

            // Raised explicitly because the setter raises nothing when the value is unchanged.
            this.TabPropertyGrid_PropertyChanged(this, new PropertyChangedEventArgs(nameof(this.WriteMode)));
         }
      }

      #endregion Methods
   }
}
