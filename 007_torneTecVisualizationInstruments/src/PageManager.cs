using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
#if DS_COMP_ONE_
using torneTec.Visualization.ComponentOne_Wrapper.Columns;
#endif
using torneTec.Visualization.Layouter;
using torneTec.Visualization.PropertyGrid;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.ComponentOne_Wrapper;

namespace torneTec.Visualization.Instruments.TableEditor
{
	using torneTec.Common.Automation.Enums;

	[Serializable]
	internal partial class PageManager : ISerializable, IDisposable, INotifyPropertyChanged, IPageControlAccess
	{
		#region Content: Members

		private bool automaticTabSizing;
		private IPanel emptyPanel;

		private bool panel2D3DDoubleClick;
		private bool panelContainerMainDoubleClick;

		private TableEditorMainControl mainControl;
		private IPanelContainer panelContainer2D3D;
		private IPanelContainer panelContainerGridDimensions;
		private IPanelContainer panelContainerMain;
		private IPanelContainer panelContainerTabsMain;
		private IPanel panelMain;
		private bool showWarningOn2D;
		private bool splitterSynchronization;
		private TabAlignment tabPosition;
		private int tabSize;
		private bool tabsVisible;
		private Label warningLabel2D;
		private Label warningLabel3D;
		private string warningText;

		#endregion

		public event PropertyChangedEventHandler PropertyChanged;

		#region content: Properties

		#region Public Properties

		public IChart2D ChartInstance2D { get; private set; }
		public IChart3D ChartInstance3D { get; private set; }
		public GridWithLabel DataGridInstance { get; private set; }
		public GridWithLabel2 DimensionGridInstance { get; private set; }

		#endregion

		#region Internal Properties

		internal bool AutomaticTabSizing
		{
			get { return automaticTabSizing; }
			set
			{
				if (automaticTabSizing != value)
				{
					automaticTabSizing = value;
					SetModified();
					OnPropertyChanged(nameof(AutomaticTabSizing));
					UpdateAutomaticTabSizing();
				}
			}
		}

		internal IPanel Chart2DPanel { get; private set; }
		internal IPanel Chart3DPanel { get; private set; }

		internal IPanel DimensionPanel { get; private set; }
		internal IPanel GridPanel { get; private set; }
		internal TableEditorInstrument Instrument { get; }

		internal TableEditorMainControl MainControl
		{
			get { return mainControl ?? (mainControl = new TableEditorMainControl {BackColor = SystemColors.Control, Name = "TableEditorMainControl", Instrument = Instrument}); }
		}
		internal PageCollection Pages { get; }
		internal IPanel Panel2D3D { get; private set; }

		internal Rectangle Panel2DBounds
		{
			get
			{
				Point offset = TabsOffset;
				return new Rectangle(offset.X, offset.Y, Chart2DPanel.Width, Chart2DPanel.Height);
			}
		}

		private Rectangle Panel2D3DBounds
		{
			get
			{
				int panel2D3DHeight = ((Panel2D3D.Control?.Parent != null) ? Panel2D3D.Height : 0);
				int panel2D3DWidth = ((Panel2D3D.Control?.Parent != null) ? Panel2D3D.Width : 0);
				Point tabsOffset = TabsOffset;

				return new Rectangle(tabsOffset.X,
					tabsOffset.Y,
					panel2D3DWidth,
					panel2D3DHeight);
			}
		}

		internal Rectangle Panel3DBounds
		{
			get
			{
				Point offset = TabsOffset;
				if (Chart2DPanel?.Control?.Parent != null)
				{
					if (Chart2DPanel.Position == PositionConstants.Left)
					{
						return new Rectangle(offset.X + Chart2DPanel.Width + 4,
							offset.Y,
							Chart3DPanel.Width,
							Chart3DPanel.Height);
					}

					return new Rectangle(offset.X,
						offset.Y + 4 + Chart2DPanel.Height,
						Chart3DPanel.Width,
						Chart3DPanel.Height);
				}

				return new Rectangle(offset.X, offset.Y, Chart3DPanel.Width, Chart3DPanel.Height);
			}
		}

		internal Rectangle PanelDimensionsBounds
		{
			get
			{
				Point offset = this.TabsOffset;
				int panelHeight = ((this.Panel2D3D.Control?.Parent != null) ? (this.Panel2D3D.Height) : 0);
				int panelWidth = ((this.Panel2D3D.Control?.Parent != null) ? (this.Panel2D3D.Width) : 0);
				if (this.PanelGridDimensions.Position == PositionConstants.Bottom)
				{
					return new Rectangle(offset.X, offset.Y + 4 + panelHeight, this.DimensionPanel.Width, this.DimensionPanel.Height);
				}
				
				return new Rectangle(offset.X + 4 + panelWidth, offset.Y, this.DimensionPanel.Width, this.DimensionPanel.Height);
			}
		}

		internal Rectangle PanelGridBounds
		{
			get
			{
				Point offset = this.TabsOffset;
				int panelHeight = ((this.Panel2D3D.Control?.Parent != null) ? (this.Panel2D3D.Height) : 0);
				if (this.PanelGridDimensions.Position == PositionConstants.Bottom)
				{
					if (this.DimensionPanel?.Control?.Parent != null)
					{
						return new Rectangle(offset.X + 4 + this.DimensionPanel.Width, offset.Y + 4 + panelHeight, this.GridPanel.Width, this.GridPanel.Height);
					}

					return new Rectangle(offset.X, offset.Y + 4 + panelHeight, this.GridPanel.Width, this.GridPanel.Height);
				}

				int panelWidth = ((this.Panel2D3D.Control?.Parent != null) ? (this.Panel2D3D.Width) : 0);
				if (this.DimensionPanel?.Control?.Parent != null)
				{
					return new Rectangle(offset.X + 4 + panelWidth + 4 + this.DimensionPanel.Width, offset.Y, this.GridPanel.Width, this.GridPanel.Height);
				}
				
				return new Rectangle(offset.X + 4 + panelWidth, offset.Y, this.GridPanel.Width, this.GridPanel.Height);
			}
		}

