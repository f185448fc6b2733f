using torneTec.Visualization.ComponentOne_Wrapper;
using System;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor;

#region GridWithLabel

/// <summary>
/// Realizes a grid on top of which a label can be added.
/// </summary>
internal class GridWithLabel2 : IDimensionGrid
{
    /// <summary>
    /// Grid holding the data. The top label (see <see cref="TopLabel"/>, optional) is added
    /// on the grid.
    /// </summary>
    private readonly IDimensionGrid dataGrid = new DimensionGrid();

    /// <summary>
    /// Panel container which holds the grid panel and, optionally, the top label panel. The
    /// panel container must be wrapped inside a panel for resizing it to the correct size.
    /// </summary>
    private readonly IPanelContainer panelContainer = new PanelContainer();

    #region Added elements

    /// <summary>
    /// Panel hosting the grid.
    /// </summary>
    internal IPanel GridPanel { get; } = new ComponentOne_Wrapper.Panel();

    /// <summary>
    /// Label displaying the X-Label of the grid on top of the edit area. It is added on
    /// top of the data grid. This label is not documented and may be removed in future
    /// versions without any notice!
    /// </summary>
    internal Label TopLabel { get; } = new Label();

    /// <summary>
    /// Panel hosting the top label.
    /// </summary>
    internal IPanel TopLabelPanel { get; } = new ComponentOne_Wrapper.Panel();

    #endregion

    #region Constructors

    /// <summary>
    /// Constructor.
    /// </summary>
    internal GridWithLabel2()
    {
        // Components are built before the visibility update, so the label panel already exists and
        // its height can be computed from the label's font.
        InitializeComponents();
        // Sets the initial label panel height from the label's current visibility. This runs
        // before the handlers are attached, so no VisibleChanged event is needed for the first
        // layout.
        UpdateVisibility();
        // Handlers are attached last, so setup changes made above raise no forwarded events.
        RegisterEvents();
    }

    #endregion

    #region Events

    #region Appearance

    /// <summary>
    /// Called when a key is pressed (and the grid has the input focus).
    /// </summary>
    public event KeyEventHandler? KeyDown;

    /// <summary>
    /// Called when the mouse has been clicked within the grid.
    /// </summary>
    public event EventHandler<MouseEventArgs>? MouseClick;

    /// <summary>
    /// Called when the mouse has been double-clicked within the grid.
    /// </summary>
    public event EventHandler<MouseEventArgs>? MouseDoubleClick;

    /// <summary>
    /// Called when a mouse button has been pressed inside the grid.
    /// </summary>
    public event EventHandler<MouseEventArgs>? MouseDown;

    /// <summary>
    /// Called when the mouse hovers over the grid for a certain amount of time.
    /// </summary>
    public event EventHandler<EventArgs>? MouseHover;

    /// <summary>
    /// Called when the mouse has been moved over the grid.
    /// </summary>
    public event EventHandler<MouseEventArgs>? MouseMove;

    /// <summary>
    /// Called when a mouse button has been released over the grid.
    /// </summary>
    public event EventHandler<MouseEventArgs>? MouseUp;

    /// <summary>
    /// Called when the mouse wheel has been rotated.
    /// </summary>
    public event EventHandler<MouseEventArgs>? MouseWheel;

    /// <summary>
    /// Called when the mouse wheel has been rotated within the grid and the grid is
    /// scrolled to the beginning or the end.
    /// </summary>
    public event EventHandler<MouseEventArgs>? MouseWheelOutSide;

    #endregion

    #region Other events

    /// <summary>
    /// Raised when the value of any cell in the <see cref="IDimensionGrid"/> has been
    /// modified.
    /// </summary>
    public event EventHandler<DimensionCellValueChangedEventArgs>? ValueChanged;

    #endregion

    #endregion

    #region Properties

    #region Appearance

    /// <summary>
    /// Sets or returns the background color.
    /// </summary>
    public Color BackgroundColor
    {
        get
        {
            return dataGrid.BackgroundColor;
        }

        set
        {
            dataGrid.BackgroundColor = value;
            // The label panel gets the same background as the grid, so the caption strip above the
            // grid matches it.
            TopLabelPanel.Control.BackColor = value;
        }
    }

