namespace torneTec.Visualization.Instruments.TableEditor
{
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Drawing.Design;
   using System.Windows.Forms;
   using torneTec.Common.Automation.Enums;
   using torneTec.Visualization.PropertyGrid;
   using torneTec.Visualization.Instruments.TableEditor.Properties;

   /// <summary>
   /// Wraps the page manager for the property panel, forwarding both manager and page collection
   /// change notifications as its own.
   /// </summary>
   public class PageManagerPropertyGrid : INotifyPropertyChanged, IDisposable
   {
      private readonly PageManager pageManager;
      private readonly PageCollectionPropertyGrid pageTabProperties;

      internal PageManagerPropertyGrid(PageManager pageManager)
      {
         this.pageManager = pageManager;
         // Built once here and returned by Tabs, so the tab list shown follows the page collection
         // through its own event handling.
         this.pageTabProperties = new PageCollectionPropertyGrid(this.pageManager);

         this.pageManager.PropertyChanged += this.PageManager_PropertyChanged;
         // The same handler serves both sources, so a property name arriving here may belong to
         // either the manager or the page collection.
         this.pageManager.Pages.PropertyChanged += this.PageManager_PropertyChanged;
      }

      /// <summary>
      /// Occurs when [property changed].
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Gets or sets the automatic tab sizing.
      /// </summary>
      /// <value>
      /// The automatic tab sizing.
      /// </value>
      [SortOrder(150)]
      [TableEditorDisplayName(nameof(Resources.PAGEMANAGER_AUTOTABSIZING_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGEMANAGER_AUTOTABSIZING_DESCRIPTION))]
      [HelpID(503460799)]
      public bool AutomaticTabSizing
      {
         get
         {
            return this.pageManager.AutomaticTabSizing;
         }
         set
         {
            this.pageManager.AutomaticTabSizing = value;
         }
      }

      /// <summary>
      /// Gets or sets a value indicating whether [splitter synchronization].
      /// </summary>
      /// <value>
      ///   <c>true</c> if [splitter synchronization]; otherwise, <c>false</c>.
      /// </value>
      [SortOrder(600)]
      [TableEditorDisplayName(nameof(Resources.PAGEMANAGER_SPLITTERSYNCHRONIZATION_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGEMANAGER_SPLITTERSYNCHRONIZATION_DESCRIPTION))]
      [HelpID(503460800)]
      public bool SplitterSynchronization
      {
         get
         {
            return this.pageManager.SplitterSynchronization;
         }
         set
         {
            this.pageManager.SplitterSynchronization = value;
         }
      }

      /// <summary>
      /// Gets or sets the tab font.
      /// </summary>
      /// <value>
      /// The tab font.
      /// </value>
      [SortOrder(200)]
      [UseCustomSettings(nameof(UseCustomFonts))]
      [TableEditorDisplayName(nameof(Resources.PAGEMANAGER_TABFONT_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGEMANAGER_TABFONT_DESCRIPTION))]
      [HelpID(503460801)]
      public Font TabFont
      {
         get
         {
            return this.pageManager.TabFont;
         }
         set
         {
            this.pageManager.TabFont = value;
         }
      }

      /// <summary>
      /// Gets or sets the tab position.
      /// </summary>
      /// <value>
      /// The tab position.
      /// </value>
      [SortOrder(400)]
      [TableEditorDisplayName(nameof(Resources.PAGEMANAGER_TABPOSITION_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGEMANAGER_TABPOSITION_DESCRIPTION))]
      [HelpID(503460802)]
      public TabAlignment TabPosition
      {
         get
         {
            return this.pageManager.TabPosition;
         }
         set
         {
            this.pageManager.TabPosition = value;
         }
      }

      /// <summary>
      /// Gets the tabs.
      /// </summary>
      /// <value>
      /// The tabs.
      /// </value>
      [SortOrder(500)]
      [TypeConverter(typeof(TypeConverter))]
      [Editor(typeof(CollectionEditor), typeof(UITypeEditor))]
      [TableEditorDisplayName(nameof(Resources.PAGEMANAGER_TABS_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGEMANAGER_TABS_DESCRIPTION))]
      [HelpID(503460803)]
      public PageCollectionPropertyGrid Tabs
      {
         get
         {
            return this.pageTabProperties;
         }
      }

      /// <summary>
      /// Gets or sets the size of the tab.
      /// </summary>
      /// <value>
      /// The size of the tab.
      /// </value>
      [SortOrder(140)]
      [DependencyInvokeBinding(nameof(AutomaticTabSizing), false)]
      [TableEditorDisplayName(nameof(Resources.PAGEMANAGER_TABSIZE_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGEMANAGER_TABSIZE_DESCRIPTION))]
      [HelpID(503460804)]
      public int TabSize
      {
         get
         {
            return this.pageManager.TabSize;
         }
         set
         {
            this.pageManager.TabSize = value;
         }
      }

      /// <summary>
      /// Gets or sets the sort mode for tab indices
      /// </summary>
      /// <value>
      /// The name of the sort.
      /// </value>
      [SortOrder(200)]
      [TableEditorDisplayName(nameof(Resources.PAGEMANAGER_TABSORTMODE_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGEMANAGER_TABSORTMODE_DESCRIPTION))]
      [HelpID(503460805)]
      public SubInstrumentSortModeConstants SortMode
      {
         get
         {
            return this.pageManager.Pages.SortMode;
         }
         set
         {
            this.pageManager.Pages.SortMode = value;
         }
      }

      /// <summary>
      /// Gets or sets a value indicating whether [tabs visible].
      /// </summary>
      /// <value>
      /// <c>true</c> if [tabs visible]; otherwise, <c>false</c>.
      /// </value>
      [SortOrder(300)]
      [TableEditorDisplayName(nameof(Resources.PAGEMANAGER_TABSVISIBLE_DISPLAYNAME))]
      [TableEditorDescription(nameof(Resources.PAGEMANAGER_TABSVISIBLE_DESCRIPTION))]
      [HelpID(503460806)]
      public bool TabsVisible
      {
         get
         {
            return this.pageManager.TabsVisible;
         }
         set
         {
            this.pageManager.TabsVisible = value;
         }
      }

      /// <summary>
      /// Gets or sets a value indicating whether custom fonts sould be used.
      /// </summary>
      /// <value>
      /// <c>true</c> if [use custom fonts]; otherwise, <c>false</c>.
      /// </value>
      [Browsable(false)]
      public bool UseCustomFonts
      {
         get
         {
            // The cast assumes the manager's instrument is an InstrumentRoot; any other type
            // throws InvalidCastException.
            return ((InstrumentRoot)this.pageManager.Instrument).UseCustomFonts;
         }
         set
         {
            if (this.pageManager != null)
            {
               ((InstrumentRoot)this.pageManager.Instrument).UseCustomFonts = value;
            }
         }
      }

      /// <summary>
      /// Performs application-defined tasks associated with freeing,
      /// releasing, or resetting unmanaged resources.
      /// </summary>
      public void Dispose()
      {
         // Both subscriptions from the constructor are removed, and the tab list is disposed so it
         // drops its own page collection handler.
         this.pageManager.PropertyChanged -= this.PageManager_PropertyChanged;
         this.pageManager.Pages.PropertyChanged -= this.PageManager_PropertyChanged;
         this.pageTabProperties.Dispose();
      }

      private void PageManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         PropertyChanged?.Invoke(this, e);
      }
   }
}