		private Rectangle PanelGridDimensionsBounds
		{
			get
			{
				Point offset = TabsOffset;
				int panel2D3DHeight = ((Panel2D3D.Control?.Parent != null) ? Panel2D3D.Height : 0);
				int panel2D3DWidth = ((Panel2D3D.Control?.Parent != null) ? Panel2D3D.Width : 0);

				if (PanelGridDimensions.Position == PositionConstants.Bottom)
				{
					return new Rectangle(offset.X, offset.Y + 4 + panel2D3DHeight, PanelGridDimensions.Width, PanelGridDimensions.Height);
				}
				
				return new Rectangle(offset.X + 4 + panel2D3DWidth, offset.Y, PanelGridDimensions.Width, PanelGridDimensions.Height);
			}
		}

		internal IPanel PanelGridDimensions { get; private set; }
		private Rectangle PanelMainBounds
		{
			get
			{
				Point offset = this.TabsOffset;
				return new Rectangle(offset.X, offset.Y, panelMain.Width, panelMain.Height);
			}
		}

		internal IPanel PanelTabs { get; private set; }
		internal PageManagerPropertyGrid PropertyGridObject { get; private set; }
		internal Page SelectedPage
		{
			get { return TabControl?.ActiveTab?.Page; }
		}

		internal bool SplitterSynchronization
		{
			get { return splitterSynchronization; }
			set
			{
				if (splitterSynchronization != value)
				{
					splitterSynchronization = value;
					SetModified();
					OnPropertyChanged(nameof(SplitterSynchronization));
				}
			}
		}

		internal TabControl TabControl { get; set; }

		internal Font TabFont
		{
			get { return this.TabFontWrapper.Font;  }
			set
			{
				if (!this.TabFontWrapper.Font.Equals(value))
				{
					this.TabFontWrapper.Font = value;
				}
			}
		}

		internal TabAlignment TabPosition
		{
			get { return tabPosition; }
			set
			{
				if (value != tabPosition)
				{
					tabPosition = value;
					UpdateAlignment(tabPosition);
					SetModified();
					OnPropertyChanged(nameof(TabPosition));
				}
			}
		}

		internal int TabSize
		{
			get { return tabSize; }
			set
			{
				if (tabSize != value)
				{
					tabSize = value > 30 ? Math.Min(500, value) : Math.Max(30, value);
					SetModified();
					UpdateTabSize();
					OnPropertyChanged(nameof(TabSize));
				}
			}
		}

		internal bool TabsVisible
		{
			get { return tabsVisible; }
			set
			{
				if (value != tabsVisible)
				{
					tabsVisible = value;
					SetModified();
					UpdateTabsVisibility();
					OnPropertyChanged(nameof(TabsVisible));

					if (tabsVisible)
					{
						UpdateTabFont();
					}
				}
			}
		}

		internal TextFontWrapper TabFontWrapper { get; private set; }
		private Point TabsOffset
		{
			get
			{
				if (tabsVisible)
				{
					switch (this.TabControl.Alignment)
					{
						case TabAlignment.Top:
							return new Point(0, this.PanelTabs.Control.Height);
						case TabAlignment.Left:
							return new Point(PanelTabs.Control.Width, 0);
					}
				}

				return Point.Empty;
			}
		}

		internal bool UpdateLock { get; private set; }
		internal UserDefaults UserDefaults { get; set; }

		#endregion

		#endregion

		#region Content: Methods

		#region Public Methods

		public void Dispose()
		{
			TabControl.ActiveTabChanged -= TabControl_ActiveTabChanged;
			TabControl.TabAdded -= TabControl_TabAdded;
			TabControl.TabDeleted -= Tab_TabDeleted;
			TabControl.TabMoved -= TabControl_TabMoved;

			Pages.CollectionChanged -= Pages_CollectionChanged;
			Pages.SelectedPageChanged -= PagesSelectedPageChanged;

			this.panelContainer2D3D.MouseDoubleClick -= Panel2D3D_MouseDoubleClick;
			this.panelContainer2D3D.MouseUp -= Panel2D3D_MouseUp;
			this.panelContainerMain.MouseDoubleClick -= PanelContainerMain_MouseDoubleClick;
			this.panelContainerMain.MouseUp -= PanelContainerMain_MouseUp;

			Instrument.ActiveStateChanged -= Instrument_ActiveStateChanged;

			TabFontWrapper.FontChanged -= TabFontWrapper_FontChanged;

			if (DimensionGridInstance != null)
			{
				DimensionGridInstance.MouseWheelOutSide -= DataGridInstance_MouseWheel;

				DimensionGridInstance.Parent = null;
				DimensionGridInstance.Dispose();
				DimensionGridInstance = null;
			}

			TabFontWrapper.Dispose();
			TabFontWrapper = null;

			TabControl.Dispose();
			TabControl = null;
			
			DataGridInstance.Dispose();
			DataGridInstance = null;

			ChartInstance2D.Dispose();
			ChartInstance2D = null;

			ChartInstance3D.Dispose();
			ChartInstance3D = null;

			Chart2DPanel.Dispose();
			Chart2DPanel = null;

			Chart3DPanel.Dispose();
			Chart3DPanel = null;

			Panel2D3D.Dispose();
			Panel2D3D = null;
			
			DimensionPanel.Dispose();
			DimensionPanel = null;

			PanelGridDimensions.Dispose();
			PanelGridDimensions = null;

			GridPanel.Dispose();
			GridPanel = null;

			panelMain.Dispose();
			panelMain = null;

			PanelTabs.Dispose();
			PanelTabs = null;

			panelContainer2D3D.Dispose();
			panelContainer2D3D = null;

			panelContainerGridDimensions.Dispose();
			panelContainerGridDimensions = null;

			panelContainerMain.Dispose();
			panelContainerMain = null;

			panelContainerTabsMain.Dispose();
			panelContainerTabsMain = null;

			emptyPanel.Dispose();
			emptyPanel = null;

			PropertyGridObject.Dispose();
			PropertyGridObject = null;

			foreach (var page in Pages)
			{
				page.Dispose();
			}

		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("PageManager_Version", 2);
			info.AddValue(nameof(Instrument), Instrument);
			info.AddValue(nameof(Pages), Pages);
			info.AddValue(nameof(TabsVisible), tabsVisible);
			info.AddValue(nameof(SplitterSynchronization), splitterSynchronization);
			info.AddValue(nameof(TabPosition), tabPosition);
			info.AddValue(nameof(UserDefaults), UserDefaults);
			info.AddValue(nameof(TabFont), this.TabFontWrapper.Font);
			info.AddValue(nameof(TabSize), tabSize);
			info.AddValue(nameof(AutomaticTabSizing), automaticTabSizing);
		}

		#endregion

