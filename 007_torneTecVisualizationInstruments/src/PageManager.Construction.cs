/*
 * Builds a page manager in one of two ways: with defaults for a new instrument, or from serialized
 * settings. Both constructors set the state and then call CreateControls. Only settings are
 * restored; the panels, charts and tab control are always created fresh. Serialized values are
 * read under keys taken from nameof of the properties, so renaming such a property changes its
 * key.
 */
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Panel = torneTec.Visualization.ComponentOne_Wrapper.Panel;
using torneTec.Visualization.ComponentOne_Wrapper;

namespace torneTec.Visualization.Instruments.TableEditor
{
	/// <summary>
	/// Construction of the page manager: the part of the class that creates its panels, charts,
	/// grids and tab control and hands them to <see cref="Initialize"/>; the deserializing
	/// constructor reads what <see cref="GetObjectData"/> writes.
	/// </summary>
	internal partial class PageManager
	{
		internal PageManager(TableEditorInstrument instrument)
		{
			Instrument = instrument;
			// These are the defaults for a new manager: tabs visible at the top, sizing automatic
			// and splitters synchronized.
			tabsVisible = true;
			splitterSynchronization = true;
			tabPosition = TabAlignment.Top;
			automaticTabSizing = true;
			UserDefaults = new UserDefaults();
			// The tab font starts from the instrument's global text font.
			TabFontWrapper = new TextFontWrapper(instrument, instrument.GlobalProperties.TextFont);
			Pages = new PageCollection(this);
			CreateControls();
		}

		protected PageManager(SerializationInfo info, StreamingContext context)
		{
			// Instrument is read first because the TabFontWrapper built below needs it.
			Instrument = info.GetValue<TableEditorInstrument>(nameof(Instrument));
			Pages = info.GetValue<PageCollection>(nameof(Pages));
			tabsVisible = info.GetBoolean(nameof(TabsVisible));
			splitterSynchronization = info.GetBoolean(nameof(SplitterSynchronization));
			tabPosition = info.GetValue<TabAlignment>(nameof(TabPosition));
			UserDefaults = info.GetValue<UserDefaults>(nameof(UserDefaults));
			// The stored value is a Font under the TabFont key; the wrapper around it is rebuilt.
			TabFontWrapper = new TextFontWrapper(Instrument, info.GetValue<Font>(nameof(TabFont)));
			tabSize = info.GetInt32(nameof(TabSize));
			automaticTabSizing = info.GetBoolean(nameof(AutomaticTabSizing));
			CreateControls();
		}

		/// <summary>
		/// Creates every panel, container, chart and the tab control with fresh instances. The Top
		/// and Left positions and the Resizable flags fix the layout. The grids are cleared and
		/// Initialize runs last, once all controls exist.
		/// </summary>
		private void CreateControls()
		{
			emptyPanel = new Panel();
			panelMain = new Panel();
			PanelTabs = new Panel { Position = PositionConstants.Top };
			Panel2D3D = new Panel { Position = PositionConstants.Top, Resizable = true };
			PanelGridDimensions = new Panel();
			Chart2DPanel = new Panel { Position = PositionConstants.Left, Resizable = true };
			Chart3DPanel = new Panel();
			DimensionPanel = new Panel { Position = PositionConstants.Left, Resizable = true };
			GridPanel = new Panel();
			panelContainerTabsMain = new PanelContainer();
			panelContainerMain = new PanelContainer();
			panelContainer2D3D = new PanelContainer();
			panelContainerGridDimensions = new PanelContainer();
			TabControl = new TabControl();
			ChartInstance2D = new Chart2D();
			ChartInstance3D = new Chart3D();
			ClearDataGrid();
			ClearDimensionGrid();
			Initialize();
		}

		/// <summary>
		/// Forwards a font change as a change of the TabFont property.
		/// </summary>
		private void TabFontWrapper_FontChanged(object sender, System.EventArgs e)
		{
			OnPropertyChanged(nameof(TabFont));
		}
	}
}
