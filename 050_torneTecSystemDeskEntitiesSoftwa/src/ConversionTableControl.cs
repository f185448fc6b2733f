/*
 * Edits a ConversionWithTable in a WinForms control made of an interpolation check box and a grid
 * of internal/physical value pairs. Assigning DataObject wraps the entity, binds both editors and
 * sets their read-only state from whether the entity's synchronized property is writable. The New
 * and Delete buttons add or remove pairs through the wrapper and then refresh the grid. Grid
 * validation events toggle a flag that IsValid combines with the wrapper's own validity, and Apply
 * reports that result. A tooltip shows the hovered internal value in hexadecimal.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using torneTec.SystemDesk.DialogFoundation.ComplexControls;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Entities.SoftwareSystems.Datatype;
    using EntityWrappers;
    using Properties;
    #endregion

    /// <summary>
    /// Class of the module ConversionTableControl.
    /// </summary>
    public class ConversionTableControl : BaseComplexUserControl
    {
        /// <summary>
        /// Stays null until DataObject receives a non-null value; Apply and the button handlers
        /// test for null before using it.
        /// </summary>
        private ConversionWithTableEntityWrapper editableEntity;
        private IContainer components;
        private GridButtonControl gridButtonControlConversion;
        private CheckControl checkControlWithInterpolation;
        private CommonBindingSource commonBindingSource;
        private CommonBindingSource commonBindingSourcePhysicalInternalValuePair;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private ToolTipController toolTipInternalToHex;
        /// <summary>
        /// Starts true, is cleared when the grid rejects an edited value and set again when a row
        /// update succeeds, so it reflects only the latest grid edit.
        /// </summary>
        private bool isValid = true;

        /// <summary>
        /// Initializes a new instance of the ConversionTableControl class.
        /// </summary>
        public ConversionTableControl()
        {
            this.InitializeComponent();

            // Button and grid events are wired once, here, and stay attached for the control's
            // lifetime, independent of which entity is later bound.
            this.gridButtonControlConversion.ShowSizeReducedButtons();
            this.gridButtonControlConversion.NewClicked += this.OnNewPhysicalInternalValuePair_NewClicked;
            this.gridButtonControlConversion.DeleteClicked += this.OnDeletePhysicalInternalValuePair_DeleteClicked;

            // These two grid events are the only writers of isValid.
            this.gridButtonControlConversion.GridMainView.InvalidValueException += this.OnGridMainView_InvalidValueException;
            this.gridButtonControlConversion.GridMainView.RowUpdated += this.OnGridMainView_RowUpdated;
        }

        /// <summary>
        /// Sets the element to work with.
        /// </summary>
        public ConversionWithTable DataObject
        {
            set
            {
                // Assigning null is ignored, so the previously bound entity stays in place.
                if (null != value)
                {
                    this.editableEntity = new ConversionWithTableEntityWrapper(value);
                    // Binding must run before the read-only lines below, because MakeGridEditable
                    // clears ReadOnly on both columns and would otherwise undo the decision made
                    // there.
                    this.SetDataBinding();

                    this.gridButtonControlConversion.ShowMenuItemProperties = false;
                    // The check box's Enabled value is reused below as the single writable flag
                    // for the grid buttons and both columns, so this line must come first.
                    this.checkControlWithInterpolation.Enabled = this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();

                    this.gridButtonControlConversion.ReadOnlyState(!this.checkControlWithInterpolation.Enabled);
                    this.gridColumn1.OptionsColumn.ReadOnly = !this.checkControlWithInterpolation.Enabled;
                    this.gridColumn2.OptionsColumn.ReadOnly = !this.checkControlWithInterpolation.Enabled;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Event gets fired when the user, ...
        /// </summary>
        /// <value>The data changed.</value>
        /// <remarks>
        /// <example>
        /// <list type="ordered">
        ///   <item><description>changes a value of this
        ///     <see cref="T:torneTec.SystemDesk.DialogFoundation.Controls.BaseUserControl"/>.</description></item>
        ///   <item><description>adds a row to one of the three tables of the
        ///     <see cref="T:torneTec.SystemDesk.DialogFoundation.ComplexControls.
        ///     BaseComplexUserControl"/>.</description></item>
        /// </list>
        /// </example>
        /// </remarks>
        public override event EventHandler DataChanged
        {
            // No handler list is kept here: subscribers are attached to both child controls, so a
            // change in either the check box or the grid raises it, and removal must use the same
            // delegate.
            add
            {
                this.checkControlWithInterpolation.DataChanged += value;
                this.gridButtonControlConversion.DataChanged += value;
            }

            remove
            {
                this.checkControlWithInterpolation.DataChanged -= value;
                this.gridButtonControlConversion.DataChanged -= value;
            }
        }

        /// <summary>
        /// Applies the changed values of the dialog to the data model.
        /// </summary>
        /// <returns>Returns "true" if the changed values could be
        /// transfered to the data model.</returns>
        public bool Apply()
        {
            // Edits reach the wrapper through the bindings as they happen, so Apply writes nothing
            // itself and only returns false when no entity is bound or the data is invalid.
            if (this.editableEntity != null)
            {
                if (this.IsValid())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValid()
        {
            // Both the wrapper's own validation and the grid's last edit result must pass.
            return this.editableEntity.IsValid && this.isValid;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Answers the tooltip controller's query; only a data cell in the first column gets a
        /// custom tip, and every other position keeps the incoming info.
        /// </summary>
        private void ShowInternalAsHex(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridControl control = e.SelectedControl as GridControl;

            if (null != control)
            {
                ToolTipControlInfo info = e.Info;
                try
                {
                    var view = control.GetViewAt(e.ControlMousePosition) as GridView;

                    if (null == view)
                    {
                        return;
                    }

                    GridHitInfo myHit = view.CalcHitInfo(e.ControlMousePosition);

                    GridHitTest hitTest = myHit.HitTest;
                    if (GridHitTest.RowCell == hitTest)
                    {
                        // Column handle 0 is gridColumn1, the InternalValue column, because it is
                        // added first to the view's columns.
                        if (myHit.Column.ColumnHandle == 0)
                        {
                            info = new ToolTipControlInfo(new CellToolTipInfo(myHit.RowHandle, myHit.Column, "cell"), this.GetCellHintText(myHit.RowHandle));
                        }
                    }
                }
                finally
                {
                    // Writing back in finally also covers the early return when no GridView is
                    // under the mouse, leaving e.Info unchanged in that case.
                    e.Info = info;
                }
            }
        }

        /// <summary>
        /// Sets the data binding.
        /// </summary>
        private void SetDataBinding()
        {
            if (null != this.editableEntity)
            {
                // The guards here let the method run again after a new DataObject without
                // resetting an unchanged source or adding duplicate bindings.
                if (this.commonBindingSource.DataSource != this.editableEntity)
                {
                    this.commonBindingSource.DataSource = this.editableEntity;
                }

                // Added only once; a later entity is reached because the binding targets
                // commonBindingSource, whose DataSource is swapped above.
                if (0 == this.checkControlWithInterpolation.DataBindings.Count)
                {
                    this.checkControlWithInterpolation.DataBindings.Add(
                        "Checked", this.commonBindingSource, "UseInterpolation", true, DataSourceUpdateMode.OnPropertyChanged);
                }

                if (this.commonBindingSourcePhysicalInternalValuePair.DataSource != this.editableEntity.GetPhysicalInternalValuePairList())
                {
                    this.commonBindingSourcePhysicalInternalValuePair.DataSource = this.editableEntity.GetPhysicalInternalValuePairList();
                    // The grid is pointed at the pair binding source again whenever that source
                    // gets a new list.
                    this.gridButtonControlConversion.GridBaseControl.DataSource = this.commonBindingSourcePhysicalInternalValuePair;
                }

                this.MakeGridEditable();
            }
        }

        /// <summary>
        /// Makes the grid editable.
        /// </summary>
        private void MakeGridEditable()
        {
            // The designer creates the view with editing disabled; both columns are addressed by
            // index, so their order in the view must stay internal, then physical.
            this.gridButtonControlConversion.View.OptionsBehavior.Editable = true;

            this.gridButtonControlConversion.GridMainView.Columns[0].OptionsColumn.AllowEdit = true;
            this.gridButtonControlConversion.GridMainView.Columns[0].OptionsColumn.ReadOnly = false;

            this.gridButtonControlConversion.GridMainView.Columns[1].OptionsColumn.AllowEdit = true;
            this.gridButtonControlConversion.GridMainView.Columns[1].OptionsColumn.ReadOnly = false;
        }

        /// <summary>
        /// Called when delete physical internal value pair clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 
        ///     instance containing the event data.</param>
        private void OnDeletePhysicalInternalValuePair_DeleteClicked(object sender, EventArgs e)
        {
            // Deletion runs only with exactly one selected row; with none or several selected, the
            // click does nothing.
            if (1 == this.gridButtonControlConversion.View.SelectedRowsCount)
            {
                if (null != this.editableEntity)
                {
                    // The data source index, not the grid row handle, identifies the pair to
                    // remove.
                    this.editableEntity.RemovePhysicalInternalValuePair(this.gridButtonControlConversion.SelectedDataSourceIndex);

                    this.gridButtonControlConversion.View.RefreshData();
                }
            }
        }

        private void OnGridMainView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // A successful row commit clears any earlier rejected value.
            this.isValid = true;
        }

        private void OnGridMainView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // The rejected value keeps the control invalid until a later row update succeeds.
            this.isValid = false;
        }

        private void OnNewPhysicalInternalValuePair_NewClicked(object sender, EventArgs e)
        {
            if (null != this.editableEntity)
            {
                // The wrapper creates the pair and adds it to its list; the grid only shows it
                // after RefreshData.
                PhysicalInternalValuePair value = this.editableEntity.AddNewPhysicalValuePair();
                if (value != null)
                {
                    this.gridButtonControlConversion.View.RefreshData();
                }

                this.gridButtonControlConversion.View.RefreshData();
            }
        }

        /// <summary>
        /// Produces the hex tooltip text for a row, or an empty string when the row handle is
        /// outside 0..RowCount-1, such as negative special row handles.
        /// </summary>
        private string GetCellHintText(int selectedRow)
        {
            string text = string.Empty;

            if (selectedRow < 0 || selectedRow >= this.gridButtonControlConversion.GridMainView.RowCount)
            {
                return string.Empty;
            }

            // The row handle is used directly as the index into the wrapper's pair list.
            PhysicalInternalValuePair physInternalValuePair = this.editableEntity.GetPhysicalInternalValuePairAt(selectedRow);

            int res;

            // The internal value is parsed from its string form, so only whole numbers that fit in
            // an int are converted.
            if (int.TryParse(physInternalValuePair.InternalValue.ToString(), out res))
            {
                // X2 pads to at least two uppercase digits: 10 gives "0x0A", 300 gives "0x12C",
                // and -1 gives "0xFFFFFFFF".
                text = "0x" + string.Format("{0:X2}", res);
            }
            else
            {
                // Text that is not an int, for example "2.5", shows as "0x00".
                text = "0x00";
            }

            return text;
        }

        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.gridButtonControlConversion = new GridButtonControl();
            this.commonBindingSourcePhysicalInternalValuePair = new CommonBindingSource(this.components);
            this.toolTipInternalToHex = new ToolTipController(this.components);
            this.checkControlWithInterpolation = new CheckControl();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.commonBindingSource = new CommonBindingSource(this.components);
            ((ISupportInitialize)this.gridButtonControlConversion.Grid).BeginInit();
            ((ISupportInitialize)this.gridButtonControlConversion.View).BeginInit();
            ((ISupportInitialize)this.commonBindingSourcePhysicalInternalValuePair).BeginInit();
            ((ISupportInitialize)this.commonBindingSource).BeginInit();
            this.SuspendLayout();

            // 
            // gridButtonControlConversion
            // 
            this.gridButtonControlConversion.AutoSize = false;
            this.gridButtonControlConversion.Dock = DockStyle.Fill;
            this.gridButtonControlConversion.EnableGridMenu = true;
            this.gridButtonControlConversion.Grid.DataSource = this.commonBindingSourcePhysicalInternalValuePair;
            this.gridButtonControlConversion.Grid.Dock = DockStyle.Fill;
            this.gridButtonControlConversion.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlConversion.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlConversion.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlConversion.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlConversion.Grid.Name = "GridBaseControl";
            this.gridButtonControlConversion.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlConversion.Grid.Size = new System.Drawing.Size(465, 187);
            this.gridButtonControlConversion.Grid.TabIndex = 0;
            this.gridButtonControlConversion.Grid.ToolTipController = this.toolTipInternalToHex;
            this.gridButtonControlConversion.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlConversion.Name = "gridButtonControlConversion";
            this.gridButtonControlConversion.ShowMenuItemDelete = true;
            this.gridButtonControlConversion.ShowMenuItemNew = true;
            this.gridButtonControlConversion.ShowMenuItemProperties = true;
            this.gridButtonControlConversion.ShowMenuItemTypeProperties = false;
            this.gridButtonControlConversion.Size = new System.Drawing.Size(465, 216);
            this.toolTipInternalToHex.SetSuperTip(this.gridButtonControlConversion, null);
            this.gridButtonControlConversion.TabIndex = 0;

            // 
            // GridMainView
            // 
            this.gridButtonControlConversion.View.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2 });
            this.gridButtonControlConversion.View.GridControl = this.gridButtonControlConversion.Grid;
            this.gridButtonControlConversion.View.Name = "GridMainView";
            this.gridButtonControlConversion.View.OptionsBehavior.Editable = false;
            this.gridButtonControlConversion.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlConversion.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlConversion.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlConversion.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlConversion.View.OptionsView.ShowIndicator = false;

            // 
            // commonBindingSourcePhysicalInternalValuePair
            // 
            this.commonBindingSourcePhysicalInternalValuePair.DataSource = typeof(PhysicalInternalValuePairEntityWrapper);

            // 
            // toolTipInternalToHex
            // 
            this.toolTipInternalToHex.GetActiveObjectInfo += this.ShowInternalAsHex;

            // 
            // checkControlWithInterpolation
            // 
            this.checkControlWithInterpolation.AccessibleName = "dsCheckBox";
            this.checkControlWithInterpolation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkControlWithInterpolation.Checked = false;
            this.checkControlWithInterpolation.Location = new System.Drawing.Point(1, 194);
            this.checkControlWithInterpolation.Name = "checkControlWithInterpolation";
            this.checkControlWithInterpolation.Size = new System.Drawing.Size(108, 17);
            this.toolTipInternalToHex.SetSuperTip(this.checkControlWithInterpolation, null);
            this.checkControlWithInterpolation.TabIndex = 1;
            this.checkControlWithInterpolation.Text = "With interpolation";

            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Internal";
            this.gridColumn1.FieldName = "InternalValue";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;

            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Physical";
            this.gridColumn2.FieldName = "PhysicalValue";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;

            // 
            // ConversionTableControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.checkControlWithInterpolation);
            this.Controls.Add(this.gridButtonControlConversion);
            this.Name = "ConversionTableControl";
            this.Size = new System.Drawing.Size(465, 216);
            this.toolTipInternalToHex.SetSuperTip(this, null);
            ((ISupportInitialize)this.gridButtonControlConversion.Grid).EndInit();
            ((ISupportInitialize)this.gridButtonControlConversion.View).EndInit();
            ((ISupportInitialize)this.commonBindingSourcePhysicalInternalValuePair).EndInit();
            ((ISupportInitialize)this.commonBindingSource).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