    /// <summary>
    /// Sets or returns the background image.
    /// </summary>
    public Image BackgroundImage
    {
        get
        {
            return dataGrid.BackgroundImage;
        }

        set
        {
            dataGrid.BackgroundImage = value;
        }
    }

    /// <summary>
    /// Specifies the layout of the background image.
    /// </summary>
    public ImageLayout BackgroundImageLayout
    {
        get
        {
            return dataGrid.BackgroundImageLayout;
        }

        set
        {
            dataGrid.BackgroundImageLayout = value;
        }
    }

    /// <summary>
    /// Sets or returns the bounds.
    /// </summary>
    public Rectangle Bounds
    {
        get
        {
            return dataGrid.Bounds;
        }

        set
        {
            dataGrid.Bounds = value;
        }
    }

    /// <summary>
    /// Cell collection which simplifies accessing selected cells.
    /// </summary>
    public IDimensionCellCollection Cells
    {
        get
        {
            return dataGrid.Cells;
        }
    }

    /// <summary>
    /// Column collection holding the column definitions of the grid.
    /// </summary>
    public IDimensionColumnCollection Columns
    {
        get
        {
            return dataGrid.Columns;
        }
    }

    /// <summary>
    /// Returns the mouse cursor.
    /// </summary>
    public Cursor Cursor
    {
        get
        {
            return dataGrid.Cursor;
        }
    }

    /// <summary>
    /// Sets or returns which border of the container control the grid is docked to.
    /// </summary>
    public DockStyle Dock
    {
        get
        {
            return dataGrid.Dock;
        }

        set
        {
            dataGrid.Dock = value;
        }
    }

    /// <summary>
    /// Sets or returns the display color for lines moving down on the mouse where they
    /// intersect the grid background. Down color should be set different than
    /// <see cref="UpColor"/> otherwise mouse ups cannot be differentiated from drags.
    /// </summary>
    public Color DownColor { get; set; }

    /// <summary>
    /// The cell which has the input focus. This is the cell highlighted by a dotted cell
    /// border drawn. <see cref="SelectionColor"/> and <see cref="WarningColor"/>. It may
    /// be the same as <see cref="Cells"/>(0).
    /// </summary>
    public IDimensionCell FocusCell
    {
        get
        {
            return dataGrid.FocusCell;
        }
    }

    /// <summary>
    /// Sets or returns the font.
    /// </summary>
    public Font Font
    {
        get
        {
            return dataGrid.Font;
        }

        set
        {
            dataGrid.Font = value;
        }
    }

    /// <summary>
    /// Returns the Window handle to the grid.
    /// </summary>
    public IntPtr Handle
    {
        get
        {
            return dataGrid.Handle;
        }
    }

    /// <summary>
    /// Returns whether the grid is in edit mode.
    /// </summary>
    public bool IsEditing
    {
        get
        {
            return dataGrid.IsEditing;
        }
    }

    /// <summary>
    /// Returns whether the grid has the input focus.
    /// </summary>
    public bool IsFocused
    {
        get
        {
            return dataGrid.IsFocused;
        }
    }

    /// <summary>
    /// The cell currently under the mouse. If the mouse is not over the grid, this property
    /// is null.
    /// </summary>
    public IDimensionCell MouseCell
    {
        get
        {
            return dataGrid.MouseCell;
        }
    }

    /// <summary>
    /// The control which the grid is to be placed in.
    /// </summary>
    public Control? Parent
    {
        get
        {
            // The getter always returns null, whatever was last assigned, so callers cannot read
            // back the parent they set.
            return null; // Dummy
        }

        set
        {
            // The parent is given to the panel container rather than to the grid, so the label
            // panel and grid panel are placed together.
            panelContainer?.SetParent(value);
        }
    }

    /// <summary>
    /// Row collection holding the row definitions of the grid.
    /// </summary>
    public IDimensionRowCollection Rows
    {
        get
        {
            return dataGrid.Rows;
        }
    }

