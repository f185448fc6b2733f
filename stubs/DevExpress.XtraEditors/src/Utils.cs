// Stand-in for DevExpress.Utils / DevExpress.Data / DevExpress.LookAndFeel (DevExpress WinForms suite):
// the enums, appearance options, shortcuts and tool-tip controller the dialogs of part 050 call.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Font Font { get; set; }
        public Color BorderColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    /// <summary>A keyboard shortcut held as WinForms keys.</summary>
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public override string ToString() { return Key == Keys.None ? string.Empty : Key.ToString(); }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point point) { SelectedControl = control; ControlMousePosition = point; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Asks its handlers for the tool tip of the point under the mouse and shows it with a WinForms ToolTip.</summary>
    /// <summary>The tool-tip controller a form drops in to give its controls DevExpress-style tool tips.</summary>
    public class DefaultToolTipController : System.ComponentModel.Component
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(System.ComponentModel.IContainer container) { container?.Add(this); }
        public ToolTipController DefaultController { get; } = new ToolTipController();
    }

    /// <summary>A tool tip with title and content items (shown as its text lines).</summary>
    public class SuperToolTip
    {
        public System.Collections.Generic.List<string> Items { get; } = new System.Collections.Generic.List<string>();

        public override string ToString() => string.Join(Environment.NewLine, Items);
    }

    public class ToolTipController : System.ComponentModel.Component
    {
        private readonly System.Collections.Generic.Dictionary<Control, SuperToolTip> superTips = new System.Collections.Generic.Dictionary<Control, SuperToolTip>();

        /// <summary>Sets (null removes) the super tool tip of the control.</summary>
        public void SetSuperTip(Control control, SuperToolTip tip)
        {
            superTips.Remove(control);
            if (tip != null) superTips[control] = tip;
            toolTip.SetToolTip(control, tip?.ToString());
        }

        private readonly ToolTip toolTip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(System.ComponentModel.IContainer container) { container?.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public int InitialDelay { get => toolTip.InitialDelay; set => toolTip.InitialDelay = value; }
        public int AutoPopDelay { get => toolTip.AutoPopDelay; set => toolTip.AutoPopDelay = value; }

        /// <summary>
        /// This stub only changes the plain text of a WinForms ToolTip on each mouse move over an
        /// attached control. The DevExpress controller instead draws its own tool-tip windows.
        /// </summary>
        public void Attach(Control control)
        {
            control.MouseMove += (s, e) =>
            {
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
                GetActiveObjectInfo?.Invoke(this, args);
                string text = args.Info?.Text;
                if (toolTip.GetToolTip(control) != (text ?? string.Empty))
                    toolTip.SetToolTip(control, text);
            };
        }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public enum CollectionChangeAction { Add, Remove, Refresh }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
    }
}

namespace DevExpress.Utils
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Mouse event data of the DevExpress controls (a double click on a grid view carries the position).</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta)
        {
        }

        public bool Handled { get; set; }
    }

    /// <summary>A default fore and back colour pair applied to an appearance.</summary>
    public class AppearanceDefault
    {
        public AppearanceDefault(Color foreColor, Color backColor)
        {
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }
    }

    public static class AppearanceHelper
    {
        /// <summary>Gives the appearance the default's colours and marks them as used.</summary>
        public static void Apply(AppearanceObject appearance, AppearanceDefault appearanceDefault)
        {
            appearance.ForeColor = appearanceDefault.ForeColor;
            appearance.BackColor = appearanceDefault.BackColor;
            appearance.Options.UseForeColor = true;
            appearance.Options.UseBackColor = true;
        }
    }
}
