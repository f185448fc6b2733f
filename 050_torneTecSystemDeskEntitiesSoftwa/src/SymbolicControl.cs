/*
 * A WinForms user control for editing a symbolic conversion: a grid of symbol/value pairs above a
 * default-text box. Assigning DataObject wraps the conversion in a
 * SymbolicConversionEntityWrapper, binds the text box and grid through two binding sources, and
 * sets read-only state from whether the synchronized property is writable. The grid's new, delete,
 * up and down buttons change the pair list through the wrapper and then refresh the view.
 * DataChanged subscriptions are passed straight through to the text box and grid, and IsValid and
 * Apply ask the wrapper whether its data is valid.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using DevExpress.XtraGrid.Views.Base;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Columns;

    using torneTec.SystemDesk.DialogFoundation.ComplexControls;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;

    using PresentationData = Properties.EntitiesSoftwareSystemsPresentationResources;

    public class SymbolicControl : BaseComplexUserControl
    {
        // Controls
        private CommonBindingSource commonBindingSource;
        /// <summary>
        /// Feeds the grid with the wrapper's pair list, kept apart from commonBindingSource, which
        /// exposes the wrapper itself to the text box and error provider.
        /// </summary>
        private CommonBindingSource commonBindingSourceSymbolicValuePair;
        /// <summary>
        /// Its data source is commonBindingSource, so it reports errors for the wrapper's bound
        /// properties, such as DefaultText.
        /// </summary>
        private CommonErrorProvider commonErrorProvider;
        private IContainer components;
        private GridButtonControl gridButtonControlConversion;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelDefaultText;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textDefaultText;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;

        // Fields
        private SymbolicConversionEntityWrapper editableEntity;
        
        // Validation results
        private bool isValid = true;

        #region Class Constructors etc.
        
        public SymbolicControl()
        {
            this.InitializeComponent();

            this.gridButtonControlConversion.ShowSizeReducedButtons();

            // Widens the text box by 50 pixels beyond its designer width and keeps the height.
            this.textDefaultText.Size = new Size(this.textDefaultText.Size.Width + 50, this.textDefaultText.Size.Height);

            // Init grid control.
            gridButtonControlConversion.NewClicked += OnNewSymbolValuePair_NewClicked;
            gridButtonControlConversion.DeleteClicked += OnDeleteSymbolValuePair_DeleteClicked;
            gridButtonControlConversion.UpCLicked += OnButtonUpClicked;
            gridButtonControlConversion.DownClicked += OnButtonDownClicked;

            // An invalid cell value clears isValid, and a committed row sets it back to true.
            gridButtonControlConversion.GridMainView.InvalidValueException += OnGridMainView_InvalidValueException;
            gridButtonControlConversion.GridMainView.RowUpdated += OnGridMainView_RowUpdated;            
        }
        #endregion

        #region Public Members
        /// <summary>
        /// Specifies the data object that used to fill control.
        /// </summary>
        public SymbolicConversion DataObject
        {
            set
            {
                // A null assignment is ignored, so the control stays bound to the previous
                // conversion, if there was one.
                if (value != null)
                {
                    // Each assignment creates a fresh wrapper, and SetDataBinding rebinds both
                    // sources to it.
                    this.editableEntity = new SymbolicConversionEntityWrapper(value);
                    this.SetDataBinding();

                    //hide not needed buttons
                    gridButtonControlConversion.ShowMenuItemProperties = false;

                    // This must run after SetDataBinding, because MakeGridEditable clears ReadOnly
                    // on the first two columns. Only the Label and Value columns get locked here.
                    // For example, when the property is not writable, the text box, the grid
                    // buttons and those two columns all become read-only.
                    textDefaultText.ReadOnly = !this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    gridButtonControlConversion.ReadOnlyState(textDefaultText.ReadOnly);
                    gridColumn1.OptionsColumn.ReadOnly = textDefaultText.ReadOnly;
                    gridColumn2.OptionsColumn.ReadOnly = textDefaultText.ReadOnly;
                }
            }
        }
        #endregion

        #region Protected Members

        /// <summary>
        /// Each binding is assigned only when it differs from the current one. This lets the method
        /// run again without adding a second Text binding, which WinForms rejects for the same
        /// property.
        /// </summary>
        private void SetDataBinding()
        {
            if (this.editableEntity != null)
            {
                if (commonBindingSource.DataSource != editableEntity)
                {
                    commonBindingSource.DataSource = editableEntity;
                }

                if (this.textDefaultText.DataBindings.Count == 0)
                {
                    this.textDefaultText.DataBindings.Add("Text", commonBindingSource, "DefaultText", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                // The cast to object makes this a reference comparison against whichever list the
                // wrapper returns now.
                if (commonBindingSourceSymbolicValuePair.DataSource != (object)editableEntity.GetSymbolValuePairList())
                {
                    this.commonBindingSourceSymbolicValuePair.DataSource = editableEntity.GetSymbolValuePairList();
                    this.gridButtonControlConversion.GridBaseControl.DataSource = this.commonBindingSourceSymbolicValuePair;
                }
                
                this.commonErrorProvider.SetIconAlignment(this.textDefaultText, ErrorIconAlignment.MiddleRight);
                // A negative padding places the error icon inside the right edge of the text box.
                this.commonErrorProvider.SetIconPadding(this.textDefaultText, -18);
                
                this.MakeGridEditable();
            }
        }

        private void OnGridMainView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            this.isValid = true; 
        }

        private void OnGridMainView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            this.isValid = false;
        }

        /// <summary>
        /// The designer leaves the view non-editable. Columns[0] and Columns[1] are gridColumn1
        /// (Label) and gridColumn2 (InternalPhysicalValue), in AddRange order, so only these two
        /// are unlocked here.
        /// </summary>
        private void MakeGridEditable()
        {
            this.gridButtonControlConversion.View.OptionsBehavior.Editable = true;
            this.gridButtonControlConversion.GridMainView.Columns[0].OptionsColumn.AllowEdit = true;
            this.gridButtonControlConversion.GridMainView.Columns[0].OptionsColumn.ReadOnly = false;
            this.gridButtonControlConversion.GridMainView.Columns[1].OptionsColumn.AllowEdit = true;
            this.gridButtonControlConversion.GridMainView.Columns[1].OptionsColumn.ReadOnly = false;
        }

        private void OnDeleteSymbolValuePair_DeleteClicked(object sender, EventArgs e)
        {
            // Deletion needs exactly one selected row. SelectedDataSourceIndex gives its position
            // in the bound list, not its place on screen.
            if (this.gridButtonControlConversion.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                this.editableEntity.RemoveSymbolValuePairAt(this.gridButtonControlConversion.SelectedDataSourceIndex);
                this.gridButtonControlConversion.View.RefreshData();
            }
        }

        private void OnNewSymbolValuePair_NewClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // The wrapper creates and adds the pair. The view is refreshed whether or not a
                // pair came back.
                SymbolValuePair newSymbolValuePair = this.editableEntity.AddNewSymbolValuePair();
                if (newSymbolValuePair != null)
                {
                    this.gridButtonControlConversion.View.RefreshData();
                }

                this.gridButtonControlConversion.View.RefreshData();
            }
        }

        /// <summary>
        /// Handlers are not stored here. Each one is attached to the text box's TextChanged and to
        /// the grid's DataChanged, so it fires on any edit in either.
        /// </summary>
        public override event EventHandler DataChanged
        {
            add
            {
                this.textDefaultText.TextChanged += value;
                this.gridButtonControlConversion.DataChanged += value;
            }
            remove
            {
                this.textDefaultText.TextChanged -= value;
                this.gridButtonControlConversion.DataChanged -= value;
            }
        }

        /// <summary>
        /// Requires DataObject to have been set first, because editableEntity is dereferenced
        /// without a null check. Apply performs that check before calling this.
        /// </summary>
        public bool IsValid()
        {
            return this.editableEntity.IsValid && this.editableEntity.AreSymbolsValid;
        }

        /// <summary>
        /// Returns true only when a conversion is loaded and the wrapper reports both its own data
        /// and its symbols valid. Edits already reach the wrapper through data binding, so this
        /// method only validates.
        /// </summary>
        public bool Apply()
        {
            if (this.editableEntity != null)
            {
                if (IsValid())
                {
                    return true;
                }
            }
            return false;
        }

        private void OnButtonUpClicked(object sender, EventArgs e)
        {
            // Index 0 cannot move up. For example, at index 2 the pair moves to index 1, and row
            // handle 1 gets the focus.
            if ((this.gridButtonControlConversion.View.SelectedRowsCount == 1) && this.gridButtonControlConversion.SelectedDataSourceIndex > 0)
            {
                // move entry in table
                this.editableEntity.EditableEntity.MoveSymbolValuePair(this.gridButtonControlConversion.SelectedDataSourceIndex, this.gridButtonControlConversion.SelectedDataSourceIndex - 1);
                // refresh list in entity wrapper
                this.editableEntity.ResetSymbolValuePairList();
                // focus the moved entry
                this.gridButtonControlConversion.View.FocusedRowHandle = this.gridButtonControlConversion.SelectedDataSourceIndex - 1;
                // refresh data in grid
                this.gridButtonControlConversion.View.RefreshData();
            }
        }

        private void OnButtonDownClicked(object sender, EventArgs e)
        {
            // The upper bound comes from the entity's SymbolConversionTable. With 5 pairs, index 3
            // moves to 4, while index 4 is rejected as the last entry.
            if (this.gridButtonControlConversion.SelectedDataSourceIndex < (this.editableEntity.EditableEntity.SymbolConversionTable.Count - 1) && this.gridButtonControlConversion.View.SelectedRowsCount == 1)
            {
                // move entry in table
                this.editableEntity.EditableEntity.MoveSymbolValuePair(this.gridButtonControlConversion.SelectedDataSourceIndex, this.gridButtonControlConversion.SelectedDataSourceIndex + 1);
                // refresh list in entity wrapper
                this.editableEntity.ResetSymbolValuePairList();
                // focus the moved entry
                this.gridButtonControlConversion.View.FocusedRowHandle = this.gridButtonControlConversion.SelectedDataSourceIndex + 1;
                // refresh data in grid
                this.gridButtonControlConversion.View.RefreshData();
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container owns both binding sources and the error provider, because they were
            // constructed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds the designer layout, bracketing the setup between BeginInit and EndInit. The
        /// VisibleIndex values put Value first, then Text, Symbol and Description, and the
        /// Description column is edited through a memo popup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.gridButtonControlConversion = new GridButtonControl();
            this.commonBindingSourceSymbolicValuePair = new CommonBindingSource(this.components);
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.labelDefaultText = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.textDefaultText = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.commonErrorProvider = new CommonErrorProvider(this.components);
            this.commonBindingSource = new CommonBindingSource(this.components);
            ((ISupportInitialize)(this.commonBindingSourceSymbolicValuePair)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            ((ISupportInitialize)(this.commonBindingSource)).BeginInit();
            base.SuspendLayout();
            this.gridButtonControlConversion.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridButtonControlConversion.AutoSize = false;
            this.gridButtonControlConversion.EnableGridMenu = true;
            this.gridButtonControlConversion.Grid.DataSource = this.commonBindingSourceSymbolicValuePair;
            this.gridButtonControlConversion.Grid.Dock = DockStyle.Fill;
            this.gridButtonControlConversion.Grid.Location = new Point(0, 0);
            this.gridButtonControlConversion.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlConversion.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlConversion.Grid.Name = "GridBaseControl";
            this.gridButtonControlConversion.Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemMemoExEdit1 });
            this.gridButtonControlConversion.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlConversion.Grid.Size = new Size(392, 162);
            this.gridButtonControlConversion.Grid.TabIndex = 0;
            this.gridButtonControlConversion.Location = new Point(0, 0);
            this.gridButtonControlConversion.Name = "gridButtonControlConversion";
            this.gridButtonControlConversion.ShowArrows = true;
            this.gridButtonControlConversion.ShowMenuItemDelete = true;
            this.gridButtonControlConversion.ShowMenuItemNew = true;
            this.gridButtonControlConversion.ShowMenuItemNew2 = false;
            this.gridButtonControlConversion.ShowMenuItemProperties = false;
            this.gridButtonControlConversion.ShowMenuItemTypeProperties = false;
            this.gridButtonControlConversion.Size = new Size(392, 191);
            this.gridButtonControlConversion.TabIndex = 0;
            this.gridButtonControlConversion.View.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4 });
            this.gridButtonControlConversion.View.GridControl = this.gridButtonControlConversion.Grid;
            this.gridButtonControlConversion.View.Name = "GridMainView";
            this.gridButtonControlConversion.View.OptionsBehavior.Editable = false;
            this.gridButtonControlConversion.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlConversion.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlConversion.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlConversion.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlConversion.View.OptionsView.ShowIndicator = false;
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            this.gridColumn1.Caption = "Text";
            this.gridColumn1.FieldName = "Label";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 100;
            this.gridColumn2.Caption = "Value";
            this.gridColumn2.FieldName = "InternalPhysicalValue";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 40;
            this.gridColumn3.Caption = "Symbol";
            this.gridColumn3.FieldName = "Symbol";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 100;
            this.gridColumn4.Caption = "Description";
            this.gridColumn4.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn4.FieldName = "Desc";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.labelDefaultText.AccessibleName = "dsLabel";
            this.labelDefaultText.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelDefaultText.Location = new Point(0, 198);
            this.labelDefaultText.Name = "labelDefaultText";
            this.labelDefaultText.Size = new Size(0x40, 13);
            this.labelDefaultText.TabIndex = 1;
            this.labelDefaultText.Text = "Default text:";
            this.textDefaultText.AccessibleName = "dsText";
            this.textDefaultText.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textDefaultText.AutoSize = false;
            this.textDefaultText.Location = new Point(0x4f, 0xc0);
            this.textDefaultText.MaximumSize = new Size(0x2710, 20);
            this.textDefaultText.Name = "textDefaultText";
            this.textDefaultText.ReadOnlyBackColor = SystemColors.Control;
            this.textDefaultText.Size = new Size(0x107, 20);
            this.textDefaultText.TabIndex = 2;
            this.textDefaultText.ToolTip = PresentationData.UnSpecified;
            this.textDefaultText.ToolTipTitle = PresentationData.UnSpecified;
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.textDefaultText);
            base.Controls.Add(this.labelDefaultText);
            base.Controls.Add(this.gridButtonControlConversion);
            base.Name = "SymbolicControl";
            base.Size = new Size(0x188, 0xd3);
            ((ISupportInitialize)(this.commonBindingSourceSymbolicValuePair)).EndInit();
            ((ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((ISupportInitialize)(this.commonErrorProvider)).EndInit();
            ((ISupportInitialize)(this.commonBindingSource)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
