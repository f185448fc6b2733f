/*
 * Exposes one view page's 2D graphical settings to COM clients by forwarding them to the page's
 * PageElement2D and its grid, data-line and data-point parts. Because of ClassInterfaceType.None
 * and ComDefaultInterface, COM clients reach the class through IViGraphicalView2D, whose members
 * are implemented explicitly in the STAInvoker region. Each of those entry points first asks the
 * instance's STAInvoker whether the call must change threads, and if so re-enters itself through a
 * delegate. Otherwise it raises an AutomationFlag, checks IsValid and passes through
 * IGraphicalView2DInternal to the public property, which does the actual work, such as converting
 * colors between OBGR integers and the element's color values. Background and Splitter are built
 * once in the constructor and afterwards only returned.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;
using static torneTec.Common.Automation.STAInvoker;

namespace torneTec.Visualization.Instruments.TableEditor
{
	/// <summary>
	/// View page for Table Editor instrument
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IViGraphicalView2D))]
	[ComVisible(true)]
	public class GraphicalView2DAutomation : BasePageAutomation, IViGraphicalView2D, IGraphicalView2DInternal
	{
		/// <summary>
		/// The page's 2D element that every public property reads and writes; it is taken from the
		/// page once and also handed to BackgroundAutomation, so both objects act on the same
		/// element.
		/// </summary>
		private readonly PageElement2D pageElement2D;

		/// <summary>
		/// One invoker per instance, shared by every explicit accessor below: it reports whether
		/// the current thread may touch the element directly and, if not, runs the given delegate
		/// through Call.
		/// </summary>
		private STAInvoker m_STAInvoker = new STAInvoker();

		#region Constructor
		/// <summary>
		/// Order matters here: pageElement2D must be assigned before Background is built, because
		/// BackgroundAutomation receives this.pageElement2D and would otherwise get null.
		/// </summary>
		internal GraphicalView2DAutomation(Page page) : base(page)
		{
			this.pageElement2D = page.PageElement2D;
			// The splitter wrapper is created once from the page's Splitter2Dto3D; the Splitter
			// property hands out this same instance on every read.
			this.Splitter = new SplitterAutomation(page, page.Splitter2Dto3D);
			this.Background = new BackgroundAutomation(page, this.pageElement2D);
		}
		#endregion Constructor

		/// <summary>
		/// Settings of the background area of the GraphicalView2D page.
		/// Contains e.g. the background 3D model and camera settings.
		/// </summary>
		public IViBackground Background { get; }

		/// <summary>
		/// The color of the graphical view coordinate grid's background in OBGR format
		/// </summary>
		public int GridBackgroundColor
		{
			get {
				// The grid keeps a color value, while automation clients exchange a packed OBGR
				// integer, so reads go through ConvertColorToOBGR and writes through
				// ConvertOBGRToColor.
				return torneTec.Visualization.ConversionHelper.ConvertColorToOBGR(this.pageElement2D.Grid2D.BackgroundColor);
			}
			set {
				this.pageElement2D.Grid2D.BackgroundColor = torneTec.Visualization.ConversionHelper.ConvertOBGRToColor(value);
			}
		}

		/// <summary>
		/// The color of the graphical view coordinate grid's lines in OBGR format
		/// </summary>
		public int GridLineColor
		{
			get {
				// Same OBGR conversion as GridBackgroundColor, applied to the grid's line color.
				return torneTec.Visualization.ConversionHelper.ConvertColorToOBGR(this.pageElement2D.Grid2D.LineColor);
			}
			set {
				this.pageElement2D.Grid2D.LineColor = torneTec.Visualization.ConversionHelper.ConvertOBGRToColor(value);
			}
		}

		/// <summary>
		/// Visibility of the grid's lines.
		/// </summary>
		public bool GridLinesVisible
		{
			get {
				// Passed straight through to the grid with no conversion or check.
				return this.pageElement2D.Grid2D.LinesVisible;
			}
			set {
				this.pageElement2D.Grid2D.LinesVisible = value;
			}
		}

		/// <summary>
		/// The color of the data lines in OBGR format.
		/// </summary>
		public int LineColor
		{
			get {
				// Data-line color uses the same pair of ConversionHelper calls as the grid colors,
				// so reading back a value just written goes through both conversions.
				return torneTec.Visualization.ConversionHelper.ConvertColorToOBGR(this.pageElement2D.DataLines.Color);
			}
			set {
				this.pageElement2D.DataLines.Color = torneTec.Visualization.ConversionHelper.ConvertOBGRToColor(value);
			}
		}

		/// <summary>
		/// The line width of the data area in pixels.
		/// </summary>
		public int LineWidth
		{
			get {
				return this.pageElement2D.DataLines.Width;
			}
			set {
				// The width is stored as given; this class applies no range check, so zero or
				// negative values reach DataLines unchanged.
				this.pageElement2D.DataLines.Width = value;
			}
		}

		/// <summary>
		/// The color of the data points in OBGR format.
		/// </summary>
		public int PointColor
		{
			get {
				return torneTec.Visualization.ConversionHelper.ConvertColorToOBGR(this.pageElement2D.DataPoints.Color);
			}
			set {
				this.pageElement2D.DataPoints.Color = torneTec.Visualization.ConversionHelper.ConvertOBGRToColor(value);
			}
		}

		/// <summary>
		/// The size of the data points in pixels.
		/// </summary>
		public int PointSize
		{
			get {
				return this.pageElement2D.DataPoints.PointSize;
			}
			set {
				// As with LineWidth, the point size is forwarded without any bounds check here.
				this.pageElement2D.DataPoints.PointSize = value;
			}
		}

		/// <summary>
		/// The style of the data points.
		/// </summary>
		public PointStyleConstants PointStyle
		{
			get {
				return this.pageElement2D.DataPoints.PointStyle;
			}
			set {
				// An integer that names no member of PointStyleConstants (possible when a COM
				// client casts an arbitrary number) is dropped without an exception, so the
				// previous style stays and a later read returns the old value.
				if (Enum.IsDefined(typeof(PointStyleConstants), value))
				{
					this.pageElement2D.DataPoints.PointStyle = value;
				}
			}
		}

		/// <summary>
		/// Settings of this view's PageSplitter.
		/// </summary>
		public IViSplitter Splitter { get; }

		/// <summary>
		/// The font of the text in the graphical view's 2D part
		/// </summary>
		public IFontWrapper TextFont
		{
			get {
				// The null-conditional makes this getter return null when pageElement2D is null,
				// whereas the other properties would throw NullReferenceException in that case.
				return pageElement2D?.TextFontWrapper;
			}
		}

		/// <summary>
		/// Current visibility state of the view page.
		/// </summary>
		public bool Visible
		{
			get {
				return pageElement2D.Visible;
			}
			set {
				pageElement2D.Visible = value;
			}
		}

		#region STAInvoker
		/// <summary>
		/// Each explicit accessor in this region follows one pattern: if the invoker says a thread
		/// change is needed, it wraps itself in a delegate and lets the invoker run it; otherwise
		/// it does the work on the current thread under an AutomationFlag.
		/// </summary>
		IViBackground IViGraphicalView2D.Background
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					// Delegate.CreateDelegate binds by method name, and an explicit interface
					// accessor is named with the interface's full name followed by get_ or set_
					// and the property; if the namespace or interface name changes without this
					// string, CreateDelegate throws ArgumentException at call time.
					STACallWrapper<IViBackground> d =
						(STACallWrapper<IViBackground>)Delegate.CreateDelegate(
							typeof(STACallWrapper<IViBackground>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_Background");
					// The invoker runs the bound delegate and returns its result, so the same
					// accessor is entered a second time through the invoker and produces the
					// value.
					return m_STAInvoker.Call(d);
				}
				else
				{
					// The flag object lives only for the using block, so it is disposed whether
					// the property read returns or the invalid-object exception is thrown.
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							// Casting to IGraphicalView2DInternal reaches the public Background
							// property; going through IViGraphicalView2D here would call this
							// accessor again.
							return ((IGraphicalView2DInternal)this).Background;
						}
						else
						{
							// A stale wrapper is reported to the COM caller as a COMException
							// rather than being allowed to touch the page element.
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		int IViGraphicalView2D.GridBackgroundColor
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapper<int> d =
						(STACallWrapper<int>)Delegate.CreateDelegate(
							typeof(STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_GridBackgroundColor");
					// Reads return the OBGR integer produced by the public getter, carried back
					// through the invoker's generic Call.
					return m_STAInvoker.Call(d);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							return ((IGraphicalView2DInternal)this).GridBackgroundColor;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
			set
			{
				if (m_STAInvoker.InvokeRequired)
				{
					// Setters use the void wrapper type, and the new value is passed as the
					// argument of Call so the re-entered setter receives it unchanged.
					STACallWrapperVoid<int> d =
						(STACallWrapperVoid<int>)Delegate.CreateDelegate(
							typeof(STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.set_GridBackgroundColor");
					m_STAInvoker.Call(d, value);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						// The validity check comes before the assignment, so nothing is written to
						// the grid when the object is invalid.
						if (this.IsValid)
						{
							((IGraphicalView2DInternal)this).GridBackgroundColor = value;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		int IViGraphicalView2D.GridLineColor
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapper<int> d =
						(STACallWrapper<int>)Delegate.CreateDelegate(
							typeof(STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_GridLineColor");
					// Same marshalling as GridBackgroundColor; only the method name and the
					// property differ.
					return m_STAInvoker.Call(d);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							return ((IGraphicalView2DInternal)this).GridLineColor;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
			set
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapperVoid<int> d =
						(STACallWrapperVoid<int>)Delegate.CreateDelegate(
							typeof(STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.set_GridLineColor");
					m_STAInvoker.Call(d, value);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							((IGraphicalView2DInternal)this).GridLineColor = value;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		bool IViGraphicalView2D.GridLinesVisible
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapper<bool> d =
						(STACallWrapper<bool>)Delegate.CreateDelegate(
							typeof(STACallWrapper<bool>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_GridLinesVisible");
					// Boolean accessors use the same wrappers instantiated with bool.
					return m_STAInvoker.Call(d);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							return ((IGraphicalView2DInternal)this).GridLinesVisible;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
			set
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapperVoid<bool> d =
						(STACallWrapperVoid<bool>)Delegate.CreateDelegate(
							typeof(STACallWrapperVoid<bool>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.set_GridLinesVisible");
					m_STAInvoker.Call(d, value);
				}
				else
				{
					// The flag is raised before IsValid is checked, so the check itself also runs
					// while the flag is set.
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							((IGraphicalView2DInternal)this).GridLinesVisible = value;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		int IViGraphicalView2D.LineColor
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapper<int> d =
						(STACallWrapper<int>)Delegate.CreateDelegate(
							typeof(STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_LineColor");
					return m_STAInvoker.Call(d);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							return ((IGraphicalView2DInternal)this).LineColor;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
			set
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapperVoid<int> d =
						(STACallWrapperVoid<int>)Delegate.CreateDelegate(
							typeof(STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.set_LineColor");
					// Any exception from the conversion or the element raised inside the
					// re-entered setter comes back through the invoker's Call.
					m_STAInvoker.Call(d, value);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							((IGraphicalView2DInternal)this).LineColor = value;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		int IViGraphicalView2D.LineWidth
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapper<int> d =
						(STACallWrapper<int>)Delegate.CreateDelegate(
							typeof(STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_LineWidth");
					return m_STAInvoker.Call(d);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							return ((IGraphicalView2DInternal)this).LineWidth;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
			set
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapperVoid<int> d =
						(STACallWrapperVoid<int>)Delegate.CreateDelegate(
							typeof(STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.set_LineWidth");
					// No width validation happens on this path either; the value reaches
					// DataLines.Width through the public setter exactly as the client sent it.
					m_STAInvoker.Call(d, value);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							((IGraphicalView2DInternal)this).LineWidth = value;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		int IViGraphicalView2D.PointColor
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapper<int> d =
						(STACallWrapper<int>)Delegate.CreateDelegate(
							typeof(STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_PointColor");
					return m_STAInvoker.Call(d);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							return ((IGraphicalView2DInternal)this).PointColor;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
			set
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapperVoid<int> d =
						(STACallWrapperVoid<int>)Delegate.CreateDelegate(
							typeof(STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.set_PointColor");
					// The public PointColor setter performs the OBGR-to-color conversion after the
					// call has reached the right thread.
					m_STAInvoker.Call(d, value);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							((IGraphicalView2DInternal)this).PointColor = value;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		int IViGraphicalView2D.PointSize
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapper<int> d =
						(STACallWrapper<int>)Delegate.CreateDelegate(
							typeof(STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_PointSize");
					return m_STAInvoker.Call(d);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							return ((IGraphicalView2DInternal)this).PointSize;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
			set
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapperVoid<int> d =
						(STACallWrapperVoid<int>)Delegate.CreateDelegate(
							typeof(STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.set_PointSize");
					// Point size is marshalled and stored like LineWidth, with no range check.
					m_STAInvoker.Call(d, value);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							((IGraphicalView2DInternal)this).PointSize = value;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		PointStyleConstants IViGraphicalView2D.PointStyle
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapper<PointStyleConstants> d =
						(STACallWrapper<PointStyleConstants>)Delegate.CreateDelegate(
							typeof(STACallWrapper<PointStyleConstants>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_PointStyle");
					return m_STAInvoker.Call(d);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							return ((IGraphicalView2DInternal)this).PointStyle;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
			set
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapperVoid<PointStyleConstants> d =
						(STACallWrapperVoid<PointStyleConstants>)Delegate.CreateDelegate(
							typeof(STACallWrapperVoid<PointStyleConstants>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.set_PointStyle");
					// An undefined style value is still marshalled and passed on; it is only
					// discarded by the Enum.IsDefined check in the public setter.
					m_STAInvoker.Call(d, value);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							((IGraphicalView2DInternal)this).PointStyle = value;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only: COM clients get the SplitterAutomation created in the constructor, not a new
		/// wrapper per call.
		/// </summary>
		IViSplitter IViGraphicalView2D.Splitter
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapper<IViSplitter> d =
						(STACallWrapper<IViSplitter>)Delegate.CreateDelegate(
							typeof(STACallWrapper<IViSplitter>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_Splitter");
					return m_STAInvoker.Call(d);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							return ((IGraphicalView2DInternal)this).Splitter;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		IFontWrapper IViGraphicalView2D.TextFont
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapper<IFontWrapper> d =
						(STACallWrapper<IFontWrapper>)Delegate.CreateDelegate(
							typeof(STACallWrapper<IFontWrapper>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_TextFont");
					return m_STAInvoker.Call(d);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							// May return null, since the public TextFont getter yields null when
							// pageElement2D is null.
							return ((IGraphicalView2DInternal)this).TextFont;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		bool IViGraphicalView2D.Visible
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapper<bool> d =
						(STACallWrapper<bool>)Delegate.CreateDelegate(
							typeof(STACallWrapper<bool>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.get_Visible");
					return m_STAInvoker.Call(d);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						if (this.IsValid)
						{
							// Reports the page element's own Visible flag; no separate state is
							// kept in this wrapper.
							return ((IGraphicalView2DInternal)this).Visible;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
			set
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STACallWrapperVoid<bool> d =
						(STACallWrapperVoid<bool>)Delegate.CreateDelegate(
							typeof(STACallWrapperVoid<bool>), this, "torneTec.Visualization.Automation.IViGraphicalView2D.set_Visible");
					m_STAInvoker.Call(d, value);
				}
				else
				{
					using (new AutomationFlag(true))
					{
						// Setting Visible writes directly to pageElement2D.Visible once the object
						// is confirmed valid.
						if (this.IsValid)
						{
							((IGraphicalView2DInternal)this).Visible = value;
						}
						else
						{
							throw new COMException("Object is invalid.");
						}
					}
				}
			}
		}
		#endregion STAInvoker
	}
}