    /// <summary>
    /// Color used to highlight the selection.
    /// </summary>
    public Color SelectionColor
    {
        get
        {
            return dataGrid.SelectionColor;
        }

        set
        {
            dataGrid.SelectionColor = value;
        }
    }

    /// <summary>
    /// Display color for lines not dragging down, where they intersect control background.
    /// Up color should be set different than <see cref="DownColor"/>, otherwise mouse ups
    /// are indistinguishable from drags.
    /// </summary>
    public Color UpColor
    {
        get
        {
            return dataGrid.UpColor;
        }

        set
        {
            dataGrid.UpColor = value;
        }
    }

    /// <summary>
    /// Returns or sets whether to ignore changes made to <see cref="Cells"/>.
    /// </summary>
    public bool ValueReadOnly
    {
        get
        {
            return dataGrid.ValueReadOnly;
        }

        set
        {
            dataGrid.ValueReadOnly = value;
        }
    }

    /// <summary>
    /// Color used to display warnings about invalid cell entries.
    /// </summary>
    public Color WarningColor
    {
        get
        {
            return dataGrid.WarningColor;
        }

        set
        {
            dataGrid.WarningColor = value;
        }
    }

    /// <summary>
    /// Forwards to <see cref="IDimensionGrid.WorkingPoints"/>.
    /// </summary>
    public IWorkingPointsDimensionGrid WorkingPoints
    {
        get
        {
            return dataGrid.WorkingPoints;
        }
    }

    #endregion

    #endregion

    #region Methods

    #region Appearance

    /// <summary>
    /// Places the focus on the grid.
    /// </summary>
    public void Focus()
    {
        // The null-conditional adds no safety here, since the field is readonly and set at
        // construction.
        dataGrid?.Focus();
    }

    /// <summary>
    /// Retrieves a point with coordinates relative to the client area of the grid.
    /// </summary>
    /// <param name="p">Screen position.</param>
    /// <returns>Position relative to the client area.</returns>
    public Point PointToClient(Point p)
    {
        return dataGrid.PointToClient(p);
    }

    /// <summary>
    /// Retrieves a point with coordinates relative to the screen containing the grid.
    /// </summary>
    /// <param name="p">Position relative to the client area.</param>
    /// <returns>Position relative to the screen.</returns>
    public Point PointToScreen(Point p)
    {
        return dataGrid.PointToScreen(p);
    }

    /// <summary>
    /// Resumes layout logic.
    /// </summary>
    public void ResumeLayout()
    {
        dataGrid.ResumeLayout();
    }

    /// <summary>
    /// Sets the input focus to the specified cell. The cell is highlighted by a dotted
    /// cell border drawn.
    /// </summary>
    /// <param name="row">Row index of cell which will get focus.</param>
    /// <param name="column">Column index of cell which will get focus.</param>
    public void SetFocusCell(int row, int column)
    {
        dataGrid.SetFocusCell(row, column);
    }

    /// <summary>
    /// Forwards to <see cref="PanelContainer"/>.
    /// </summary>
    /// <param name="parent">Parent control.</param>
    public void SetParent(Control parent)
    {
        // The parent is set on the container that holds both panels, not on the data grid, which
        // stays parented to the grid panel.
        panelContainer.SetParent(parent);
    }

    /// <summary>
    /// Puts the control in edit mode. The edit control depends on the type of the cell's
    /// value.
    /// </summary>
    /// <param name="row">Row of cell to put into edit mode.</param>
    /// <param name="column">Column of cell to put into edit mode.</param>
    public void StartEdit(int row, int column)
    {
        dataGrid.StartEdit(row, column);
    }

    /// <summary>
    /// Takes the control out of edit mode, possibly undoing changes made.
    /// </summary>
    /// <param name="cancel">
    /// Whether to keep changes made in the cell (false) or to discard changes made in edit
    /// mode (true).
    /// </param>
    public void StopEdit(bool cancel)
    {
        dataGrid.StopEdit(cancel);
    }