		#region Internal Methods

		internal void ChangePage(Page newSelectedPage)
		{
			MainControl?.SuspendDrawing();

			var oldPage = Pages?.SelectedPage;
			if (oldPage != null)
			{
				if (splitterSynchronization)
				{
					foreach (var page in Pages)
					{
						page.Splitter2Dto3D.Position = oldPage.Splitter2Dto3D.Position;
						page.Splitter2Dto3D.Orientation = oldPage.Splitter2Dto3D.Orientation;
						page.Splitter2D3DtoGridDimension.Position = oldPage.Splitter2D3DtoGridDimension.Position;
						page.Splitter2D3DtoGridDimension.Orientation = oldPage.Splitter2D3DtoGridDimension.Orientation;
						page.SplitterDimensiontoGrid.Position = oldPage.SplitterDimensiontoGrid.Position;
						page.SplitterDimensiontoGrid.Orientation = oldPage.SplitterDimensiontoGrid.Orientation;
					}
				}

				oldPage.PageElement2D.VisibilityChanged -= View_VisibilityChanged;
				oldPage.PageElement3D.VisibilityChanged -= View_VisibilityChanged;
				oldPage.PageElementGrid.PropertyChanged -= ViewGrid_PropertyChanged;
				oldPage.PageElementMultiDimensions.PropertyChanged -= ViewGrid_PropertyChanged;
				oldPage.DataContainer.FunctionValues.MainConnectionChanged -= VariableManager_MainConnectionChanged;
				oldPage.DataContainer.XAxis.MainConnectionChanged -= VariableManager_MainConnectionChanged;
				oldPage.DataContainer.YAxis.MainConnectionChanged -= VariableManager_MainConnectionChanged;
				oldPage.DataContainer.XInputQuantity.MainConnectionChanged -= VariableManager_MainConnectionChanged;
				oldPage.DataContainer.YInputQuantity.MainConnectionChanged -= VariableManager_MainConnectionChanged;
				oldPage.DataContainer.ZAxes.ZAxisAdded -= DataContainer_ZAxisAdded;
				oldPage.DataContainer.ZAxes.ZAxisDeleted -= DataContainer_ZAxisDeleted;
			}


			if (newSelectedPage != null)
			{
				this.panelContainerTabsMain.AddPanel(this.panelMain);

				if (Pages != null)
				{
					Pages.SelectedPage = newSelectedPage;
				}
				newSelectedPage.PageElement2D.VisibilityChanged += View_VisibilityChanged;
				newSelectedPage.PageElement3D.VisibilityChanged += View_VisibilityChanged;
                newSelectedPage.PageElementGrid.PropertyChanged += ViewGrid_PropertyChanged;
				newSelectedPage.PageElementMultiDimensions.PropertyChanged += ViewGrid_PropertyChanged;
				newSelectedPage.DataContainer.FunctionValues.MainConnectionChanged += VariableManager_MainConnectionChanged;
				newSelectedPage.DataContainer.XAxis.MainConnectionChanged += VariableManager_MainConnectionChanged;
				newSelectedPage.DataContainer.YAxis.MainConnectionChanged += VariableManager_MainConnectionChanged;
				newSelectedPage.DataContainer.XInputQuantity.MainConnectionChanged += VariableManager_MainConnectionChanged;
				newSelectedPage.DataContainer.YInputQuantity.MainConnectionChanged += VariableManager_MainConnectionChanged;
				newSelectedPage.DataContainer.ZAxes.ZAxisAdded += DataContainer_ZAxisAdded;
				newSelectedPage.DataContainer.ZAxes.ZAxisDeleted += DataContainer_ZAxisDeleted;
				this.panelContainerTabsMain.Removepanel(this.emptyPanel);
			}
			else
			{
				if (Pages != null)
				{
					Pages.SelectedPage = null;
				}
				this.panelContainerTabsMain.AddPanel(this.emptyPanel);
				this.panelContainerTabsMain.Removepanel(this.panelMain);
                Instrument?.ChildWindow?.Focus();
			}

			Instrument?.OnObjectChanged();
			if (Instrument?.IsHidden == false)
			{
				MainControl?.ResumeDrawing();
			}

			UpdateViewVisibilities();

			if (newSelectedPage?.PageElement2D != null)
			{
				newSelectedPage.PageElement2D.Rescale();
				newSelectedPage.PageElement2D.UpdateScaling();
			}
		}

		internal void ClearDataGrid()
		{
			if (DataGridInstance != null)
			{
				SelectedPage?.PageElementGrid?.Deactivate();
				DataGridInstance.MouseWheelOutSide -= DataGridInstance_MouseWheel;

				DataGridInstance.Parent = null;
				DataGridInstance.Dispose();
				DataGridInstance = null;
			}

			DataGridInstance = new GridWithLabel
			{
				Parent = GridPanel.Control,
				Dock = DockStyle.Fill
			};

			DataGridInstance.MouseWheelOutSide += DataGridInstance_MouseWheel;
		}

		internal void ClearDimensionGrid()
		{
			if (DimensionGridInstance != null)
			{
				SelectedPage?.PageElementMultiDimensions?.Deactivate();
				DimensionGridInstance.MouseWheelOutSide -= DataGridInstance_MouseWheel;

				DimensionGridInstance.Parent = null;
				DimensionGridInstance.Dispose();
				DimensionGridInstance = null;
			}

			DimensionGridInstance = new GridWithLabel2
			{
				Parent = DimensionPanel.Control,
				Dock = DockStyle.Fill
			};

			DimensionGridInstance.TopLabel.Text = Resources.ZAXES_DEFAULTNAME;
			DimensionGridInstance.MouseWheelOutSide += DataGridInstance_MouseWheel;
        }

        internal List<DataContainer> GetAllDataContainer()
        {
            return (from page in Pages
				    select page.DataContainer).ToList();
        }

