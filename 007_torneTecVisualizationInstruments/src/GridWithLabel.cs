/*
 * Combines an inner data grid with a top caption label and a vertical left caption label, each in
 * its own panel, all placed in one panel container. Most properties and methods pass straight
 * through to the inner grid. The grid's events are raised again with this object as sender. Each
 * label panel is sized to the label's font height plus 4 pixels, or to 0 when the label is hidden.
 * The constructor builds the panels, sets their first sizes, and then hooks up the events, in that
 * order.
 */
using System;
using Drawing = System.Drawing;
using torneTec.Visualization.ComponentOne_Wrapper;
using System.Runtime.CompilerServices;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using WForms = System.Windows.Forms;

[assembly: InternalsVisibleTo("TableEditorProperties")]

namespace torneTec.Visualization.Instruments.TableEditor;

internal class GridWithLabel : IDataGrid
{
    /// <summary>
    /// Inner grid that receives every forwarded call. Initialization sets its parent to
    /// GridPanel.Control, so it lives inside the grid panel rather than directly in the host
    /// control.
    /// </summary>
    private readonly IDataGrid dataGrid = new DataGrid();
    /// <summary>
    /// Holds the left label, top label and grid panels; SetParent or the Parent setter attaches the
    /// whole container to a host control.
    /// </summary>
    private readonly IPanelContainer panelContainer = new PanelContainer();
    internal IPanel GridPanel { get; } = new Panel();
    /// <summary>
    /// The left caption is a VerticalLabel, so its panel's width, not its height, is taken from the
    /// font height.
    /// </summary>
    internal WForms.Label LeftLabel { get; } = new VerticalLabel();
    internal IPanel LeftLabelPanel { get; } = new Panel();
    internal WForms.Label TopLabel { get; } = new WForms.Label();
    internal IPanel TopLabelPanel { get; } = new Panel();

    /// <summary>
    /// InitializeComponents must run first, because it puts the labels into their panels and the
    /// panels into the container; UpdateVisibility then gives the label panels their starting
    /// sizes.
    /// </summary>
    internal GridWithLabel()
    {
        InitializeComponents();
        UpdateVisibility();
        RegisterEvents();
    }

    #region Event implementation
    public event WForms.KeyEventHandler KeyDown;
    public event EventHandler<WForms.MouseEventArgs> MouseClick;
    public event EventHandler<WForms.MouseEventArgs> MouseDoubleClick;
    public event EventHandler<WForms.MouseEventArgs> MouseDown;
    public event EventHandler<EventArgs> MouseHover;
    public event EventHandler<WForms.MouseEventArgs> MouseMove;
    public event EventHandler<WForms.MouseEventArgs> MouseUp;
    public event EventHandler<WForms.MouseEventArgs> MouseWheel;
    public event EventHandler<WForms.MouseEventArgs> MouseWheelOutSide;
    public event EventHandler<CellValueChangedEventArgs> ValueChanged;
    #endregion

