// Stand-in for the layout host's instrument bases (torneTec.Visualization.Layouter): the core
// properties an instrument's automation reads and writes (name, description, selection, tool tip,
// position), its border, custom colour/font switches, the global fonts, and its container.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.DragAndDrop;
using torneTec.Visualization.Layouter;

namespace torneTec.Visualization
{
    public partial interface IInstrumentCoreInternal
    {
        bool Active { get; set; }
        string CustomData { get; set; }
        object CustomProperties { get; }
        string Description { get; set; }
        bool IsMainItem { get; set; }
        string LayoutName { get; }
        string Name { get; set; }
        object Parent { get; }
        global::torneTec.Visualization.Automation.IRectangle Position { get; }
        object ProcessControl { get; }
        object Script { get; }
        bool Selected { get; }
        SelectionBorderStyle SelectionBorderStyle { get; set; }
        string ToolTip { get; set; }
        string TypeName { get; }
        int UniqueID { get; }
        void Select();
    }

    public partial interface ISupportsCustomColorInternal
    {
        bool UseCustomColors { get; set; }
    }

    public partial interface ISupportsCustomFontInternal
    {
        bool UseCustomFonts { get; set; }
    }

    public partial interface ISupportsBorderInternal
    {
        global::torneTec.Visualization.Automation.IViBorder Border { get; }
    }

    public partial interface IBorder
    {
        int BevelWidth { get; }

        void Invalidate();
    }

    /// <summary>The global fonts of the layout, which instruments use unless they have their own.</summary>
    public class GlobalProperties
    {
        public Font TextFont { get; set; } = SystemFonts.DefaultFont;

        public Font NumericOutputFont { get; set; } = SystemFonts.DefaultFont;
    }

    /// <summary>The instrument's border (plain line, no bevel).</summary>
    public class InstrumentBorder : IBorder, global::torneTec.Visualization.Automation.IViBorder
    {
        private readonly Control m_Owner;

        public InstrumentBorder(Control owner)
        {
            m_Owner = owner;
        }

        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 1;
        public bool Enabled { get; set; } = true;
        public BevelStyleConstants BevelInnerStyle { get; set; } = BevelStyleConstants.cNoBevel;
        public BevelStyleConstants BevelOuterStyle { get; set; } = BevelStyleConstants.cNoBevel;
        public int BevelWidth { get; set; }

        public void Invalidate() => m_Owner?.Invalidate();
    }

    /// <summary>The region of an instrument that highlights while variables are dragged over it.</summary>
    public class SensitiveRegion
    {
        public bool Enabled { get; set; }

        public Region Region { get; set; }
    }
}

namespace torneTec.Visualization
{
    public abstract partial class InstrumentRoot
    {
        private InstrumentBorder m_InstrumentBorder;

        public InstrumentBorder InstrumentBorder => m_InstrumentBorder ?? (m_InstrumentBorder = new InstrumentBorder(this));

        public virtual bool UseCustomFonts { get; set; }

        public virtual bool UseCustomColors { get; set; }

        public T GetClientComponent<T>() where T : class => ClientComponentsOf(this) is IClientComponentCollection clients ? Find<T>(clients) : null;

        private static IClientComponentCollection ClientComponentsOf(InstrumentRoot root) => (root as ConnectableInstrument)?.Container?.Client;

        private static T Find<T>(IClientComponentCollection clients) where T : class
        {
            for (int i = 0; i < clients.Count; i++)
            {
                if (clients.Component(i) is T component)
                {
                    return component;
                }
            }
            return null;
        }
    }

    public abstract partial class ConnectableInstrument
    {
        private bool m_Selected;
        private SelectionBorderStyle m_SelectionBorderStyle;

        public GlobalProperties GlobalProperties => Container?.GlobalProperties ?? s_DefaultGlobalProperties;

        private static readonly GlobalProperties s_DefaultGlobalProperties = new GlobalProperties();

        public IInstrumentContainerInternal InstrumentContainer => Container;