		internal Cursor GetCursor(Point position)
		{
			if (SelectedPage != null)
            {
				if (PanelMainBounds.Contains(position))
				{
					if (PanelGridBounds.Contains(position))
					{
						if ((GridPanel?.Control?.Parent != null))
						{
							return DataGridInstance.Cursor;
						}
					}

					if (PanelDimensionsBounds.Contains(position))
					{
						if ((DimensionPanel?.Control?.Parent != null))
						{
								return DimensionGridInstance.Cursor;
						}
					}
					
					if (Panel2D3DBounds.Contains(position))
					{
						if ((Panel2D3D?.Control?.Parent != null))
						{
							if (!Panel2DBounds.Contains(position) 
								&& !Panel3DBounds.Contains(position)
								&& Chart2DPanel?.Control?.Parent != null
								&& Chart3DPanel?.Control?.Parent != null)
							{
								return Chart2DPanel.Position == PositionConstants.Left ? Cursors.SizeWE : Cursors.SizeNS;
							}

							return Cursors.Default;
						}
					}

					if (PanelGridDimensionsBounds.Contains(position))
					{
						if ((PanelGridDimensions?.Control?.Parent != null))
						{
								if (!PanelGridBounds.Contains(position)
								&& !PanelDimensionsBounds.Contains(position)
								&& GridPanel?.Control?.Parent != null
								&& DimensionPanel?.Control?.Parent != null)

								{
									return DimensionPanel.Position == PositionConstants.Left ? Cursors.SizeWE : Cursors.SizeNS;
								}

								return Cursors.Default;
							}
						}

                    if (!PanelGridDimensionsBounds.Contains(position) &&
						    PanelGridDimensions?.Control?.Parent != null &&
                            Panel2D3D?.Control?.Parent != null)
						{
							if (!Panel2D3DBounds.Contains(position))
							{
								return PanelGridDimensions.Position == PositionConstants.Bottom ? Cursors.SizeNS : Cursors.SizeWE;
							}
						}
				}
			}
			return Cursors.Default;
		}

		internal DataContainer GetDataContainerByMouse(Point mousePos)
		{
			if (MainControl != null)
			{
				var controlPos = MainControl.Bounds.Location;
				var controlSize = MainControl.Bounds.Size;
				var point = new Point(mousePos.X - controlPos.X, mousePos.Y - controlPos.Y);
				Tab tab = null;

				switch (TabPosition)
				{
					case TabAlignment.Bottom:
						point = new Point(point.X, point.Y - controlSize.Height + this.TabControl.Bounds.Height);
						tab = this.TabControl.GetTabAtPosition(point);
						break;

					case TabAlignment.Right:
						point = new Point(point.X - MainControl.Width + this.TabControl.Bounds.Width, point.Y);
						tab = this.TabControl.GetTabAtPosition(point);
						break;

					case TabAlignment.Top:
					case TabAlignment.Left:
						tab = this.TabControl.GetTabAtPosition(point);
						break;
				}

				return tab?.Page?.DataContainer;
			}

			return null;
		}

		internal InstrumentPart GetInstrumentPart(Point position)
		{
			if (Pages?.Count > 0)
			{
				if (PanelTabs.Control.Bounds.Contains(position))
				{
					var cPos = new Point(position.X - this.PanelTabs.Control.Bounds.X, position.Y - this.PanelTabs.Control.Bounds.Y);

					if (this.TabControl.GetTabAtPosition(cPos) == null)
					{
						return InstrumentPart.Main;
					}

					return InstrumentPart.Tab;
				}

				if (PanelGridBounds.Contains(position))
				{
					return SelectedPage.PageElementGrid.GetInstrumentPart((new Point(position.X - PanelGridBounds.Location.X, position.Y - PanelGridBounds.Location.Y)));
				}

				if (PanelDimensionsBounds.Contains(position))
				{
					return SelectedPage.PageElementMultiDimensions.GetInstrumentPart(new Point(position.X - PanelDimensionsBounds.Location.X, position.Y - PanelDimensionsBounds.Location.Y));
				}
			}
			return InstrumentPart.Main;
		}

		internal Region GetRegion(InstrumentPart instrumentPart, Point mousePos)
		{
			if (MainControl != null)
			{
				var location = this.MainControl.Bounds.Location;
				var controlSize = this.MainControl.Bounds.Size;

				if (instrumentPart == InstrumentPart.XAxis || instrumentPart == InstrumentPart.YAxis || instrumentPart == InstrumentPart.FunctionValues)
				{
					if ((SelectedPage?.PageElementGrid != null) && (this.GridPanel != null))
                    {
						var regionRect = SelectedPage.PageElementGrid.GetRegionFromInstrumentPart(instrumentPart);
						regionRect.Location = new Point(regionRect.Location.X + this.PanelGridBounds.X + location.X, regionRect.Location.Y + this.PanelGridBounds.Y + location.Y);
						return new Region(regionRect);
                    }
				}

				if (instrumentPart == InstrumentPart.Tab)
				{
					var point = new Point(mousePos.X - location.X, mousePos.Y - location.Y);
					if (this.TabPosition == TabAlignment.Bottom)
					{
						point = new Point(point.X, point.Y - controlSize.Height);
						point = new Point(point.X, point.Y + this.TabControl.Bounds.Height);
						var tab = this.TabControl.GetTabAtPosition(point);
						if (tab != null)
						{
							var region = tab.Region;
							region.Translate(location.X, location.Y + controlSize.Height - this.TabControl.Bounds.Height);
							region.Intersect(this.MainControl.Bounds);
							return region;
						}
					}
					else if (this.TabPosition == TabAlignment.Right)
					{
						point = new Point(point.X - this.MainControl.Width, point.Y);
						point = new Point(point.X + this.TabControl.Bounds.Width, point.Y);
						var tab = this.TabControl.GetTabAtPosition(point);
						if (tab != null)
						{
							var region = tab.Region;
							region.Translate(location.X + this.MainControl.Width - this.TabControl.Bounds.Width, location.Y);
							region.Intersect(this.MainControl.Bounds);
							return region;
						}
					}
					else
					{
						var tab = this.TabControl.GetTabAtPosition(point);
						if (tab != null)
						{
							var region = tab.Region;
							region.Translate(location.X, location.Y);
							region.Intersect(this.MainControl.Bounds);
							return region;
						}
					}
				}


				if (instrumentPart == InstrumentPart.ZAxis)
				{
					if ((SelectedPage?.PageElementMultiDimensions != null) && (this.DimensionPanel != null))
					{
						var regionRect = SelectedPage.PageElementMultiDimensions.GetRegionFromInstrumentPart(instrumentPart);
						regionRect.Location = new Point(regionRect.Location.X + this.PanelDimensionsBounds.X + location.X, regionRect.Location.Y + this.PanelDimensionsBounds.Y + location.Y);
						return new Region(regionRect);
					}
				}

				return new Region(this.MainControl.Bounds);
			}

			return new Region();
		}