    #region Propperty implementation
    /// <summary>
    /// The setter also colours both label panels, so the caption strips match the grid background.
    /// </summary>
    public Drawing.Color BackgroundColor
    {
        get => dataGrid.BackgroundColor;
        set
        {
            dataGrid.BackgroundColor = value;
            TopLabelPanel.Control.BackColor = value;
            LeftLabelPanel.Control.BackColor = value;
        }
    }
    public Drawing.Image BackgroundImage
    {
        get => dataGrid.BackgroundImage;
        set => dataGrid.BackgroundImage = value;
    }
    public WForms.ImageLayout BackgroundImageLayout
    {
        get => dataGrid.BackgroundImageLayout;
        set => dataGrid.BackgroundImageLayout = value;
    }
    public Drawing.Rectangle Bounds
    {
        get => dataGrid.Bounds;
        set => dataGrid.Bounds = value;
    }
    public ICellCollection Cells => dataGrid.Cells;
    public IColumnCollection Columns => dataGrid.Columns;
    public WForms.Cursor Cursor => dataGrid.Cursor;
    public WForms.DockStyle Dock
    {
        get => dataGrid.Dock;
        set => dataGrid.Dock = value;
    }
    /// <summary>
    /// Stored only on this wrapper and not passed to the inner grid, unlike UpColor.
    /// </summary>
    public Drawing.Color DownColor { get; set; }
    public ICell FocusCell => dataGrid.FocusCell;
    public Drawing.Font Font
    {
        get => dataGrid.Font;
        set => dataGrid.Font = value;
    }
    public string FunctionValueComboList
    {
        get => dataGrid.FunctionValueComboList;
        set => dataGrid.FunctionValueComboList = value;
    }
    public bool FunctionValueReadOnly
    {
        get => dataGrid.FunctionValueReadOnly;
        set => dataGrid.FunctionValueReadOnly = value;
    }
    public nint Handle => dataGrid.Handle;
    public bool IsEditing => dataGrid.IsEditing;
    public bool IsFocused => dataGrid.IsFocused;
    public ICell MouseCell => dataGrid.MouseCell;
    /// <summary>
    /// The getter always returns null. The setter places the panel container, not the grid, in the
    /// given control, just as SetParent does.
    /// </summary>
    public WForms.Control Parent
    {
        get => null;
        set => panelContainer?.SetParent(value);
    }
    public IRowCollection Rows => dataGrid.Rows;
    public Drawing.Color SelectionColor
    {
        get => dataGrid.SelectionColor;
        set => dataGrid.SelectionColor = value;
    }
    public Drawing.Color UpColor
    {
        get => dataGrid.UpColor;
        set => dataGrid.UpColor = value;
    }
    public Drawing.Color WarningColor
    {
        get => dataGrid.WarningColor;
        set => dataGrid.WarningColor = value;
    }
    public IWorkingPointsGrid WorkingPoints => dataGrid.WorkingPoints;
    public string XAxisComboList
    {
        get => dataGrid.XAxisComboList;
        set => dataGrid.XAxisComboList = value;
    }
    public bool XAxisReadonly
    {
        get => dataGrid.XAxisReadonly;
        set => dataGrid.XAxisReadonly = value;
    }
    public string YAxisComboList
    {
        get => dataGrid.YAxisComboList;
        set => dataGrid.YAxisComboList = value;
    }
    public bool YAxisReadonly
    {
        get => dataGrid.YAxisReadonly;
        set => dataGrid.YAxisReadonly = value;
    }
    #endregion

    #region Method implementation
    public void AutoSizeColumns() => dataGrid.AutoSizeColumns();
    /// <summary>
    /// Removes the font handlers before disposing the labels. It then disposes the labels, their
    /// panels and the grid panel before the container and the inner grid.
    /// </summary>
    public void Dispose()
    {
        TopLabel.FontChanged -= TopLabel_FontChanged;
        LeftLabel.FontChanged -= LeftLabel_FontChanged;
        TopLabel.Dispose();
        LeftLabel.Dispose();
        TopLabelPanel.Dispose();
        LeftLabelPanel.Dispose();
        GridPanel.Dispose();
        panelContainer.Dispose();
        dataGrid.Dispose();
    }
    /// <summary>
    /// Only has an effect when the inner grid also implements IWrapper; otherwise the call does
    /// nothing.
    /// </summary>
    public void Focus() => (dataGrid as IWrapper)?.Focus();
    public Drawing.Point PointToClient(Drawing.Point p) => dataGrid.PointToClient(p);
    public Drawing.Point PointToScreen(Drawing.Point p) => dataGrid.PointToScreen(p);
    public void ResumeLayout() => dataGrid.ResumeLayout();
    public void SetFocusCell(int row, int column) => dataGrid.SetFocusCell(row, column);
    public void SetParent(WForms.Control parent) => panelContainer.SetParent(parent);
    public void StartEdit(int row, int column) => dataGrid.StartEdit(row, column);
    public void StopEdit(bool cancel) => dataGrid.StopEdit(cancel);
    public void SuspendLayout() => dataGrid.SuspendLayout();
    #endregion