    /// <summary>
    /// Suspends layout logic.
    /// </summary>
    public void SuspendLayout()
    {
        dataGrid.SuspendLayout();
    }

    #endregion

    #region Other methods

    /// <summary>
    /// Sets the width of the columns to their optimum width to display all the content.
    /// </summary>
    public void AutoSizeColumns()
    {
        dataGrid.AutoSizeColumns();
    }

    #endregion

    #endregion

    #region Kernel

    #region Initialization

    #region Appearance

    /// <summary>
    /// Initializes additional labels and the panel.
    /// </summary>
    private void InitializeComponents()
    {
        // The caption starts with the default X-axis name from resources until a caller replaces
        // the text.
        TopLabel.Text = Properties.Resources.XAXIS_DEFAULTNAME;
        TopLabel.TextAlign = ContentAlignment.MiddleCenter;
        TopLabel.Dock = DockStyle.Fill;
        TopLabel.Name = "TopLabel";
        TopLabelPanel.Position = PositionConstants.Top;
        TopLabelPanel.Resizable = false;
        // The panel height is the font height plus 4 pixels of padding. For example, a 13-pixel
        // font gives a 17-pixel panel. The same formula is used in the font handler and in
        // UpdateVisibility and must match in all three.
        TopLabelPanel.Height = TopLabel.Font.Height + 4;
        TopLabelPanel.Control.Controls.Add(TopLabel);
        // The grid sits inside its own panel, so the container can stack it below the label panel.
        dataGrid.Parent = GridPanel.Control;
        // The label panel is added before the grid panel. Together with its Top position, this
        // places the caption above the grid.
        panelContainer.AddPanel(TopLabelPanel);
        panelContainer.AddPanel(GridPanel);
    }

    /// <summary>
    /// Initializes events.
    /// </summary>
    private void RegisterEvents()
    {
        // Toggling the label's visibility recomputes the panel height, so hiding the caption gives
        // its space to the grid.
        TopLabel.VisibleChanged += TopLabel_VisibleChanged;
        dataGrid.ValueChanged += DataGrid_ValueChanged;
        dataGrid.MouseClick += DataGrid_MouseClick;
        dataGrid.MouseDown += DataGrid_MouseDown;
        dataGrid.MouseMove += DataGrid_MouseMove;
        dataGrid.MouseUp += DataGrid_MouseUp;
        dataGrid.MouseWheel += DataGrid_MouseWheel;
        dataGrid.MouseDoubleClick += DataGrid_MouseDoubleClick;
        dataGrid.MouseHover += DataGrid_MouseHover;
        dataGrid.KeyDown += DataGrid_KeyDown;
        dataGrid.MouseWheelOutSide += DataGrid_MouseWheelOutSide;
        // Font changes resize the panel. This does not check visibility, so a font change while
        // the label is hidden makes the panel nonzero again.
        TopLabel.FontChanged += TopLabel_FontChanged;
    }

    #endregion

    #endregion

    #region Events

    #region Appearance

    /// <summary>
    /// Raises <see cref="MouseWheelOutSide"/> event.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void DataGrid_MouseWheelOutSide(object? sender, MouseEventArgs e)
    {
        // Every forwarding handler raises its event with this wrapper as the sender, not the inner
        // grid, so subscribers see the same object they subscribed to.
        MouseWheelOutSide?.Invoke(this, e);
    }

    /// <summary>
    /// Raises <see cref="KeyDown"/> event.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void DataGrid_KeyDown(object? sender, KeyEventArgs e)
    {
        KeyDown?.Invoke(this, e);
    }

    /// <summary>
    /// Raises <see cref="MouseHover"/> event.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void DataGrid_MouseHover(object? sender, EventArgs e)
    {
        MouseHover?.Invoke(this, e);
    }

    /// <summary>
    /// Raises <see cref="MouseDoubleClick"/> event.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void DataGrid_MouseDoubleClick(object? sender, MouseEventArgs e)
    {
        MouseDoubleClick?.Invoke(this, e);
    }

    /// <summary>
    /// Raises <see cref="MouseWheel"/> event.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void DataGrid_MouseWheel(object? sender, MouseEventArgs e)
    {
        MouseWheel?.Invoke(this, e);
    }