		internal IDropTarget GetRelevantDropTarget(DragEventArgs e)
		{
			IDropTarget result = null;
			if (e.Data.GetData("TableEditor_Tab_Index") != null)
			{
				var p = this.TabControl.PointToClient(new Point(e.X, e.Y));
				if (this.TabControl.Bounds.Contains(p))
				{
					result = this.TabControl;
				}
			}

			return result;
		}

		internal Tab GetTabAtPosition(Point mousePos)
		{
			if (MainControl != null)
			{
				var controlPos = MainControl.Bounds.Location;
				var controlSize = MainControl.Bounds.Size;
				var point = new Point(mousePos.X - controlPos.X, mousePos.Y - controlPos.Y);
				Tab tab;
				if (this.TabPosition == TabAlignment.Bottom)
				{
					point = new Point(point.X, point.Y - controlSize.Height + this.TabControl.Bounds.Height);
					tab = this.TabControl.GetTabAtPosition(point);
				}
				else if (this.TabPosition == TabAlignment.Right)
				{
					point = new Point(point.X - this.MainControl.Width + this.TabControl.Bounds.Width, point.Y);
					tab = this.TabControl.GetTabAtPosition(point);
				}
				else
				{
					tab = this.TabControl.GetTabAtPosition(point);
				}

				return tab;
			}

			return null;
		}

		internal bool HandleMouseWheel(Point p, int delta)
		{
			Point point = this.MainControl.PointToClient(p);

			if (this.Panel2DBounds.Contains(point))
			{
				if (Chart2DPanel?.Control?.Parent != null)
				{
					this.SelectedPage.PageElement2D.Zoom(delta);
					return true;
				}
			}
			if (this.Panel3DBounds.Contains(point))
			{
				if (Chart3DPanel?.Control?.Parent != null)
				{
					this.SelectedPage.PageElement3D.Zoom(delta);
					return true;
				}
			}
			if (this.PanelGridBounds.Contains(point))
			{
				if (GridPanel?.Control?.Parent != null)
				{
					return false;
				}
			}
			
			return true;
		}

		internal void LockUpdates()
		{
			if (!UpdateLock)
			{
				UpdateLock = true;
				MainControl.Locked = true;
				this.TabControl.Locked = true;
			}
		}

		internal void OnEndCreating()
		{
			if (Instrument != null && Instrument.IsDeserialized)
			{
				TabControl.TabAdded -= TabControl_TabAdded;

				if (Pages.Count > 0)
				{
					foreach (var page in Pages)
					{
						var tab = new Tab {Page = page};
						page.TabVisualization.SetTabObject(tab);
						page.OnDeserializationFinished();
						TabControl.Tabs.Add(tab);
						if (page == Pages?.SelectedPage)
						{
							tab.State = TabState.Active;
						}
					}
				}
				else
				{
					Pages.SelectedPage = null;
					this.panelContainerTabsMain.AddPanel(this.emptyPanel);
					this.panelContainerTabsMain.Removepanel(this.panelMain);
				}

				TabControl.TabAdded += TabControl_TabAdded;

				this.UpdateAlignment(this.tabPosition);
				this.UpdateWarnings();
				this.UpdateTabFont();
				this.UpdateActiveState();
				this.UpdateTabSize();
				this.UpdateAutomaticTabSizing();
				this.UpdateTabsVisibility();
			}
		}

		internal InstrRegionType QueryHitPoint(Point position)
		{
			if (this.PanelTabs != null)
			{
				if (this.PanelTabs.Control.Bounds.Contains(position) && this.PanelTabs.Control.Parent != null)
				{
					var point = new Point(position.X - this.PanelTabs.Control.Bounds.X, position.Y - this.PanelTabs.Control.Bounds.Y);
					return this.TabControl.QueryHitPoint(point);
				}

				else
				{
					var dataContainer = SelectedPage?.DataContainer;

					if (dataContainer != null && dataContainer.VariableManagerEnabled == false)
					{
						return InstrRegionType.EditableText;
					}
				}
			}
			return InstrRegionType.None;
		}

		internal void SelectTabByDataContainer(DataContainer dataContainer)
		{
			foreach (var tab in this.TabControl.Tabs)
			{
				if (tab.Page?.DataContainer == dataContainer)
				{
					tab.State = TabState.Active;
					return;
				}
			}
		}
		internal void SetModified()
		{
			Instrument?.SetModified();
		}

		internal void UnlockUpdates()
		{
			if (UpdateLock)
			{
				UpdateLock = false;
				this.TabControl.Locked = false;
				this.MainControl.Locked = false;

				foreach (var page in this.Pages)
				{
					page.DataContainer.UpdateAxes();
				}

				var selectedPage = SelectedPage;
				if (selectedPage != null)
				{
					selectedPage.DataContainer.XAxis.ValueUpdateRequired = true;
					selectedPage.DataContainer.YAxis.ValueUpdateRequired = true;
					foreach (var zAxis in selectedPage.DataContainer.ZAxes)
					{
						zAxis.Axis.ValueUpdateRequired = true;
					}
				}

				ChangePage(selectedPage);
				UpdateActiveState();
			}
		}

		internal void UpdateWarnings()
		{
			var page = SelectedPage;
			if (page != null)
			{
				this.HideWarning();

				var warningStr = string.Empty;
				var showWarningOn2D = true;

				page.DataContainer.UpdateConnectionMode();

				if (!page.DataContainer.ValuesAvailable)
				{
					warningStr = Resources.WARNING_NOVALUES;
				}
				else if (page.DataContainer.ConversionMode == ValueConversionModeConstants.noIntConversionTable && page.DataContainer.HasIntOrNoIntConversionTable)
				{
					warningStr = Resources.WARNING_CONVERSIONTABLEINCONVERTED;
				}
				else
				{
					var x = page.DataContainer.XAxis.CurrentAxisPoints > 1;
					var y = page.DataContainer.YAxis.CurrentAxisPoints > 1;

					if (!x || !y)
					{
						if (!x && y)
						{
							warningStr = Resources.WARNING_XAXIS_ONLYONEPOINT;
						}
						else if (x)
						{
							warningStr = Resources.WARNING_YAXIS_ONLYONEPOINT;
						}
						else
						{
							warningStr = Resources.WARNING_XAXIS_ONLYONEPOINT + "\n"+ Resources.WARNING_YAXIS_ONLYONEPOINT;
						}


						showWarningOn2D = false;
					}

					var xMonotone = page.DataContainer.XAxis.Value.IsMonoton();
					var yMonotone = page.DataContainer.YAxis.Value.IsMonoton();

					if (!xMonotone || !yMonotone)
					{
						if(!xMonotone && yMonotone)
						{
							warningStr = Resources.WARNING_XAXIS_NOTMONOTON;
						}
						else if (xMonotone)
						{
							warningStr = Resources.WARNING_YAXIS_NOTMONOTON;
						}
						else
						{
							warningStr = Resources.WARNING_XAXIS_NOTMONOTON + "\n"+ Resources.WARNING_YAXIS_NOTMONOTON;
						}

						showWarningOn2D = page.DataContainer.AlertAxisMonotonyViolation;
					}
				}
				

				if (string.IsNullOrEmpty(warningStr) || (!showWarningOn2D && !page.PageElement3D.Enabled))
				{
					HideWarning();
				}
				else
				{
					this.warningText = warningStr;
					this.showWarningOn2D = showWarningOn2D;
					this.ShowWarning();
				}
			}
		}
		