    private void InitializeComponents()
    {
        TopLabel.Text = Properties.Resources.XAXIS_DEFAULTNAME;
        TopLabel.TextAlign = Drawing.ContentAlignment.MiddleCenter;
        TopLabel.Dock = WForms.DockStyle.Fill;
        TopLabel.Name = nameof(TopLabel);
        LeftLabel.Text = Properties.Resources.YAXIS_DEFAULTNAME;
        LeftLabel.TextAlign = Drawing.ContentAlignment.MiddleCenter;
        LeftLabel.Dock = WForms.DockStyle.Fill;
        LeftLabel.Name = nameof(LeftLabel);
        // The top panel has a fixed height that users can't drag: font height plus 4, so a 13 px
        // font gives 17 px.
        TopLabelPanel.Position = PositionConstants.Top;
        TopLabelPanel.Resizable = false;
        TopLabelPanel.Height = TopLabel.Font.Height + 4;
        TopLabelPanel.Control.Controls.Add(TopLabel);
        LeftLabelPanel.Position = PositionConstants.Left;
        LeftLabelPanel.Resizable = false;
        LeftLabelPanel.Width = LeftLabel.Font.Height + 4;
        LeftLabelPanel.Control.Controls.Add(LeftLabel);
        // The grid is hosted in GridPanel's control. The panels are then added as left label, top
        // label and grid, and the label panels have their Position set above.
        dataGrid.Parent = GridPanel.Control;
        panelContainer.AddPanel(LeftLabelPanel);
        panelContainer.AddPanel(TopLabelPanel);
        panelContainer.AddPanel(GridPanel);
    }
    private void LeftLabel_FontChanged(object sender, EventArgs e) => LeftLabelPanel.Width = LeftLabel.Font.Height + 4;
    private void RegisterEvents()
    {
        // When either label is shown or hidden, the sizes are recomputed, so a hidden caption's
        // panel shrinks to zero and frees that space.
        LeftLabel.VisibleChanged += (_, _) => UpdateVisibility();
        TopLabel.VisibleChanged += (_, _) => UpdateVisibility();
        // Each inner grid event is raised again with this wrapper as sender, so subscribers never
        // see the inner grid instance.
        dataGrid.ValueChanged += (_, args) => ValueChanged?.Invoke(this, args);
        dataGrid.MouseClick += (_, args) => MouseClick?.Invoke(this, args);
        dataGrid.MouseDown += (_, args) => MouseDown?.Invoke(this, args);
        dataGrid.MouseMove += (_, args) => MouseMove?.Invoke(this, args);
        dataGrid.MouseUp += (_, args) => MouseUp?.Invoke(this, args);
        dataGrid.MouseWheel += (_, args) => MouseWheel?.Invoke(this, args);
        dataGrid.MouseDoubleClick += (_, args) => MouseDoubleClick?.Invoke(this, args);
        dataGrid.MouseHover += (_, args) => MouseHover?.Invoke(this, args);
        dataGrid.KeyDown += (_, args) => KeyDown?.Invoke(this, args);
        dataGrid.MouseWheelOutSide += (_, args) => MouseWheelOutSide?.Invoke(this, args);
        // Named handlers are used here so that Dispose can remove them; they keep the panel size
        // in step with later font changes.
        TopLabel.FontChanged += TopLabel_FontChanged;
        LeftLabel.FontChanged += LeftLabel_FontChanged;
    }
    private void TopLabel_FontChanged(object sender, EventArgs e) => TopLabelPanel.Height = TopLabel.Font.Height + 4;
    private void UpdateVisibility()
    {
        // Worked example: a visible top label whose Font.Height is 15 gives a height of 19, and a
        // hidden label gives 0. The left panel width follows the same rule.
        TopLabelPanel.Height = TopLabel.Visible ? TopLabel.Font.Height + 4 : 0;
        LeftLabelPanel.Width = LeftLabel.Visible ? LeftLabel.Font.Height + 4 : 0;
    }
}
