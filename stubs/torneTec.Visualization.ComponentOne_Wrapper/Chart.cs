// Stand-in for the ComponentOne wrapper (torneTec.Visualization.ComponentOne_Wrapper), which wraps the
// ComponentOne grid (C1FlexGrid) and chart (C1Chart/C1Chart3D) controls for the instruments: the wrapper
// interfaces as the table editor calls them, docking panels, and plain grid stand-ins that keep what is set.
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Drawing = System.Drawing;
using WForms = System.Windows.Forms;
using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.ComponentOne_Wrapper
{







    /// <summary>A docked panel of a panel container: a control with a position and a size.</summary>
    public partial interface IPanel : System.IDisposable
    {
        torneTec.Visualization.PositionConstants Position { get; set; }
        bool Resizable { get; set; }
        int Height { get; set; }
        int Width { get; set; }
        double SizeRatio { get; set; }
        WForms.Control Control { get; }
        event System.EventHandler SizeChanged;
    }

    /// <summary>Docks panels in a parent control, in the order they are added.</summary>
    public partial interface IPanelContainer : System.IDisposable
    {
        void SetParent(WForms.Control parent);
        void AddPanel(IPanel panel);
        void Removepanel(IPanel panel);
        event WForms.MouseEventHandler MouseDoubleClick;
        event WForms.MouseEventHandler MouseUp;
    }

    public partial interface IPicture
    {

    }
}

namespace torneTec.Visualization.ComponentOne_Wrapper
{
    /// <summary>
    /// Stand-in for the wrapper's docking panel (ComponentOne's C1SizerLight panels): a WinForms panel
    /// docked at its position; <see cref="SizeRatio"/> (percent) sizes it within its container.
    /// </summary>
    public partial class Panel : IPanel
    {
        private readonly WForms.Panel m_Control = new WForms.Panel();
        private torneTec.Visualization.PositionConstants m_Position = torneTec.Visualization.PositionConstants.Top;
        private double m_SizeRatio;

        public Panel()
        {
            m_Control.SizeChanged += (sender, e) => SizeChanged?.Invoke(this, e);
            m_Control.Dock = WForms.DockStyle.Fill;
        }

        public event System.EventHandler SizeChanged;

        public WForms.Control Control => m_Control;

        public torneTec.Visualization.PositionConstants Position
        {
            get => m_Position;
            set { m_Position = value; UpdateDock(); }
        }

        public bool Resizable { get; set; } = true;

        public int Height { get => m_Control.Height; set => m_Control.Height = value; }

        public int Width { get => m_Control.Width; set => m_Control.Width = value; }

        public double SizeRatio
        {
            get => m_SizeRatio;
            set
            {
                m_SizeRatio = value;
                WForms.Control parent = m_Control.Parent;
                if (parent != null)
                {
                    if (m_Position == torneTec.Visualization.PositionConstants.Left || m_Position == torneTec.Visualization.PositionConstants.Right)
                        m_Control.Width = (int)(parent.ClientSize.Width * value / 100);
                    else
                        m_Control.Height = (int)(parent.ClientSize.Height * value / 100);
                }
            }
        }

        internal void UpdateDock(bool last = false)
        {
            if (last) { m_Control.Dock = WForms.DockStyle.Fill; return; }
            switch (m_Position)
            {
                case torneTec.Visualization.PositionConstants.Left: m_Control.Dock = WForms.DockStyle.Left; break;
                case torneTec.Visualization.PositionConstants.Right: m_Control.Dock = WForms.DockStyle.Right; break;
                case torneTec.Visualization.PositionConstants.Bottom: m_Control.Dock = WForms.DockStyle.Bottom; break;
                default: m_Control.Dock = WForms.DockStyle.Top; break;
            }
        }

        public void Dispose() => m_Control.Dispose();
    }

    /// <summary>Stand-in for the wrapper's panel container: docks its panels into the parent control, the last one filling the rest.</summary>
    public partial class PanelContainer : IPanelContainer
    {
        private readonly System.Collections.Generic.List<Panel> m_Panels = new System.Collections.Generic.List<Panel>();
        private WForms.Control m_Parent;

        public event WForms.MouseEventHandler MouseDoubleClick;
        public event WForms.MouseEventHandler MouseUp;

        public void SetParent(WForms.Control parent)
        {
            if (m_Parent != null)
            {
                m_Parent.MouseDoubleClick -= OnMouseDoubleClick;
                m_Parent.MouseUp -= OnMouseUp;
            }
            m_Parent = parent;
            if (parent != null)
            {
                parent.MouseDoubleClick += OnMouseDoubleClick;
                parent.MouseUp += OnMouseUp;
            }
            Layout();
        }

        public void AddPanel(IPanel panel)
        {
            m_Panels.Add((Panel)panel);
            Layout();
        }

        public void Removepanel(IPanel panel)
        {
            m_Panels.Remove((Panel)panel);
            m_Parent?.Controls.Remove(panel.Control);
            Layout();
        }

        private void Layout()
        {
            if (m_Parent == null) return;
            for (int i = m_Panels.Count - 1; i >= 0; i--)
            {
                m_Panels[i].UpdateDock(i == m_Panels.Count - 1);
                if (m_Panels[i].Control.Parent != m_Parent) m_Parent.Controls.Add(m_Panels[i].Control);
                m_Panels[i].Control.BringToFront();
            }
        }

        private void OnMouseDoubleClick(object sender, WForms.MouseEventArgs e) => MouseDoubleClick?.Invoke(this, e);

        private void OnMouseUp(object sender, WForms.MouseEventArgs e) => MouseUp?.Invoke(this, e);

        public void Dispose() => SetParent(null);
    }
}

// The chart library's point, camera and chart types.
namespace torneTec.Visualization.ComponentOne_Wrapper
{
    public enum CameraTypeConstants
    {
        cam2d,
        cam3d
    }

    public enum ChartTypeConstants
    {
        Area,
        BarMode,
        Line,
        XY
    }

    public enum PointStyleConstants
    {
        Circle,
        Cross,
        Cube,
        Dot,
        None,
        Pixel,
        Plus,
        Point,
        Pyramid,
        Rhombus,
        Sphere,
        Square,
        Star,
        Triangle,
        X,
        psAutomatic,
        psCircle,
        psCross,
        psDiamond,
        psFilledSquare,
        psHexagon,
        psNone,
        psPlus,
        psTriangleDown,
        psTriangleLeft,
        psTriangleRight,
        psTriangleUp,
        psX
    }
}