        public IClientComponentAccessProvider ClientComponentAccessProvider => Container;

        public ConnectionObject ConnectionObjectInternal => ConnectionObject;

        public object InstrumentProcessControl { get; set; }

        public SensitiveRegion SensitiveRegion { get; } = new SensitiveRegion();

        public bool IsHidden => !Visible;

        public bool IsConnectingAllowed { get; set; } = true;

        public bool IsLayoutLocked { get; set; }

        /// <summary>The instrument's configuration changed: the layout is marked as modified.</summary>
        public void OnObjectChanged() => SetModified();

        public Point GetScreenCoordinates(Point clientPoint) => PointToScreen(clientPoint);

        /// <summary>The merger that collects the dragged variables of this instrument.</summary>
        public IDragDataMerger CreateDragDataMerger(string format) => new DragDataMergerVariables(format);

        /// <summary>Adds the instrument's connected variables to a drag.</summary>
        public void FillDataMerger(IDragDataMerger merger)
        {
            IVaVariableInfos variables = ConnectionObject?.ConnectedMainVariables;
            if (variables != null && merger != null)
            {
                merger.Append(variables);
            }
        }

        bool IInstrumentCoreInternal.Active { get => IsActive; set => IsActive = value; }
        string IInstrumentCoreInternal.CustomData { get; set; }
        object IInstrumentCoreInternal.CustomProperties => null;
        string IInstrumentCoreInternal.Description { get; set; }
        bool IInstrumentCoreInternal.IsMainItem { get => IsMainItem(); set { } }
        string IInstrumentCoreInternal.LayoutName => Container?.Name ?? string.Empty;
        string IInstrumentCoreInternal.Name { get => Name; set => Name = value; }
        object IInstrumentCoreInternal.Parent => Container;
        global::torneTec.Visualization.Automation.IRectangle IInstrumentCoreInternal.Position => null;
        object IInstrumentCoreInternal.ProcessControl => InstrumentProcessControl;
        object IInstrumentCoreInternal.Script => null;
        bool IInstrumentCoreInternal.Selected => m_Selected;
        SelectionBorderStyle IInstrumentCoreInternal.SelectionBorderStyle { get => m_SelectionBorderStyle; set => m_SelectionBorderStyle = value; }
        string IInstrumentCoreInternal.ToolTip { get; set; }
        string IInstrumentCoreInternal.TypeName => GetType().Name;
        int IInstrumentCoreInternal.UniqueID => Container?.Instruments.IndexOf(this) ?? -1;
        void IInstrumentCoreInternal.Select()
        {
            m_Selected = true;
            OnSelectionStateChanged(true);
        }

        bool ISupportsCustomColorInternal.UseCustomColors { get => UseCustomColors; set => UseCustomColors = value; }
        bool ISupportsCustomFontInternal.UseCustomFonts { get => UseCustomFonts; set => UseCustomFonts = value; }
        global::torneTec.Visualization.Automation.IViBorder ISupportsBorderInternal.Border => InstrumentBorder;
    }
}

namespace torneTec.Visualization.Layouter
{
    public partial interface IInstrumentContainerInternal
    {
        IList<ConnectableInstrument> Selection { get; }

        IInstrumentRelatedFileManager GetClient();
    }

    public partial class Layout : IClientComponentAccessProvider
    {
        public string Name { get; set; } = "Layout";

        /// <summary>The layout's instruments of one type, as the host's instrument list shows them.</summary>
        public IEnumerable<T> InstrumentsOf<T>() where T : ConnectableInstrument => System.Linq.Enumerable.OfType<T>(Instruments);

        public GlobalProperties GlobalProperties { get; } = new GlobalProperties();

        public IList<ConnectableInstrument> Selection { get; } = new List<ConnectableInstrument>();

        /// <summary>The client component that keeps the layout's related files, if the host has one.</summary>
        public IInstrumentRelatedFileManager GetClient() => GetComponent<IInstrumentRelatedFileManager>();

        public T GetComponent<T>() where T : class
        {
            foreach (object component in m_Components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