		#endregion

		#region Private Methods

		private void DataContainer_AlertAxisMonotonyViolationChanged(object sender, EventArgs e)
		{
            var dataContainer = SelectedPage?.DataContainer;
            if (dataContainer is { AlertAxisMonotonyViolation: false })
			{
				this.HideWarning();
			}

			UpdateWarnings();
		}

		private void DataContainer_ZAxisAdded(object sender, EventArgs e)
		{
			UpdateViewVisibilities();
		}

		private void DataContainer_ZAxisDeleted(object sender, EventArgs e)
		{
			UpdateViewVisibilities();
		}
		private void DataGridInstance_MouseWheel(object sender, MouseEventArgs e)
		{
			HandleMouseWheel(e.Location, e.Delta);
		}

		private void FunctionValues_ValueChanged(object sender, EventArgs e)
		{
			UpdateWarnings();
		}

		private void HideWarning()
		{
			if (this.warningLabel2D != null && this.Chart2DPanel != null)
			{
				this.Chart2DPanel.Control.Controls.Clear();
				this.ChartInstance2D.Parent = this.Chart2DPanel.Control;
				this.warningLabel2D.Parent = null;
				this.warningLabel2D.Dispose();
				this.warningLabel2D = null;
			}

			if (this.warningLabel3D != null && this.Chart3DPanel != null)
			{
				this.Chart3DPanel.Control.Controls.Clear();
				this.ChartInstance3D.Parent = this.Chart3DPanel.Control;
				this.warningLabel3D.Parent = null;
				this.warningLabel3D.Dispose();
				this.warningLabel3D = null;
			}
		}

		private void Initialize()
		{
			this.panelContainerTabsMain.SetParent(MainControl);
			this.panelContainerTabsMain.AddPanel(this.PanelTabs);
			this.panelContainerTabsMain.AddPanel(this.panelMain);
			this.panelContainerMain.SetParent(this.panelMain.Control);
			this.panelContainerMain.AddPanel(this.Panel2D3D);
			this.panelContainerMain.AddPanel(this.PanelGridDimensions);
			this.panelContainer2D3D.SetParent(this.Panel2D3D.Control);
			this.panelContainer2D3D.AddPanel(this.Chart2DPanel);
			this.panelContainer2D3D.AddPanel(this.Chart3DPanel);
			this.panelContainerGridDimensions.SetParent(this.PanelGridDimensions.Control);
			this.panelContainerGridDimensions.AddPanel(this.DimensionPanel);
			this.panelContainerGridDimensions.AddPanel(this.GridPanel);

			PanelTabs.Height = TabControl.MinimumSize.Height;
			PanelTabs.Width = TabControl.MinimumSize.Height;

			TabControl.Parent = PanelTabs.Control;
			DimensionGridInstance.Parent = DimensionPanel.Control;

			DataGridInstance.Parent = GridPanel.Control;

			ChartInstance2D.Parent = Chart2DPanel.Control;

			ChartInstance3D.Parent = Chart3DPanel.Control;

			TabControl.ActiveTabChanged += TabControl_ActiveTabChanged;
			TabControl.TabAdded += TabControl_TabAdded;
			TabControl.TabDeleted += Tab_TabDeleted;
			TabControl.TabMoved += TabControl_TabMoved;
			
			Pages.CollectionChanged += Pages_CollectionChanged;
			Pages.SelectedPageChanged += PagesSelectedPageChanged;

			TabFontWrapper.FontChanged += TabFontWrapper_FontChanged;

			Instrument.ActiveStateChanged += Instrument_ActiveStateChanged;

			this.panelContainer2D3D.MouseDoubleClick += Panel2D3D_MouseDoubleClick;
			this.panelContainer2D3D.MouseUp += Panel2D3D_MouseUp;

			this.panelContainerMain.MouseDoubleClick += PanelContainerMain_MouseDoubleClick;
			this.panelContainerMain.MouseUp += PanelContainerMain_MouseUp;

			DataGridInstance.MouseWheelOutSide += DataGridInstance_MouseWheel;
			PropertyGridObject = new PageManagerPropertyGrid(this);
		}

		private void InputQuantity_ValueChanged(object sender, EventArgs e)
		{
			UpdateWarnings();
		}

		private void Instrument_ActiveStateChanged(object sender, ActiveStateChangedEventArgs e)
		{
			UpdateActiveState();
		}

