/*
 * Edits a calibration component type and its calibration ports in a tabbed properties dialog.
 * Setting DataObject picks the object to edit, wraps it and binds the wrapper's ports to the grid.
 * The grid's New, Delete and Properties buttons act on the ports through the wrapper, open a port
 * in a sub-dialog via the dialog manager, and then refresh the grid. Apply validates the wrapper
 * before pushing changes through the pool, while Cancel and a successful Accept call the pool's
 * CancelDialog. DataObject must be set before the port buttons or Apply have a wrapper to work on.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Windows.Forms;

   using torneTec.SystemDesk.Components;
   using torneTec.SystemDesk.Components.Pool;
   using torneTec.SystemDesk.Core;
   using torneTec.SystemDesk.DialogFoundation.DialogBase;
   using torneTec.SystemDesk.Entities.EntityFoundation;
   using torneTec.SystemDesk.Entities.EntityFoundation.Core;
   using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
   using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
   using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
   using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

   [EntityType( typeof (CalibrationComponentType))]
   public class CalibrationComponentTypeDialog :
      GeneralAdvancedTabDialog , IPropertiesDialog
   {
      /// <summary>
      /// The object being edited: the copy returned by the pool when canCopied is true, otherwise
      /// the object passed to DataObject.
      /// </summary>
      private BaseElement entityCopy = null;
      /// <summary>
      /// Cast from BaseElement.Pool and assigned only in the copying branch of DataObject.
      /// </summary>
      private IPoolDialogHelper iPool = null;
      /// <summary>
      /// Rebuilt by every InitDialog call; the port handlers and Apply all read and change the
      /// entity through this wrapper.
      /// </summary>
      private CalibrationComponentTypeEntityWrapper editableEntity;
      private IDialogManager dialogManager = null;
      private IValidationManager validationManager = null;
      private IHelpContext helpContext;
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// Starts true; Apply sets it false when the wrapper is invalid and back to true when it
      /// passes.
      /// </summary>
      private bool isValid;
      private System.Windows.Forms.TabPage tabPageCalibrationPorts;
      private DialogFoundation.ComplexControls.GridButtonControl gridCalibrationPorts;

      private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnInterfaces;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
      private DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceCalibration;

      /// <summary>
      /// Defaults to true; read by DataObject to choose between editing a pool copy and editing the
      /// given object.
      /// </summary>
      private bool canCopied;

      public CalibrationComponentTypeDialog()
      {
         this.isValid = true;
         this.canCopied = true;
         InitializeComponent();
         base.CausesValidation = false;

         //Create the events for buttons of the grids
         this.gridCalibrationPorts.NewClicked +=new EventHandler(this.OnAddNewCalibrationPort);
         this.gridCalibrationPorts.DeleteClicked +=new EventHandler(this.OnDeleteCalibrationPort);
         this.gridCalibrationPorts.PropertiesClicked +=new EventHandler(this.OnShowPortPropertyDialog);
      }

      /// <summary>
      /// Chains to the parameterless constructor, so events are wired before canCopied is
      /// overwritten.
      /// </summary>
      public CalibrationComponentTypeDialog( bool canCopied ) : this()
      {
         this.canCopied = canCopied;
      }

      private void OnShowPortPropertyDialog(object sender, EventArgs e)
      {
         // Only exactly one selected row opens properties; zero or several rows do nothing.
         if (this.gridCalibrationPorts.View.SelectedRowsCount == 1 )
         {
            PortElement selectPort;
            // The wrapper maps the grid's data-source index to a port; a null result skips the
            // sub-dialog.
            selectPort = this.editableEntity.PropertiesOfCalibrationPort(this.gridCalibrationPorts.SelectedDataSourceIndex);

            if (selectPort != null)
            {
               this.ShowSubDialog(selectPort);
            }
            // Refreshes whatever the sub-dialog returned, so edits made in it show in the grid.
            this.gridCalibrationPorts.View.RefreshData();
         }
      }

      private void OnDeleteCalibrationPort(object sender, EventArgs e)
      {
         // Needs a loaded wrapper and exactly one selected row; the grid is refreshed either way.
         if ( this.editableEntity != null && this.gridCalibrationPorts.View.SelectedRowsCount == 1 )
         {
            this.editableEntity.RemoveCalibrationPort(this.gridCalibrationPorts.SelectedDataSourceIndex);
         }
         this.gridCalibrationPorts.View.RefreshData();
      }

      private void OnAddNewCalibrationPort(object sender, EventArgs e)
      {
         if (this.editableEntity != null)
         {
            PortElement newPort;

            newPort = this.editableEntity.AddNewCalibrationPort();
            if (newPort != null)
            {
               // Refreshing first shows the new row while its sub-dialog is open; the second
               // refresh picks up edits made there.
               this.gridCalibrationPorts.View.RefreshData();
               this.ShowSubDialog(newPort);
            }

            this.gridCalibrationPorts.View.RefreshData();
         }
      }

      public override object DataObject
      {
         set
         {
            CalibrationComponentType editableEntityTemp = value as CalibrationComponentType;
            // Values that are not a CalibrationComponentType are ignored and leave the current
            // entity unchanged.
            if (editableEntityTemp == null) return;

            if (this.canCopied)
            {
               this.iPool = (IPoolDialogHelper)BaseElement.Pool;

               SoftwareComponentType originalSoftwareComponentType;
               List<IEntityId> altOpenDlgIds;

               // The pool's original supplies extra ids for OpenDialog: each of its ports, then
               // each port's interface part. An original with two ports gives four ids, with both
               // ports first.
               originalSoftwareComponentType = (CalibrationComponentType)this.iPool.GetOriginalForPrefetch(editableEntityTemp);
               altOpenDlgIds= new List<IEntityId>();
               if (originalSoftwareComponentType != null)
               {
                  altOpenDlgIds.AddRange(originalSoftwareComponentType.Ports);
                  foreach (PortElement port in originalSoftwareComponentType.Ports)
                  {
                     altOpenDlgIds.Add(port.InterfacePart);
                  }
               }

               this.entityCopy = (CalibrationComponentType)
                  this.iPool.OpenDialog(editableEntityTemp, (IEnumerable<IEntityId>)altOpenDlgIds);
            }
            else // Editing in a read-only mode, so do not copy the Entity, to avoid validation problems
            {
               // Without a pool copy, iPool stays null, so the Cancel, Accept and Apply handlers
               // skip their pool calls.
               this.entityCopy = value as BaseElement;
            }

            // Both branches end here, so wrapping and binding happen for copied and uncopied
            // objects alike.
            this.InitDialog();
         }
      }

      private void InitDialog()
      {
         // The entity is wrapped, handed to the base dialog as its data object, and only then
         // bound to the grid.
         this.editableEntity = new CalibrationComponentTypeEntityWrapper(this.entityCopy as CalibrationComponentType);
         base.DataObject = this.editableEntity;

         this.SetDataBinding();
      }

      /// <summary>
      /// Reports the result of the last Apply check; true if Apply has not run.
      /// </summary>
      public override bool IsValid
      {
         get
         {
            return this.isValid;
         }
      }

      /// <summary>
      /// Read by ShowSubDialog; while unset, sub-dialogs are not shown.
      /// </summary>
      public IDialogManager DialogManager
      {
         set
         {
            this.dialogManager = value;
         }
         get
         {
            return this.dialogManager;
         }
      }

      public IValidationManager ValidationManager
      {
         set
         {
            this.validationManager = value;
         }
         get
         {
            return this.validationManager;
         }
      }

      public override DialogResult ShowSubDialog(object entity)
      {
         // Shows the entity's dialog with this dialog as owner; without a manager it returns
         // Cancel and shows nothing.
         if (this.DialogManager != null)
         {
            return this.dialogManager.ShowDialog(entity, this);
         }
         else
         {
            return DialogResult.Cancel;
         }
      }

      public override void OnButtonCancelClicked(object sender, EventArgs e)
      {
         // The pool is told before the base handler runs.
         if (this.iPool != null)
         {
            this.iPool.CancelDialog();
         }
         base.OnButtonCancelClicked(sender, e);
      }

      public override bool OnButtonAcceptClicked(object sender, EventArgs e)
      {
         // The base accept runs first; the pool's CancelDialog is called only when it returned
         // true, so a refused accept leaves the pool dialog untouched.
         bool isAccepted = base.OnButtonAcceptClicked(sender, e);

         if (isAccepted && this.iPool != null)
         {
            this.iPool.CancelDialog();
         }
         return isAccepted;
      }
      public override void OnButtonApplyClicked(object sender, EventArgs e)
      {
         // Trying to validate the entity
         if ( !this.editableEntity.IsValid)
         {
            // An invalid wrapper still goes through the base apply handler but returns before the
            // pool is touched.
            this.isValid = false;
            base.OnButtonApplyClicked(sender, e);
            return;
         }

         try
         {
            this.isValid = true;
            // The wait cursor covers the pool apply; the finally block restores the default cursor
            // even if ApplyDialog throws.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Cursor.Show();
            if (this.iPool != null)
            {
               this.iPool.ApplyDialog();
            }
            // After a successful apply the Apply button is disabled and the caption is taken again
            // from the wrapper.
            base.ButtonApply.Enabled = false;
            this.Text = this.editableEntity.DialogCaption;
         }
         finally
         {
            System.Windows.Forms.Cursor.Current = Cursors.Default;
         }
      }

      public override void OnButtonHelpClicked(object sender, EventArgs e)
      {
         int dialogId;
         int helpCtxId;
         int helpGroupId;

         dialogId = 101;      // 101 is the Calibration Component Type dialog Id in tool_help.xml
         helpCtxId = 730;     // for tabPage1 in the same dialog
         helpGroupId = 0;

         // The selected tab picks the group: General gives 460, Ports gives 461, any other tab
         // also switches the context to 130 with group 361. For example, the Ports tab yields
         // (101, 730, 461).
         if (this.tabControlInternal.SelectedTab == this.tabPageGeneral )
         {
            helpGroupId = 460;
         }
         else if (this.tabControlInternal.SelectedTab == this.tabPageCalibrationPorts )
         {
            helpGroupId = 461;
         }
         else
         {
            helpCtxId = 130;
            helpGroupId = 361;
         }

         this.helpContext = HelpManager.CreateHelpContext(dialogId, helpCtxId, helpGroupId);
         // When CreateHelpContext returns null, nothing is shown.
         if (this.helpContext != null)
         {
            this.helpContext.Show();
         }
      }

      /// <summary>
      /// Sets the data binding for the controls in the dialog.
      /// </summary>
      private void SetDataBinding()
      {
         if (this.editableEntity != null)
         {
            // Replaces the design-time type source with the wrapper's live port list.
            this.commonBindingSourceCalibration.DataSource = this.editableEntity.CalibrationPorts;

            // A new subscription is added on each call, that is, once per DataObject assignment.
            this.gridCalibrationPorts.DataChanged += new System.EventHandler(this.ActivateApply);
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // The designer container is released only on explicit disposal; the base dispose runs in
         // both cases.
         if ( disposing && (components != null) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
         this.tabPageCalibrationPorts = new System.Windows.Forms.TabPage();
         this.gridCalibrationPorts = new DialogFoundation.ComplexControls.GridButtonControl();
         this.commonBindingSourceCalibration = new DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
         this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumnInterfaces = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
         this.tabPageGeneral.SuspendLayout();
         this.tabControlInternal.SuspendLayout();
         this.panelMain.SuspendLayout();
         this.panelContents.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
         this.tabPageCalibrationPorts.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridCalibrationPorts.Grid)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridCalibrationPorts.View)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibration)).BeginInit();
         this.SuspendLayout();
         // 
         // tabControlInternal
         // 
         this.tabControlInternal.Controls.Add(this.tabPageCalibrationPorts);
         this.tabControlInternal.Controls.SetChildIndex(this.tabPageCalibrationPorts, 0);
         this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
         // 
         // repositoryItemPictureEdit1
         // 
         this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
         // 
         // tabPageCalibrationPorts
         // 
         this.tabPageCalibrationPorts.Controls.Add(this.gridCalibrationPorts);
         this.tabPageCalibrationPorts.Location = new System.Drawing.Point(4, 22);
         this.tabPageCalibrationPorts.Name = "tabPageCalibrationPorts";
         this.tabPageCalibrationPorts.Padding = new System.Windows.Forms.Padding(3);
         this.tabPageCalibrationPorts.Size = new System.Drawing.Size(534, 333);
         this.tabPageCalibrationPorts.TabIndex = 2;
         this.tabPageCalibrationPorts.Text = "Ports";
         this.tabPageCalibrationPorts.UseVisualStyleBackColor = true;
         // 
         // gridCalibrationPorts
         // 
         this.gridCalibrationPorts.AutoSize = false;
         this.gridCalibrationPorts.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gridCalibrationPorts.EnableGridMenu = true;
         // 
         // gridCalibrationPorts.Grid
         // 
         this.gridCalibrationPorts.Grid.DataSource = this.commonBindingSourceCalibration;
         this.gridCalibrationPorts.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gridCalibrationPorts.Grid.EmbeddedNavigator.Name = "";
         this.gridCalibrationPorts.Grid.Location = new System.Drawing.Point(0, 0);
         this.gridCalibrationPorts.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
         this.gridCalibrationPorts.Grid.LookAndFeel.UseWindowsXPTheme = true;
         this.gridCalibrationPorts.Grid.Name = "GridBaseControl";
         this.gridCalibrationPorts.Grid.ShowOnlyPredefinedDetails = true;
         this.gridCalibrationPorts.Grid.Size = new System.Drawing.Size(528, 298);
         this.gridCalibrationPorts.Grid.TabIndex = 0;
         this.gridCalibrationPorts.Location = new System.Drawing.Point(3, 3);
         this.gridCalibrationPorts.Name = "gridCalibrationPorts";
         this.gridCalibrationPorts.Size = new System.Drawing.Size(528, 327);
         this.gridCalibrationPorts.TabIndex = 0;
         // 
         // gridCalibrationPorts.View
         // 
         this.gridCalibrationPorts.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImage,
            this.gridColumnName,
            this.gridColumnInterfaces,
            this.gridColumnDescription});
         this.gridCalibrationPorts.View.GridControl = this.gridCalibrationPorts.Grid;
         this.gridCalibrationPorts.View.Name = "GridMainView";
         this.gridCalibrationPorts.View.OptionsBehavior.Editable = false;
         this.gridCalibrationPorts.View.OptionsCustomization.AllowFilter = false;
         this.gridCalibrationPorts.View.OptionsMenu.EnableColumnMenu = false;
         this.gridCalibrationPorts.View.OptionsNavigation.UseTabKey = false;
         this.gridCalibrationPorts.View.OptionsView.ShowGroupPanel = false;
         this.gridCalibrationPorts.View.OptionsView.ShowIndicator = false;
         // 
         // commonBindingSourceCalibration
         // 
         this.commonBindingSourceCalibration.DataSource = typeof(EntityWrappers.AssemblyPortEntityWrapper);
         // 
         // gridColumnImage
         // 
         this.gridColumnImage.ColumnEdit = this.repositoryItemPictureEdit1;
         this.gridColumnImage.FieldName = "AssemblyPortImage";
         this.gridColumnImage.Name = "gridColumnImage";
         this.gridColumnImage.Visible = true;
         this.gridColumnImage.OptionsColumn.ShowCaption = false;
         this.gridColumnImage.VisibleIndex = 0;
         this.gridColumnImage.Width = 20;
         // 
         // gridColumnName
         // 
         this.gridColumnName.Caption = "Name";
         this.gridColumnName.FieldName = "AssemblyPortName";
         this.gridColumnName.Name = "gridColumnName";
         this.gridColumnName.Visible = true;
         this.gridColumnName.VisibleIndex = 1;
         this.gridColumnName.Width = 154;
         // 
         // gridColumnInterfaces
         // 
         this.gridColumnInterfaces.Caption = "Interface";
         this.gridColumnInterfaces.FieldName = "AssemblyPortInterfaceName";
         this.gridColumnInterfaces.Name = "gridColumnInterfaces";
         this.gridColumnInterfaces.Visible = true;
         this.gridColumnInterfaces.VisibleIndex = 2;
         this.gridColumnInterfaces.Width = 154;
         // 
         // gridColumnDescription
         // 
         this.gridColumnDescription.Caption = "Description";
         this.gridColumnDescription.FieldName = "AssemblyPortDescription";
         this.gridColumnDescription.Name = "gridColumnDescription";
         this.gridColumnDescription.Visible = true;
         this.gridColumnDescription.VisibleIndex = 3;
         this.gridColumnDescription.Width = 154;
         // 
         // CalibrationComponentTypeDialog
         // 
         this.ClientSize = new System.Drawing.Size(542, 416);
         this.MinimumSize = new System.Drawing.Size(500, 450);
         this.Name = "CalibrationComponentTypeDialog";
         this.Text = "CalibrationComponentType";
         this.tabPageGeneral.ResumeLayout(false);
         this.tabControlInternal.ResumeLayout(false);
         this.panelMain.ResumeLayout(false);
         this.panelContents.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
         this.tabPageCalibrationPorts.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gridCalibrationPorts.Grid)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridCalibrationPorts.View)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibration)).EndInit();
         this.ResumeLayout(false);
      }
      #endregion
   }
}