    /// <summary>
    /// Raises <see cref="MouseUp"/> event.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void DataGrid_MouseUp(object? sender, MouseEventArgs e)
    {
        MouseUp?.Invoke(this, e);
    }

    /// <summary>
    /// Raises <see cref="MouseMove"/> event.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void DataGrid_MouseMove(object? sender, MouseEventArgs e)
    {
        MouseMove?.Invoke(this, e);
    }

    /// <summary>
    /// Raises <see cref="MouseDown"/> event.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void DataGrid_MouseDown(object? sender, MouseEventArgs e)
    {
        MouseDown?.Invoke(this, e);
    }

    /// <summary>
    /// Raises <see cref="MouseClick"/> event.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void DataGrid_MouseClick(object? sender, MouseEventArgs e)
    {
        MouseClick?.Invoke(this, e);
    }

    #endregion

    #region Other events

    /// <summary>
    /// Raises <see cref="ValueChanged"/> event.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void DataGrid_ValueChanged(object? sender, DimensionCellValueChangedEventArgs e)
    {
        // The event arguments pass through unchanged, so the cell references in them belong to the
        // inner grid.
        ValueChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Updates the height of the top label panel.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void TopLabel_VisibleChanged(object? sender, EventArgs e)
    {
        UpdateVisibility();
    }

    /// <summary>
    /// Called when the font changes to update the panel height.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Event arguments passed on.</param>
    private void TopLabel_FontChanged(object? sender, EventArgs e)
    {
        // This reapplies the font height plus 4 pixels regardless of whether the label is visible.
        TopLabelPanel.Height = TopLabel.Font.Height + 4;
    }
    #endregion
    #endregion

    #endregion
  
    #region Auxiliary Methods
    /// <summary>
    /// Sets the height of the label panel to zero if the label is not visible and to a proper value if visible.
    /// </summary>
    private void UpdateVisibility()
    {
        // A hidden label collapses the panel to 0 height. A visible one uses the font height plus
        // 4 pixels, matching the initial sizing.
        TopLabelPanel.Height = TopLabel.Visible ? TopLabel.Font.Height + 4 : 0;
    }

    #region IDisposable Support
    public void Dispose()
    {
        // Each handler is removed with a new delegate built from the same method and target.
        // Removal matches by method and target, so this detaches the handler attached in
        // RegisterEvents.
        TopLabel.VisibleChanged -= new System.EventHandler(TopLabel_VisibleChanged);
        this.dataGrid.ValueChanged -= new System.EventHandler<torneTec.Visualization.ComponentOne_Wrapper.DimensionCellValueChangedEventArgs>(this.DataGrid_ValueChanged);
        this.dataGrid.MouseClick -= new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.DataGrid_MouseClick);
        this.dataGrid.MouseDown -= new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.DataGrid_MouseDown);
        this.dataGrid.MouseMove -= new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.DataGrid_MouseMove);
        this.dataGrid.MouseUp -= new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.DataGrid_MouseUp);
        this.dataGrid.MouseWheel -= new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.DataGrid_MouseWheel);
        this.dataGrid.MouseDoubleClick -= new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.DataGrid_MouseDoubleClick);
        this.dataGrid.MouseHover -= new System.EventHandler<System.EventArgs>(this.DataGrid_MouseHover);
        this.dataGrid.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.DataGrid_KeyDown);
        this.dataGrid.MouseWheelOutSide -= new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.DataGrid_MouseWheelOutSide);
        // Handlers are detached before anything is disposed, so no forwarded event or resize runs
        // on disposed controls.
        TopLabel.FontChanged -= new System.EventHandler(TopLabel_FontChanged);
        // The label is disposed before the panel that hosts it. The container is disposed after
        // the panels it holds, and the data grid is disposed last.
        TopLabel.Dispose();
        TopLabelPanel.Dispose();
        GridPanel.Dispose();
        panelContainer.Dispose();
        dataGrid.Dispose();
    }
    #endregion
    #endregion
}

#endregion