		private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		private void Pages_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
			{
				TabControl.TabDeleted -= Tab_TabDeleted;
				TabControl.Tabs.Clear();
				TabControl.TabDeleted += Tab_TabDeleted;
			}
			else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove && TabControl.Tabs.Count > Pages.Count)
			{
				TabControl.TabDeleted -= Tab_TabDeleted;
				foreach (Page page in e.OldItems)
				{
					foreach (Tab tab in TabControl.Tabs)
					{
						if (tab.Page == page)
						{
							TabControl.Tabs.Remove(tab);
							break;
						}
					}
				}

				TabControl.TabDeleted += Tab_TabDeleted;
			}
			else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add && TabControl.Tabs.Count < Pages.Count)
			{
				TabControl.TabAdded -= TabControl_TabAdded;
				foreach (Page page in e.NewItems)
				{
					var tab = new Tab {Page = page};
					TabControl.Tabs.Add(tab);
					page.TabVisualization.SetTabObject(tab);
					tab.State = TabState.Active;
				}

				TabControl.TabAdded += TabControl_TabAdded;
			}
            else if(e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Move)
            {
                TabControl.TabMoved -= TabControl_TabMoved;
				TabControl.Tabs.MoveItem(e.OldStartingIndex, e.NewStartingIndex);
				TabControl.TabMoved += TabControl_TabMoved;
            }
		}

		private void PagesSelectedPageChanged(object sender, EventArgs eventArgs)
		{
			TabControl.ActiveTabChanged -= TabControl_ActiveTabChanged;
			foreach (var tab in TabControl.Tabs)
			{
				if (tab.Page == Pages.SelectedPage)
				{
					tab.State = TabState.Active;
					break;
				}
			}

			foreach (var page in Pages)
			{
				page.DataContainer.FunctionValues.ValueChanged -= FunctionValues_ValueChanged;
				page.DataContainer.XInputQuantity.ValueChanged -= InputQuantity_ValueChanged;
				page.DataContainer.YInputQuantity.ValueChanged -= InputQuantity_ValueChanged;
				page.DataContainer.AlertAxisMonotonyViolationChanged -= DataContainer_AlertAxisMonotonyViolationChanged;
			}

			var selectedPage = SelectedPage;
			if (selectedPage != null)
			{
				selectedPage.DataContainer.FunctionValues.ValueChanged += FunctionValues_ValueChanged;
				selectedPage.DataContainer.XInputQuantity.ValueChanged += InputQuantity_ValueChanged;
				selectedPage.DataContainer.YInputQuantity.ValueChanged += InputQuantity_ValueChanged;
				selectedPage.DataContainer.AlertAxisMonotonyViolationChanged += DataContainer_AlertAxisMonotonyViolationChanged;
			}

			UpdateWarnings();
			TabControl.ActiveTabChanged += TabControl_ActiveTabChanged;
		}

		private void Panel2D3D_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			panel2D3DDoubleClick = true;
		}

		private void Panel2D3D_MouseUp(object sender, MouseEventArgs e)
		{
			if (panel2D3DDoubleClick)
			{
				var page = this.SelectedPage;
				if (page != null && this.Instrument.IsActive)
				{
					var splitter = page.Splitter2Dto3D;
					if (splitter != null)
					{
						splitter.Orientation = splitter.Orientation == OrientationConstants.Horizontal ? OrientationConstants.Vertical : OrientationConstants.Horizontal;
					}
				}
			}

			panel2D3DDoubleClick = false;
		}

		private void PanelContainerMain_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			panelContainerMainDoubleClick = true;
		}

		private void PanelContainerMain_MouseUp(object sender, MouseEventArgs e)
		{
			if (panelContainerMainDoubleClick)
			{
				var page = this.SelectedPage;
				if (page != null && this.Instrument.IsActive)
				{
					var splitter = page.Splitter2D3DtoGridDimension;
					if (splitter != null)
					{
						splitter.Orientation = splitter.Orientation == OrientationConstants.Horizontal ? OrientationConstants.Vertical : OrientationConstants.Horizontal;
					}
				}
			}

			panelContainerMainDoubleClick = false;
		}

		private void ShowWarning()
		{
			if (this.Chart2DPanel != null)
			{
				if (showWarningOn2D)
				{
					if (this.warningLabel2D == null || this.warningText != this.warningLabel2D.Text)
					{
						this.warningLabel2D = new Label
						{
							Font = this.TabFont,
							TextAlign = ContentAlignment.MiddleCenter,
							Dock = DockStyle.Fill,
							Text = this.warningText,
							Parent = this.Chart2DPanel.Control
						};

                        this.Chart2DPanel.Control?.Controls.SetChildIndex(warningLabel2D, 0);
					}
				}
			}

			if (this.Chart3DPanel != null)
			{
				if (this.warningLabel3D == null || this.warningText != this.warningLabel3D.Text)
				{
					this.warningLabel3D = new Label
					{
						Font = this.TabFont,
						TextAlign = ContentAlignment.MiddleCenter,
						Dock = DockStyle.Fill,
						Text = this.warningText,
						Parent = this.Chart3DPanel.Control
					};

                    this.Chart3DPanel.Control?.Controls.SetChildIndex(warningLabel3D, 0);
                }
			}
		}

		private void Tab_TabDeleted(object sender, TabDeletedEventArgs e)
		{
			if (e.Tab != null && TabControl.Tabs.Count < Pages.Count)
			{
				Pages.CollectionChanged -= Pages_CollectionChanged;
				e.Tab.Page?.Delete();
				Pages.CollectionChanged += Pages_CollectionChanged;
			}
		}

		private void TabControl_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
		{
			if (!UpdateLock)
			{
				ChangePage(SelectedPage);
			}
		}

		private void TabControl_TabAdded(object sender, TabAddedEventArgs e)
		{
			if (TabControl.Tabs.Count > Pages.Count)
			{
				Pages.CollectionChanged -= Pages_CollectionChanged;
				var tab = e.Tab;
				if (tab != null)
				{
					var page = Pages.Add();
					tab.Page = page;
					page.TabVisualization.SetTabObject(tab);
					tab.State = TabState.Active;
				}

				Pages.CollectionChanged += Pages_CollectionChanged;
			}
		}

		private void TabControl_TabMoved(object sender, TabMovedEventArgs e)
		{
			Pages.CollectionChanged -= Pages_CollectionChanged;

			Pages.Move(e.OldIndex, e.NewIndex);
			
			Pages.CollectionChanged += Pages_CollectionChanged;
		}

		private void UpdateActiveState()
		{
			UpdateWarnings();

			var active = Instrument?.IsActive ?? true;

			TabControl.Active = active;
			UpdateAlignment(active ? this.tabPosition : TabAlignment.Top);

			var selectedPage = SelectedPage;
			if (selectedPage != null)
			{
				if (active)
				{
					selectedPage.Activate();
					selectedPage.Splitter2Dto3D.Activate(Chart2DPanel, Chart3DPanel);
					selectedPage.Splitter2D3DtoGridDimension.Activate(Panel2D3D, PanelGridDimensions);
					selectedPage.SplitterDimensiontoGrid.Activate(DimensionPanel, GridPanel);
				}
				else
				{
					selectedPage.DrawIncative();
					selectedPage.Deactivate();
					selectedPage.Splitter2Dto3D.Deactivate();
					selectedPage.Splitter2D3DtoGridDimension.Deactivate();
					selectedPage.SplitterDimensiontoGrid.Deactivate();
				}
			}
		}

		private void UpdateAlignment(TabAlignment tabAlignment)
		{
			switch (tabAlignment)
			{
				case TabAlignment.Top:
					PanelTabs.Position = PositionConstants.Top;
					break;
				case TabAlignment.Bottom:
					PanelTabs.Position = PositionConstants.Bottom;
					break;
				case TabAlignment.Left:
					PanelTabs.Position = PositionConstants.Left;
					break;
				case TabAlignment.Right:
					PanelTabs.Position = PositionConstants.Right;
					break;
			}

			TabControl.Alignment = tabAlignment;
		}

		private void UpdateAutomaticTabSizing()
		{
			if (this.TabControl != null)
			{
				this.TabControl.AutomaticTabSizing = automaticTabSizing;
			}
		}

		private void UpdateTabFont()
		{
			this.TabControl.Font = this.TabFontWrapper.Font;
			this.PanelTabs.Height = this.TabControl.MinimumSize.Height;
			this.PanelTabs.Width = this.TabControl.MinimumSize.Height;
		}

		private void UpdateTabSize()
		{
			if (this.TabControl != null)
			{
				this.TabControl.TabSize = tabSize;
			}
		}

		private void UpdateTabsVisibility()
		{
			if (tabsVisible)
			{
				this.panelContainerTabsMain.Removepanel(Pages.Count != 0 ? this.panelMain : this.emptyPanel);
				this.PanelTabs.Position = PositionConstants.Top;
				this.PanelTabs.Resizable = false;
				this.PanelTabs.Height = this.TabControl.MinimumSize.Height;
				this.PanelTabs.Width = this.TabControl.MinimumSize.Height;
				this.panelMain.Position = PositionConstants.Bottom;

				this.panelContainerTabsMain.AddPanel(this.PanelTabs);
				if (Pages.Count != 0)
				{
					this.panelContainerTabsMain.AddPanel(this.panelMain);
					this.panelContainerTabsMain.Removepanel(this.panelMain);
					this.panelContainerTabsMain.AddPanel(this.panelMain);
				}
				else
				{
					this.panelContainerTabsMain.AddPanel(this.emptyPanel);
					this.panelContainerTabsMain.Removepanel(this.emptyPanel);
					this.panelContainerTabsMain.AddPanel(this.emptyPanel);
				}
			}
			else
			{
				this.panelContainerTabsMain.Removepanel(this.PanelTabs);
			}

			UpdateAlignment(this.tabPosition);
		}

		private void UpdateViewVisibilities()
        {
			var page = SelectedPage;

			if (page == null)
				return;
			
			page.DataContainer.UpdateConnectionMode();

			if (page.PageElementGrid.Visible && GridPanel.Control.Parent == null)
			{
                this.panelContainerGridDimensions.AddPanel(GridPanel);
                SelectedPage?.SplitterDimensiontoGrid?.UpdatePosition();
			}
			else if (!page.PageElementGrid.Visible && GridPanel.Control.Parent != null)
			{
				this.panelContainerGridDimensions.Removepanel(GridPanel);
			}

			if (page.PageElementMultiDimensions.Visible && DimensionPanel.Control.Parent == null && page.PageElementMultiDimensions.Enabled)
			{
                this.panelContainerGridDimensions.AddPanel(DimensionPanel);
                SelectedPage?.SplitterDimensiontoGrid?.UpdatePosition();
            }
			else if (!page.PageElementMultiDimensions.Visible || !page.PageElementMultiDimensions.Enabled)
            {
				if (DimensionPanel.Control.Parent != null)
				{
					this.panelContainerGridDimensions.Removepanel(DimensionPanel);
				}
			}
			
			if (page.PageElement2D.Visible && Chart2DPanel.Control.Parent == null)
            {
                this.panelContainer2D3D.AddPanel(Chart2DPanel);
                SelectedPage?.Splitter2Dto3D?.UpdatePosition();
			}
            else if (!page.PageElement2D.Visible && Chart2DPanel.Control.Parent != null)
			{
				this.panelContainer2D3D.Removepanel(Chart2DPanel);
			}

			if (page.PageElement3D.Visible && page.PageElement3D.Enabled && Chart3DPanel.Control.Parent == null)
			{
                this.panelContainer2D3D.AddPanel(Chart3DPanel);
                SelectedPage?.Splitter2Dto3D?.UpdatePosition();
			}
			else if (!page.PageElement3D.Visible || !page.PageElement3D.Enabled)
            {
				if (Chart3DPanel.Control.Parent != null)
				{
					this.panelContainer2D3D.Removepanel(Chart3DPanel);
				}
			}

			if (Panel2D3D.Control.Parent == null)
			{
				if (page.PageElement2D.Visible || (page.PageElement3D.Visible && page.PageElement3D.Enabled))
				{
					this.panelContainerMain.AddPanel(Panel2D3D);
					SelectedPage?.Splitter2D3DtoGridDimension?.UpdatePosition();
				}
			}

			if (!page.PageElement3D.Visible || !page.PageElement3D.Enabled)
            {
				if (!page.PageElement2D.Visible && Panel2D3D.Control.Parent != null)
				{
					this.panelContainerMain.Removepanel(Panel2D3D);
				}
			}

			if (PanelGridDimensions.Control.Parent == null)
			{
				if (page.PageElementGrid.Visible || (page.PageElementMultiDimensions.Visible && page.PageElementMultiDimensions.Enabled))
				{
					this.panelContainerMain.AddPanel(PanelGridDimensions);
					SelectedPage?.Splitter2D3DtoGridDimension?.UpdatePosition();
				}
			}

			if (!page.PageElementMultiDimensions.Visible || !page.PageElementMultiDimensions.Enabled)
            {
				if (!page.PageElementGrid.Visible && PanelGridDimensions.Control.Parent != null)
				{
					this.panelContainerMain.Removepanel(PanelGridDimensions);
				}
			}

			Instrument?.OnObjectChanged();
		}

		private void VariableManager_MainConnectionChanged(VariableManagerBase sender, ConnectionChangeEventArgs e)
		{
			UpdateViewVisibilities();
		}
		private void View_VisibilityChanged(object sender, EventArgs e)
		{
			UpdateViewVisibilities();
        }

		private void ViewGrid_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Visible")
			{
				UpdateViewVisibilities();
			}
		}

        #endregion

        #endregion
	}
}
