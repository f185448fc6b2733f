/*
 * Provides a WinForms editor for a symbolic conversion, which is a table of numeric value and text
 * pairs plus a default text. AdditionalBindToDataSources takes the base control's editable entity
 * and wraps each pair in a WrapSymbolicConversion, so the DevExpress grid edits the pairs through
 * plain properties. It also binds the default-text box. New and Delete change the entity's table
 * and the wrapper list together. Edits, list changes and pair property changes are all passed on
 * through dataChanged, and Apply copies the edited entity back with DeepUpdate.
 * WrapConversionWithTable and WrapRationalConversion expose other conversion kinds as plain
 * doubles in the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #pragma warning disable 612

    /// <summary>
    /// Keeps two views of the same pairs in step: the entity's SymbolConversionTableGui, and
    /// wrapSymbolicConversionList, which is what the grid actually displays.
    /// </summary>
    internal class Symbolic : PropertyBaseControlSymbolicConversion
    {
        /// <summary>
        /// Holds the editable entity cast to its concrete type, set on each bind; while it is null,
        /// GridLoad, Delete and IsValid do nothing.
        /// </summary>
        SymbolicConversion editableSymbolicConversion = null;
        /// <summary>
        /// Serves as the grid's data source; every add or remove on the entity table must be
        /// mirrored here, or the grid and the entity drift apart.
        /// </summary>
        List<WrapSymbolicConversion> wrapSymbolicConversionList = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblDefault;
        private System.Windows.Forms.TextBox txtDefault;
        private System.Windows.Forms.ContextMenuStrip cmnuSymbolic;
        private System.Windows.Forms.ToolStripMenuItem cmnuNew;
        private System.Windows.Forms.ToolStripMenuItem cmnuDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit symbolicValueTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit symbolicTextEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwSymbolicData;
        private DevExpress.XtraGrid.Columns.GridColumn symbolicValue;
        private DevExpress.XtraGrid.Columns.GridColumn symbolicText;
        private DevExpress.XtraGrid.GridControl grdSymbolic;

        public Symbolic()
        {
            InitializeComponent();           
            // Wires the Shift+Delete key handling to the grid view.
            this.gvwSymbolicData.KeyUp += new KeyEventHandler(this.DataView_KeyUp);
        }

        /// <summary>
        /// Hides the base Enabled rather than overriding it, so the grid colouring only changes
        /// when the property is set through a Symbolic reference; setting it through a Control
        /// reference reaches only the base setter.
        /// </summary>
        public new Boolean Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                if (value)
                {
                    // Turns the focused-cell and focused-row highlights back on and gives the
                    // cells window colour, so an enabled grid looks editable.
                    gvwSymbolicData.OptionsSelection.EnableAppearanceFocusedCell = true;
                    gvwSymbolicData.OptionsSelection.EnableAppearanceFocusedRow = true;

                    gvwSymbolicData.Appearance.Empty.BackColor = SystemColors.Window;
                    symbolicValue.AppearanceCell.BackColor = SystemColors.Window;
                    symbolicText.AppearanceCell.BackColor = SystemColors.Window;
                }
                else
                {
                    // Turns the focus highlights off and paints the cells in control colour, so a
                    // disabled grid looks read-only.
                    gvwSymbolicData.OptionsSelection.EnableAppearanceFocusedCell = false;
                    gvwSymbolicData.OptionsSelection.EnableAppearanceFocusedRow = false;

                    gvwSymbolicData.Appearance.Empty.BackColor = SystemColors.Control;
                    symbolicValue.AppearanceCell.BackColor = SystemColors.Control;
                    symbolicText.AppearanceCell.BackColor = SystemColors.Control;
                }
            }
        }

        /// <summary>
        /// Runs when the base control binds its data and builds the grid rows from the entity; a
        /// null entity leaves the control untouched.
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            if (null == editableEntity)
                return;

            // A direct cast, so an entity that is not a SymbolicConversion throws here instead of
            // reaching the null check below.
            editableSymbolicConversion = (SymbolicConversion)editableEntity;

            if (editableSymbolicConversion == null)
                return;

            // Subscribes on every bind; changes on the entity, its table and each pair all end in
            // dataChanged.
            this.editableEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.editableEntity_PropertyChanged);
            ((IEntityList)editableEntity.SymbolConversionTableGui).ShallowCopyOfChilds();
            editableEntity.SymbolConversionTableGui.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.SymbolConversionTableGui_ListChanged);

            // Builds a fresh wrapper list on each bind, so rows from an earlier binding are
            // dropped. It must exist before GridLoad runs, because GridLoad appends to it.
            wrapSymbolicConversionList = new List<WrapSymbolicConversion>();
            GridLoad();

            grdSymbolic.DataSource = wrapSymbolicConversionList;

            // Adds the default-text binding only once, because a second binding on the same Text
            // property would throw. A null default is first replaced by an empty string.
            if (txtDefault.DataBindings.Count == 0)
            {
                if (editableSymbolicConversion.DefaultTextGui == null)
                    editableSymbolicConversion.DefaultTextGui = String.Empty;

                txtDefault.DataBindings.Add("Text", bindingSource, "DefaultTextGui", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            }

            // Enables Delete only when the grid already shows at least one row.
            if (gvwSymbolicData != null && gvwSymbolicData.RowCount > 0)
                btnDelete.Enabled = true;
            else
                btnDelete.Enabled = false;
        }

        // Grid handling and its events.
        #region Grid

        private void GridLoad()
        {
            gvwSymbolicData.RefreshData();

            if (editableSymbolicConversion == null)
                return;

            // Wraps each table entry in order and forwards each pair's property changes to
            // dataChanged.
            foreach (SymbolValuePair svp in editableSymbolicConversion.SymbolConversionTableGui)
            {
                // Null pairs are skipped. Grid rows line up with table positions one-to-one only
                // while the table holds no nulls; delete takes the pair from the row's wrapper.
                if (svp != null)
                {
                    wrapSymbolicConversionList.Add(new WrapSymbolicConversion(svp));
                    svp.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.editableEntity_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Appends an empty pair to the entity table and adds a matching wrapper. Then it focuses
        /// the last row so the new pair is ready to edit.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (editableEntity == null)
                return;

            SymbolValuePair symbolicPair = new SymbolValuePair();

            // Adding the pair to the entity table raises ListChanged, which already reports the
            // change through dataChanged.
            editableSymbolicConversion.SymbolConversionTableGui.Add(symbolicPair);
            symbolicPair.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.editableEntity_PropertyChanged);
            
            // A plain List gives the grid no change notice, so the new row only appears after the
            // RefreshData below.
            wrapSymbolicConversionList.Add(new WrapSymbolicConversion(symbolicPair));

            gvwSymbolicData.FocusedRowHandle = gvwSymbolicData.RowCount - 1;
            gvwSymbolicData.RefreshData();
            btnDelete.Enabled = true;
        }

        /// <summary>
        /// Removes the focused row from both the entity table and the grid. With no bound entity it
        /// just disables the button.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (editableSymbolicConversion == null || editableSymbolicConversion.SymbolConversionTableGui == null)
            {
               btnDelete.Enabled = false;
               return;
            }

            // A negative handle means no data row is focused, so nothing is removed. dataChanged
            // is still raised below.
            if(gvwSymbolicData.FocusedRowHandle >=0)
            {
                // The pair is taken from the wrapper shown in the focused row, so sorting does not matter.
                WrapSymbolicConversion wrap = gvwSymbolicData.GetRow(gvwSymbolicData.FocusedRowHandle) as WrapSymbolicConversion;
                SymbolValuePair svp = wrap != null ? wrap.SymbolicValuePair : null;

                if (svp != null)
                    editableSymbolicConversion.SymbolConversionTableGui.Remove(svp);

                // Removes the row through the grid, which takes the wrapper out of the bound list
                // and keeps the list matching the entity table.
                gvwSymbolicData.DeleteRow(gvwSymbolicData.FocusedRowHandle); 
                // Moves focus to the row above the deleted one; for example, deleting the row with
                // handle 2 focuses handle 1.
                gvwSymbolicData.FocusedRowHandle--;
                gvwSymbolicData.RefreshData();

                if (gvwSymbolicData.RowCount == 0)
                {
                    btnDelete.Enabled = false;
                }
            }

            // Passes null sender and arguments, because this notice does not come from a specific
            // entity event.
            if (dataChanged != null)
            {
                dataChanged(null, null);
            }
        }

        /// <summary>
        /// Reuses the button logic so the menu and the button behave the same.
        /// </summary>
        private void NewContext_Click(object sender, EventArgs e)
        {
            this.btnNew_Click(sender, null);
        }

        private void DeleteContext_Click(object sender, EventArgs e)
        {
            this.btnDelete_Click(sender, null);
        }

        /// <summary>
        /// Gives the grid the same Shift+Delete shortcut that the Delete menu item shows.
        /// </summary>
        private void DataView_KeyUp(object sender, KeyEventArgs e)
        {
           if (e.KeyData == (Keys.Shift | Keys.Delete))
                this.DeleteContext_Click(sender, null);
        }

        /// <summary>
        /// Column-header menus are left to the grid. Items[0] is New and Items[1] is Delete, in the
        /// order they were added in InitializeComponent. A row menu enables Delete and leaves New
        /// as it was; any other area enables New and disables Delete.
        /// </summary>
        private void Symbolic_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                return;

            cmnuSymbolic.Enabled = true;
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                cmnuSymbolic.Items[1].Enabled = true;
            }
            else
            {
                cmnuSymbolic.Items[0].Enabled = true;
                cmnuSymbolic.Items[1].Enabled = false;
            }
            cmnuSymbolic.Show(Cursor.Position);
        }
        #endregion

        /// <summary>
        /// Writes every edit made on the editable entity back into the original entity. Until then
        /// the original keeps its old values.
        /// </summary>
        public void Apply()
        {
            this.originalEntity.DeepUpdate(this.editableEntity);
        }

        #region events from the semantical model:
        /// <summary>
        /// Relays property changes of the entity and of each pair to dataChanged, keeping the
        /// sender and the arguments.
        /// </summary>
        private void editableEntity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Relays adds and removes on the entity table to dataChanged.
        /// </summary>
        private void SymbolConversionTableGui_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        #endregion
       
        /// <summary>
        /// Counts as valid when no entity is bound. Otherwise it is valid only while the entity's
        /// IDataErrorInfo.Error is null or empty.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                Boolean ret = true;
                if (editableSymbolicConversion != null)
                    ret = String.IsNullOrEmpty(((System.ComponentModel.IDataErrorInfo)editableSymbolicConversion).Error);
                
                return ret;
            }
        }

        /// <summary>
        /// Adds the binding here too if it is still missing, so text typed before the first bind
        /// gets bound. Every text change reports dataChanged.
        /// </summary>
        private void txtDefault_TextChanged(object sender, EventArgs e)
        {
            if (txtDefault.DataBindings.Count == 0)
            {
                txtDefault.DataBindings.Add("Text", bindingSource, "DefaultTextGui", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            }

            if (dataChanged != null)
            {
                dataChanged(null, null);
            }           
        }

        /// <summary>
        /// Fires on each keystroke in a grid cell before the value is committed, so dataChanged is
        /// raised while the user is still typing.
        /// </summary>
        private void DataViewCellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base control
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the designer layout. The two grid columns bind through their FieldName to
        /// WrapSymbolicValue and WrapSymbolicText on each row's wrapper, and the Delete menu item
        /// carries the Shift+Del shortcut.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblDefault = new System.Windows.Forms.Label();
            this.txtDefault = new System.Windows.Forms.TextBox();
            this.cmnuSymbolic = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.symbolicValueTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.symbolicTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gvwSymbolicData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.symbolicValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.symbolicText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdSymbolic = new DevExpress.XtraGrid.GridControl();
            this.cmnuSymbolic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.symbolicValueTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolicTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwSymbolicData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSymbolic)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(216, 139);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "Ne&w";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(297, 139);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblDefault
            // 
            this.lblDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDefault.AutoSize = true;
            this.lblDefault.Location = new System.Drawing.Point(-3, 144);
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.Size = new System.Drawing.Size(64, 13);
            this.lblDefault.Text = "Default text:";
            // 
            // txtDefault
            // 
            this.txtDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDefault.Location = new System.Drawing.Point(81, 141);
            this.txtDefault.Name = "txtDefault";
            this.txtDefault.Size = new System.Drawing.Size(96, 20);
            this.txtDefault.TabIndex = 3;
            this.txtDefault.TextChanged += new System.EventHandler(this.txtDefault_TextChanged);
            // 
            // cmnuSymbolic
            // 
            this.cmnuSymbolic.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuNew,
            this.cmnuDelete});
            this.cmnuSymbolic.Name = "cmnuSymbolic";
            this.cmnuSymbolic.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmnuSymbolic.Size = new System.Drawing.Size(186, 70);
            // 
            // cmnuNew
            // 
            this.cmnuNew.Name = "cmnuNew";
            this.cmnuNew.Size = new System.Drawing.Size(185, 22);
            this.cmnuNew.Text = "Ne&w";
            this.cmnuNew.Click += new System.EventHandler(this.NewContext_Click);
            // 
            // cmnuDelete
            // 
            this.cmnuDelete.Name = "cmnuDelete";
            this.cmnuDelete.ShortcutKeyDisplayString = "Shift+Del";
            this.cmnuDelete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.cmnuDelete.Size = new System.Drawing.Size(185, 22);
            this.cmnuDelete.Text = "&Delete";
            this.cmnuDelete.Click += new System.EventHandler(this.DeleteContext_Click);
            // 
            // symbolicValueTextEdit
            // 
            this.symbolicValueTextEdit.AutoHeight = false;
            this.symbolicValueTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.symbolicValueTextEdit.Name = "symbolicValueTextEdit";
            // 
            // symbolicTextEdit
            // 
            this.symbolicTextEdit.AutoHeight = false;
            this.symbolicTextEdit.Name = "symbolicTextEdit";
            // 
            // gvwSymbolicData
            // 
            this.gvwSymbolicData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.symbolicValue,
            this.symbolicText});
            this.gvwSymbolicData.GridControl = this.grdSymbolic;
            this.gvwSymbolicData.Name = "gvwSymbolicData";
            this.gvwSymbolicData.OptionsCustomization.AllowFilter = false;
            this.gvwSymbolicData.OptionsNavigation.UseTabKey = false;
            this.gvwSymbolicData.OptionsView.ShowDetailButtons = false;
            this.gvwSymbolicData.OptionsView.ShowGroupPanel = false;
            this.gvwSymbolicData.OptionsView.ShowIndicator = false;
            this.gvwSymbolicData.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.DataViewCellValueChanging);
            this.gvwSymbolicData.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.Symbolic_ShowGridMenu);
            // 
            // symbolicValue
            // 
            this.symbolicValue.Caption = "Value";
            this.symbolicValue.ColumnEdit = this.symbolicValueTextEdit;
            this.symbolicValue.FieldName = "WrapSymbolicValue";
            this.symbolicValue.Name = "symbolicValue";
            this.symbolicValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.symbolicValue.Visible = true;
            this.symbolicValue.VisibleIndex = 0;
            // 
            // symbolicText
            // 
            this.symbolicText.Caption = "Text";
            this.symbolicText.ColumnEdit = this.symbolicTextEdit;
            this.symbolicText.FieldName = "WrapSymbolicText";
            this.symbolicText.Name = "symbolicText";
            this.symbolicText.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.symbolicText.Visible = true;
            this.symbolicText.VisibleIndex = 1;
            // 
            // grdSymbolic
            // 
            this.grdSymbolic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSymbolic.EmbeddedNavigator.Name = "";
            this.grdSymbolic.Location = new System.Drawing.Point(0, 0);
            this.grdSymbolic.MainView = this.gvwSymbolicData;
            this.grdSymbolic.Name = "grdSymbolic";
            this.grdSymbolic.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.symbolicValueTextEdit,
            this.symbolicTextEdit});
            this.grdSymbolic.Size = new System.Drawing.Size(372, 133);
            this.grdSymbolic.TabIndex = 2;
            this.grdSymbolic.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwSymbolicData});
            // 
            // Symbolic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdSymbolic);
            this.Controls.Add(this.lblDefault);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txtDefault);
            this.Name = "Symbolic";
            this.Size = new System.Drawing.Size(372, 167);
            this.cmnuSymbolic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.symbolicValueTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolicTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwSymbolicData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSymbolic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Adapts a physical/internal value pair for grid binding: both properties read and write the
    /// pair's Gui values directly, with no checks.
    /// </summary>
    internal class WrapConversionWithTable
    {
        PhysicalInternalValuePair physicalInternalValue;
        public WrapConversionWithTable(PhysicalInternalValuePair physicalInternal)
        {
            physicalInternalValue = physicalInternal;
        }

        public Double WrapInternal
        {
            set
            {
                physicalInternalValue.InternalValueGui = value;
            }

            get
            {
                return physicalInternalValue.InternalValueGui;
            }
        }

        public Double WrapPhysical
        {
            set
            {
                physicalInternalValue.PhysicalValueGui = value;
            }

            get
            {
                return physicalInternalValue.PhysicalValueGui;
            }
        }

        /// <summary>
        /// Gives row-level code the wrapped pair itself rather than its values.
        /// </summary>
        public PhysicalInternalValuePair PhysicalInternalValuePair
        {
            get
            {
                return physicalInternalValue;
            }
        }
    }

    /// <summary>
    /// Shows a rational conversion's three numerator and three denominator slots as six separate
    /// properties, A to C for indices 0 to 2. Getters read the Gui arrays and return 0.0 when an
    /// array is null or too short for the slot.
    /// </summary>
    public class WrapRationalConversion
    {
        RationalConversion rationalConversion;
        public WrapRationalConversion(RationalConversion rationalConversion)
        {
            this.rationalConversion = rationalConversion;
        }

        public Double NumeratorA
        {
            set
            {
                // A setter rebuilds the whole conversion through SetRational, taking five values
                // from Numerator and Denominator and replacing one. When the Gui array is too
                // short for the slot, the value is silently dropped.
                if (rationalConversion.NumeratorGui != null && rationalConversion.NumeratorGui.Length > 0)
                    rationalConversion.SetRational(value, 
                        rationalConversion.Denominator[0],
                        rationalConversion.Numerator[1],
                        rationalConversion.Denominator[1],
                        rationalConversion.Numerator[2],
                        rationalConversion.Denominator[2]);
            }

            get
            {
                if (rationalConversion.NumeratorGui == null)
                    return 0.0;

                if (rationalConversion.NumeratorGui.Length < 1)
                    return 0.0;
                else
                    return rationalConversion.NumeratorGui[0];
            }
        }

        public Double NumeratorB
        {
            set
            {
                // For example, with Numerator {1,2,3} and Denominator {5,6,7}, setting NumeratorB
                // to 9 calls SetRational(1,5,9,6,3,7).
                if (rationalConversion.NumeratorGui != null && rationalConversion.NumeratorGui.Length > 1)
                    rationalConversion.SetRational(rationalConversion.Numerator[0],
                        rationalConversion.Denominator[0],
                        value,
                        rationalConversion.Denominator[1],
                        rationalConversion.Numerator[2],
                        rationalConversion.Denominator[2]);
            }

            get
            {
                if (rationalConversion.NumeratorGui == null)
                    return 0.0;

                if (rationalConversion.NumeratorGui.Length < 2)
                    return 0.0;
                else
                    return rationalConversion.NumeratorGui[1];
            }
        }

        public Double NumeratorC
        {
            set
            {
                if (rationalConversion.NumeratorGui != null && rationalConversion.NumeratorGui.Length > 2)
                    rationalConversion.SetRational(rationalConversion.Numerator[0],
                        rationalConversion.Denominator[0],
                        rationalConversion.Numerator[1],
                        rationalConversion.Denominator[1],
                        value,
                        rationalConversion.Denominator[2]);
            }

            get
            {
                if (rationalConversion.NumeratorGui == null)
                    return 0.0;

                if (rationalConversion.NumeratorGui.Length < 3)
                    return 0.0;
                else
                    return rationalConversion.NumeratorGui[2];
            }
        }

        public Double DenominatorA
        {
            set
            {
                if (rationalConversion.DenominatorGui != null && rationalConversion.DenominatorGui.Length > 0)
                    rationalConversion.SetRational(rationalConversion.Numerator[0],
                        value,
                        rationalConversion.Numerator[1],
                        rationalConversion.Denominator[1],
                        rationalConversion.Numerator[2],
                        rationalConversion.Denominator[2]);
            }

            get
            {
                if (rationalConversion.DenominatorGui == null)
                    return 0.0;

                if (rationalConversion.DenominatorGui.Length < 1)
                    return 0.0;
                else
                    return rationalConversion.DenominatorGui[0];
            }
        }

        public Double DenominatorB
        {
            set
            {
                // For example, with the same arrays, setting DenominatorB to 4 calls
                // SetRational(1,5,2,4,3,7).
                if (rationalConversion.DenominatorGui != null && rationalConversion.DenominatorGui.Length > 1)
                    rationalConversion.SetRational(rationalConversion.Numerator[0],
                        rationalConversion.Denominator[0],
                        rationalConversion.Numerator[1],
                        value,
                        rationalConversion.Numerator[2],
                        rationalConversion.Denominator[2]);
            }

            get
            {
                if (rationalConversion.DenominatorGui == null)
                    return 0.0;

                if (rationalConversion.DenominatorGui.Length < 2)
                    return 0.0;
                else
                    return rationalConversion.DenominatorGui[1];
            }
        }

        public Double DenominatorC
        {
            set
            {
                // Replaces only the last argument; all three slots of both arrays are still read
                // to fill the others.
                if (rationalConversion.DenominatorGui != null && rationalConversion.DenominatorGui.Length > 2)
                    rationalConversion.SetRational(rationalConversion.Numerator[0],
                        rationalConversion.Denominator[0],
                        rationalConversion.Numerator[1],
                        rationalConversion.Denominator[1],
                        rationalConversion.Numerator[2],
                        value);
            }

            get
            {
                if (rationalConversion.DenominatorGui == null)
                    return 0.0;

                if (rationalConversion.DenominatorGui.Length < 3)
                    return 0.0;
                else
                    return rationalConversion.DenominatorGui[2];
            }
        }
    }

    /// <summary>
    /// Serves as one grid row of the symbolic table. Edits in the Value and Text columns go
    /// straight into the wrapped pair, which raises the PropertyChanged that Symbolic relays.
    /// </summary>
    internal class WrapSymbolicConversion
    {
        SymbolValuePair symbolValuePair;
        public WrapSymbolicConversion(SymbolValuePair symbolValuePair)
        {
            this.symbolValuePair = symbolValuePair;
        }

        public double WrapSymbolicValue
        {
            set
            {
                symbolValuePair.InternalPhysicalValueGui = value;
            }

            get
            {
                return symbolValuePair.InternalPhysicalValueGui;
            }
        }

        public string WrapSymbolicText
        {
            set
            {
                symbolValuePair.SymbolValueGui = value;                          
            }

            get
            {
                return symbolValuePair.SymbolValueGui;
            }
        }

        /// <summary>
        /// Lets the Delete handler find the exact pair behind the focused row, whatever the grid's
        /// sort order.
        /// </summary>
        public SymbolValuePair SymbolicValuePair
        {
            get
            {
                return symbolValuePair;
            }
        }
    }
}
