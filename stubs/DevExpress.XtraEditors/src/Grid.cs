// Stand-in for DevExpress.XtraGrid (DevExpress WinForms suite): grid control, grid view, columns, hit info and the
// view events the dialogs of part 050 call. The grid shows its view's columns in a WinForms DataGridView bound
// to the DataSource; row handles are list indices.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }

    /// <summary>The record navigator under the grid (hidden unless UseEmbeddedNavigator).</summary>
    public class ControlNavigator : Control
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : CollectionBase
    {
        public GridLevelNode this[int index] => (GridLevelNode)List[index];
        public int Add(GridLevelNode node) => List.Add(node);
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) List.Add(n); }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public BaseView this[int index] => (BaseView)List[index];
        public int Add(BaseView view) => List.Add(view);
        public void AddRange(BaseView[] views) { foreach (var v in views) List.Add(v); }
    }

    public class GridControl : EditorContainer, ISupportInitialize
    {
        /// <summary>Raised when the grid is first shown (its views are bound by then).</summary>
        public event EventHandler Load;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Load?.Invoke(this, EventArgs.Empty);
        }

        internal readonly DataGridView Table = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false
        };
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Controls.Add(Table);
            Table.MouseDown += (s, e) => { OnMouseDown(e); mainView?.RaiseMouseDown(e); };
            Table.MouseUp += (s, e) =>
            {
                OnMouseUp(e);
                mainView?.RaiseMouseUp(e);
                if (e.Button == MouseButtons.Right && mainView is GridView view)
                {
                    var info = view.CalcHitInfo(e.Location);
                    var menu = new GridViewMenu();
                    var args = new GridMenuEventArgs(info.InColumn ? GridMenuType.Column : GridMenuType.Row, menu, e.Location) { HitInfo = info };
                    view.RaiseShowGridMenu(args);
                    // The GridViewMenu starts empty and is shown only if a handler adds items.
                    // DevExpress fills its own column header menu before raising the event.
                    if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0) args.Menu.Show(Table, e.Location);
                }
            };
            Table.DoubleClick += (s, e) =>
            {
                // The view reports the double click with the mouse position (DXMouseEventArgs), as callers read e.Y.
                var mouse = e as MouseEventArgs;
                Point p = mouse != null ? mouse.Location : Table.PointToClient(Control.MousePosition);
                var args = new DXMouseEventArgs(mouse?.Button ?? MouseButtons.Left, 2, p.X, p.Y, 0);
                OnDoubleClick(args);
                mainView?.RaiseDoubleClick(args);
            };
            Table.MouseClick += (s, e) => { OnMouseClick(e); mainView?.RaiseClick(e); };
            Table.KeyDown += (s, e) => { OnKeyDown(e); mainView?.RaiseKeyDown(e); };
            Table.KeyUp += (s, e) => mainView?.RaiseKeyUp(e);
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (mainView as GridView)?.Bind(); }
        }
        /// <summary>
        /// DataMember is stored, but the List getter and Bind read only DataSource, so it never
        /// selects a table or member. DevExpress binds the grid to the named member of the
        /// DataSource.
        /// </summary>
        public string DataMember { get; set; }
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; (value as GridView)?.Bind(); } }
        }
        /// <summary>
        /// Assigning FocusedView has no effect in this stub, and the getter always returns
        /// MainView. In DevExpress, setting it moves focus to the given view, such as a detail
        /// view.
        /// </summary>
        public BaseView FocusedView { get => mainView; set { } }
        public BaseView DefaultView => mainView;
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        /// <summary>
        /// LevelTree is kept only as data; Bind never reads it, so no detail views appear. In
        /// DevExpress, level nodes create master-detail views for their relations.
        /// </summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        /// <summary>
        /// The EmbeddedNavigator is never added to Controls here, so setting UseEmbeddedNavigator
        /// shows nothing. DevExpress shows the record navigator under the grid when this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool EmbeddedNavigatorVisible { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() => Table.SuspendLayout();
        public void EndUpdate() => Table.ResumeLayout();
        public void RefreshDataSource() => mainView?.RefreshData();
        /// <summary>
        /// Always returns MainView, whatever the point. DevExpress returns the view under the
        /// point, which can be a detail view.
        /// </summary>
        public BaseView GetViewAt(Point point) => mainView;
        public void ForceInitialize() => (mainView as GridView)?.Bind();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool ShowCaption { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowGroup { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public DefaultBoolean AllowFilter { get; set; }
        /// <summary>Whether equal neighbouring cells of the column are drawn as one (view's AllowCellMerge).</summary>
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumn
    {
        /// <summary>The column's index in its view's column collection.</summary>
        public int ColumnHandle { get; internal set; } = -1;
        public System.Drawing.StringAlignment ImageAlignment { get; set; }
        private bool visible = true;
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string ToolTip { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public bool Visible { get => visible && VisibleIndex >= 0; set { visible = value; if (value && VisibleIndex < 0) VisibleIndex = 0; if (!value) VisibleIndex = -1; } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int AbsoluteIndex { get; internal set; }
        public FixedStyle Fixed { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public RepositoryItem RealColumnEdit => ColumnEdit;
        public UnboundColumnType UnboundType { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public object Tag { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public ColumnView View { get; internal set; }
        public override string ToString() => Caption ?? FieldName ?? Name;
    }

    public enum ColumnSortOrder { None, Ascending, Descending }

    public class GridColumnCollection : CollectionBase
    {
        private readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] => (GridColumn)List[index];
        /// <summary>
        /// This lookup also matches a column's Name, unlike the DevExpress string indexer, which
        /// matches FieldName only.
        /// </summary>
        public GridColumn this[string fieldName]
        {
            get { foreach (GridColumn c in List) if (c.FieldName == fieldName || c.Name == fieldName) return c; return null; }
        }
        public GridColumn ColumnByFieldName(string fieldName) => this[fieldName];
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in List) if (c.Name == name) return c; return null; }
        public int Add(GridColumn column) { column.View = view; column.AbsoluteIndex = List.Count; column.ColumnHandle = List.Count; int i = List.Add(column); view.ColumnsChanged(); return i; }
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = fieldName, Caption = fieldName }; Add(c); return c; }
        /// <summary>
        /// AddVisible leaves VisibleIndex at -1 through AddField, so the new column is hidden in
        /// this stub. DevExpress AddVisible adds the column as visible.
        /// </summary>
        public GridColumn AddVisible(string fieldName) => AddField(fieldName);
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddField(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(GridColumn column) { List.Remove(column); view.ColumnsChanged(); }
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CellToolTipInfo
    {
        public CellToolTipInfo(int rowHandle, GridColumn column, object obj) { RowHandle = rowHandle; Column = column; Object = obj; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Object { get; }
        public override bool Equals(object obj) => obj is CellToolTipInfo o && o.RowHandle == RowHandle && o.Column == Column;
        public override int GetHashCode() => RowHandle.GetHashCode() ^ (Column?.GetHashCode() ?? 0);
    }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public object Tag { get; set; }
        public virtual void RefreshData() { }
        public void BeginInit() { }
        /// <summary>The view shows its columns as set during initialization (captions, visible indexes from resources).</summary>
        public void EndInit() => RefreshData();
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub. In DevExpress they hold back
        /// repainting until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginDataUpdate() { }
        public void EndDataUpdate() => RefreshData();
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public string PaintStyleName { get; set; }
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel => GridControl?.LookAndFeel;
    }

    public class ColumnView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public virtual void ColumnsChanged() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, Column, ColumnButton, EmptyRow, RowIndicator, GroupPanel }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl_InvalidRow;
        public GridColumn Column { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool IsValid => HitTest != GridHitTest.None;
        internal const int GridControl_InvalidRow = int.MinValue;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public enum GridMenuType { User, Column, Group, Summary, Row }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public class GridViewMenu : ContextMenuStrip
    {
    }

    public class GridMenuEventArgs : EventArgs
    {
        public GridMenuEventArgs(GridMenuType menuType, GridViewMenu menu, Point point) { MenuType = menuType; Menu = menu; Point = point; Allow = true; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; set; }
        public Point Point { get; }
        public bool Allow { get; set; }
        public GridHitInfo HitInfo { get; internal set; }
    }
    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CellValueChangingEventArgs : CellValueChangedEventArgs
    {
        public CellValueChangingEventArgs(int rowHandle, GridColumn column, object value) : base(rowHandle, column, value) { }
    }

    public class OptionsLayoutColumns
    {
        public bool StoreAppearance { get; set; }
    }

    public class GridOptionsLayout
    {
        public OptionsLayoutColumns Columns { get; } = new OptionsLayoutColumns();
    }

    /// <summary>
    /// Of these options, only ShowColumnHeaders and ShowIndicator reach the DataGridView, and only
    /// when Bind runs. The others are stored and ignored. DevExpress applies view options as soon
    /// as they are set.
    /// </summary>
    public class GridOptionsView
    {
        public bool AllowCellMerge { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowFilterPanel { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
    }
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }
    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoFocusNewRow { get; set; }
    }
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }
    public class GridOptionsDetail
    {
        public bool EnableDetailToolTip { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }
    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    /// <summary>Shows the list in the grid control's DataGridView, one column per visible GridColumn.</summary>
    public class GridView : ColumnView
    {
        private int focusedRowHandle = ColumnView.InvalidRowHandle;
        private bool binding;

        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowButtonMode { get; set; }
        public string GroupPanelText { get; set; }
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int HorzScrollStep { get; set; }
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();

        /// <summary>Raised when an edited cell value is rejected (the editor shows e.ErrorText).</summary>
        public event DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;

        public bool IsFirstRow => FocusedRowHandle == 0;
        public bool IsLastRow => RowCount > 0 && FocusedRowHandle == RowCount - 1;

        /// <summary>Adds a row to the data source (a list that can make new items) and focuses it.</summary>
        public void AddNewRow()
        {
            IBindingList bindingList = List as IBindingList;
            if (bindingList != null && bindingList.AllowNew)
            {
                bindingList.AddNew();
            }

            RefreshData();
            if (RowCount > 0) FocusedRowHandle = RowCount - 1;
        }

        internal void RaiseInvalidValueException(DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e) => InvalidValueException?.Invoke(this, e);

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event GridMenuEventHandler ShowGridMenu;
        public event GridMenuEventHandler PopupMenuShowing;
        public event RowCellStyleEventHandler RowCellStyle;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event RowObjectEventHandler RowUpdated;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event ColumnEventHandler ColumnWidthChanged;

        private DataGridView Table => GridControl?.Table;

        private IList List
        {
            get
            {
                object source = GridControl?.DataSource;
                if (source is IListSource listSource) source = listSource.GetList();
                return source as IList;
            }
        }

        internal void Bind()
        {
            if (Table == null || binding) return;
            binding = true;
            try
            {
                Table.Columns.Clear();
                if (Columns.Count == 0 && GridControl.DataSource != null)
                {
                    // Like the grid: without designed columns, one column per property of the list's items.
                    int index = 0;
                    foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(GridControl.DataSource))
                        Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = p.DisplayName, VisibleIndex = p.IsBrowsable ? index++ : -1 });
                    Table.Columns.Clear();
                }
                var visible = new List<GridColumn>();
                foreach (GridColumn c in Columns) if (c.Visible) visible.Add(c);
                visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                foreach (GridColumn c in visible)
                {
                    DataGridViewColumn column;
                    if (c.ColumnEdit is RepositoryItemCheckEdit) column = new DataGridViewCheckBoxColumn();
                    else if (c.ColumnEdit is RepositoryItemPictureEdit) column = new DataGridViewImageColumn();
                    else column = new DataGridViewTextBoxColumn();
                    column.Name = c.Name ?? c.FieldName;
                    column.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : string.Empty;
                    column.Width = c.Width;
                    column.Tag = c;
                    column.ReadOnly = !OptionsBehavior.Editable || c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit;
                    if (c.UnboundType == UnboundColumnType.Bound && !string.IsNullOrEmpty(c.FieldName)) column.DataPropertyName = c.FieldName;
                    Table.Columns.Add(column);
                }
                Table.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                Table.RowHeadersVisible = OptionsView.ShowIndicator;
                Table.MultiSelect = OptionsSelection.MultiSelect;
                Table.DataSource = null;
                Table.DataSource = GridControl.DataSource;
                FillUnbound();
                Table.CellValueChanged -= OnTableCellValueChanged;
                Table.CellValueChanged += OnTableCellValueChanged;
                Table.CurrentCellChanged -= OnTableCurrentCellChanged;
                Table.CurrentCellChanged += OnTableCurrentCellChanged;
                Table.SelectionChanged -= OnTableSelectionChanged;
                Table.SelectionChanged += OnTableSelectionChanged;
                Table.RowValidated -= OnTableRowValidated;
                Table.RowValidated += OnTableRowValidated;
            }
            finally { binding = false; }
            UpdateFocusedRow();
        }

        private void FillUnbound()
        {
            if (CustomUnboundColumnData == null) return;
            foreach (DataGridViewColumn column in Table.Columns)
            {
                var c = (GridColumn)column.Tag;
                if (c.UnboundType == UnboundColumnType.Bound) continue;
                for (int row = 0; row < Table.Rows.Count; row++)
                {
                    var e = new CustomColumnDataEventArgs(c, row, null, true);
                    CustomUnboundColumnData(this, e);
                    Table.Rows[row].Cells[column.Index].Value = e.Value;
                }
            }
        }

        private void OnTableCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (binding || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = (GridColumn)Table.Columns[e.ColumnIndex].Tag;
            object value = Table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (column.UnboundType != UnboundColumnType.Bound)
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, e.RowIndex, value, false));
            // Here CellValueChanging is raised only after the DataGridView has committed the
            // value, just before CellValueChanged. In DevExpress it fires while the user is still
            // editing, before the value is posted.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, value));
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, value));
        }

        private void OnTableCurrentCellChanged(object sender, EventArgs e)
        {
            if (!binding) UpdateFocusedRow();
        }

        private void OnTableRowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // A row whose edit was committed: DevExpress raises RowUpdated with the row's object.
            if (binding || e.RowIndex < 0 || List == null || e.RowIndex >= List.Count) return;
            // DataGridView raises RowValidated whenever the current row is left, even when nothing
            // was edited, so RowUpdated fires here without changes. DevExpress raises it only
            // after a modified row is posted.
            RowUpdated?.Invoke(this, new RowObjectEventArgs(e.RowIndex, List[e.RowIndex]));
        }

        private void OnTableSelectionChanged(object sender, EventArgs e)
        {
            if (!binding) SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
        }

        private void UpdateFocusedRow()
        {
            int handle = Table?.CurrentCell != null ? Table.CurrentCell.RowIndex : (RowCount > 0 ? 0 : InvalidRowHandle);
            if (handle == focusedRowHandle) return;
            int previous = focusedRowHandle;
            focusedRowHandle = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        public override void ColumnsChanged() { if (GridControl?.MainView == this) Bind(); }

        public override void RefreshData()
        {
            if (Table == null) return;
            int focused = focusedRowHandle;
            Bind();
            if (focused >= 0 && focused < RowCount) FocusedRowHandle = focused;
        }

        public int RowCount => List?.Count ?? 0;
        public int DataRowCount => RowCount;
        public int SelectedRowsCount => Table == null ? 0 : Table.SelectedRows.Count;

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                if (Table != null && value >= 0 && value < Table.Rows.Count && Table.Columns.Count > 0)
                {
                    int col = Table.CurrentCell?.ColumnIndex ?? FirstVisibleColumnIndex();
                    Table.CurrentCell = Table.Rows[value].Cells[col];
                }
                else if (value != focusedRowHandle)
                {
                    int previous = focusedRowHandle;
                    focusedRowHandle = value;
                    FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, value));
                }
            }
        }

        private int FirstVisibleColumnIndex()
        {
            foreach (DataGridViewColumn c in Table.Columns) if (c.Visible) return c.Index;
            return 0;
        }

        public GridColumn FocusedColumn
        {
            get => Table?.CurrentCell == null ? null : (GridColumn)Table.Columns[Table.CurrentCell.ColumnIndex].Tag;
            set
            {
                if (Table?.CurrentCell == null || value == null) return;
                GridColumn previous = FocusedColumn;
                foreach (DataGridViewColumn c in Table.Columns)
                    if (c.Tag == value) Table.CurrentCell = Table.Rows[Table.CurrentCell.RowIndex].Cells[c.Index];
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(previous, value));
            }
        }

        public int[] GetSelectedRows()
        {
            if (Table == null) return new int[0];
            var rows = new List<int>();
            foreach (DataGridViewRow r in Table.SelectedRows) rows.Add(r.Index);
            rows.Sort();
            return rows.ToArray();
        }

        public void SelectRow(int rowHandle) { if (IsValidRow(rowHandle)) Table.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (IsValidRow(rowHandle)) Table.Rows[rowHandle].Selected = false; }
        public void ClearSelection() => Table?.ClearSelection();
        public void SelectAll() => Table?.SelectAll();
        public bool IsRowSelected(int rowHandle) => IsValidRow(rowHandle) && Table.Rows[rowHandle].Selected;
        private bool IsValidRow(int rowHandle) => Table != null && rowHandle >= 0 && rowHandle < Table.Rows.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);

        /// <summary>
        /// Row handles equal list indices in both directions because this stub has no sorting or
        /// grouping. In DevExpress they differ once rows are sorted or grouped, and group rows have
        /// negative handles.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle;
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex;
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? List[rowHandle] : null;
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        public object GetDataRow(int rowHandle) => GetRow(rowHandle);

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return null;
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                var e = new CustomColumnDataEventArgs(column, rowHandle, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            PropertyDescriptor p = TypeDescriptor.GetProperties(row)[column.FieldName];
            return p?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });
        /// <summary>
        /// Returns the raw value through Convert.ToString, ignoring DisplayFormat and ColumnEdit.
        /// DevExpress formats the display text with them.
        /// </summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => Convert.ToString(GetRowCellValue(rowHandle, column));
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (column.UnboundType != UnboundColumnType.Bound)
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, value, false));
            else
                TypeDescriptor.GetProperties(row)[column.FieldName]?.SetValue(row, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            Table?.InvalidateRow(rowHandle);
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns[fieldName], value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRowHandle, column, value);

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { HitPoint = point };
            if (Table == null) return info;
            DataGridView.HitTestInfo hit = Table.HitTest(point.X, point.Y);
            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                info.HitTest = GridHitTest.RowCell;
                info.RowHandle = hit.RowIndex;
                info.Column = (GridColumn)Table.Columns[hit.ColumnIndex].Tag;
            }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.HitTest = GridHitTest.Column;
                info.Column = (GridColumn)Table.Columns[hit.ColumnIndex].Tag;
            }
            else if (hit.Type == DataGridViewHitTestType.RowHeader)
            {
                info.HitTest = GridHitTest.RowIndicator;
                info.RowHandle = hit.RowIndex;
            }
            else info.HitTest = GridHitTest.EmptyRow;
            return info;
        }

        public void ShowEditor() => Table?.BeginEdit(true);
        public void HideEditor() => Table?.CancelEdit();
        public void CloseEditor() => Table?.EndEdit();
        public bool PostEditor() => Table?.EndEdit() ?? true;
        public bool UpdateCurrentRow() => PostEditor();
        public void InvalidateRow(int rowHandle) => Table?.InvalidateRow(rowHandle);
        public void Invalidate() => Table?.Invalidate();
        public void LayoutChanged() => Bind();
        public void BestFitColumns() => Table?.AutoResizeColumns();
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void DeleteRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) { List.RemoveAt(rowHandle); RefreshData(); } }
        public void DeleteSelectedRows()
        {
            int[] rows = GetSelectedRows();
            for (int i = rows.Length - 1; i >= 0; i--) List.RemoveAt(rows[i]);
            RefreshData();
        }
        /// <summary>
        /// Both are empty here because this stub never groups rows.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public bool IsEditing => Table?.IsCurrentCellInEditMode ?? false;
        public Control ActiveEditor => Table?.EditingControl;
        public object EditingValue => Table?.CurrentCell?.EditedFormattedValue;
        internal void RaiseShowGridMenu(GridMenuEventArgs e) { ShowGridMenu?.Invoke(this, e); PopupMenuShowing?.Invoke(this, e); }
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) => RowCellStyle?.Invoke(this, e);
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandOptions
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
    }

    public class GridBand
    {
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        /// <summary>The bands under this one (a band header spanning its children).</summary>
        public GridBandCollection Children { get; } = new GridBandCollection();
        public int MinWidth { get; set; }
        public GridBandOptions OptionsBand { get; } = new GridBandOptions();
        public bool Visible { get; set; } = true;
        public string Caption { get; set; }
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
    }
    public class GridBandColumnCollection : CollectionBase
    {
        public BandedGridColumn this[int index] => (BandedGridColumn)List[index];
        public int Add(BandedGridColumn c) => List.Add(c);
    }
    public class GridBandCollection : CollectionBase
    {
        public GridBand this[int index] => (GridBand)List[index];
        public int Add(GridBand band) => List.Add(band);
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; List.Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) List.Add(b); }
    }
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
    }
    public class GridOptionsHint
    {
        public bool ShowColumnHeaderHints { get; set; } = true;
        public bool ShowCellHints { get; set; }
        public bool ShowBandHeaderHints { get; set; } = true;
    }

    /// <summary>
    /// Bind ignores Bands and BorderStyle, so a BandedGridView shows its columns as plain, unbanded
    /// columns. DevExpress draws band headers over the columns.
    /// </summary>
    public class BandedGridView : GridView
    {
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
}
