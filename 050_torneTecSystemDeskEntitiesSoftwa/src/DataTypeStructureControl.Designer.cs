using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class DataTypeStructureControl
    {
        public DataTypeStructureControl()
        {
            InitializeComponent();
        }

        internal void SetReadOnly()
        {
            gridButtonStructure.ReadOnlyState(true);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.components = new Container();
            this.groupBoxStructure = new torneTec.SystemDesk.DialogFoundation.Controls.GroupBoxControl();
            this.gridButtonStructure = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.structElementName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.structElementDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBoxStructure.dsGroup.SuspendLayout();
            this.groupBoxStructure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonStructure.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonStructure.View)).BeginInit();
            this.SuspendLayout();
            this.groupBoxStructure.AutoSize = false;
            this.groupBoxStructure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxStructure.dsGroup.AccessibleName = "dsGroup";
            this.groupBoxStructure.dsGroup.Controls.Add(this.gridButtonStructure);
            this.groupBoxStructure.dsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxStructure.dsGroup.Location = new System.Drawing.Point(0, 0);
            this.groupBoxStructure.dsGroup.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxStructure.dsGroup.Name = "dsGroup";
            this.groupBoxStructure.dsGroup.Size = new System.Drawing.Size(464, 200);
            this.groupBoxStructure.dsGroup.TabIndex = 0;
            this.groupBoxStructure.dsGroup.TabStop = false;
            this.groupBoxStructure.dsGroup.Text = "Structure attributes:";
            this.groupBoxStructure.Location = new System.Drawing.Point(0, 0);
            this.groupBoxStructure.Name = "groupBoxStructure";
            this.groupBoxStructure.Size = new System.Drawing.Size(464, 200);
            this.groupBoxStructure.TabIndex = 0;
            this.groupBoxStructure.Text = "Structure attributes:";

            // 
            // gridButtonStructure
            // 
            this.gridButtonStructure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridButtonStructure.AutoSize = false;
            this.gridButtonStructure.EnableGridMenu = true;
            this.gridButtonStructure.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonStructure.Grid.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonStructure.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonStructure.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonStructure.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonStructure.Grid.Name = "GridBaseControl";
            this.gridButtonStructure.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonStructure.Grid.Size = new System.Drawing.Size(455, 152);
            this.gridButtonStructure.Grid.TabIndex = 0;
            this.gridButtonStructure.Location = new System.Drawing.Point(3, 16);
            this.gridButtonStructure.Name = "gridButtonStructure";
            this.gridButtonStructure.ShowArrows = true;
            this.gridButtonStructure.ShowMenuItemDelete = true;
            this.gridButtonStructure.ShowMenuItemNew = true;
            this.gridButtonStructure.ShowMenuItemProperties = true;
            this.gridButtonStructure.ShowMenuItemTypeProperties = false;
            this.gridButtonStructure.Size = new System.Drawing.Size(455, 181);
            this.gridButtonStructure.TabIndex = 0;

            // 
            // gridButtonStructure.View
            // 
            this.gridButtonStructure.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.structElementName,
            this.structElementDescription,
            this.dataType});
            this.gridButtonStructure.View.GridControl = this.gridButtonStructure.Grid;
            this.gridButtonStructure.View.Name = "GridMainView";
            this.gridButtonStructure.View.OptionsBehavior.Editable = false;
            this.gridButtonStructure.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonStructure.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonStructure.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonStructure.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonStructure.View.OptionsView.ShowIndicator = false;
            // 
            // structElementName
            // 
            this.structElementName.Caption = "Name";
            this.structElementName.FieldName = "Name";
            this.structElementName.Name = "structElementName";
            this.structElementName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.structElementName.OptionsColumn.ReadOnly = true;
            this.structElementName.Visible = true;
            this.structElementName.VisibleIndex = 0;
            // 
            // structElementDescription
            // 
            this.structElementDescription.Caption = "Description";
            this.structElementDescription.FieldName = "Description";
            this.structElementDescription.Name = "structElementDescription";
            this.structElementDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.structElementDescription.OptionsColumn.ReadOnly = true;
            this.structElementDescription.Visible = true;
            this.structElementDescription.VisibleIndex = 2;
            this.structElementDescription.Width = 168;
            // 
            // dataType
            // 
            this.dataType.Caption = "Data Type";
            this.dataType.FieldName = "DataTypeName";
            this.dataType.Name = "dataType";
            this.dataType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.dataType.OptionsColumn.ReadOnly = true;
            this.dataType.Visible = true;
            this.dataType.VisibleIndex = 1;
            this.dataType.Width = 104;
            // 
            // DataTypeStructureControl
            // 
            this.Controls.Add(this.groupBoxStructure);
            this.Name = "DataTypeStructureControl";
            this.Size = new System.Drawing.Size(464, 200);
            this.groupBoxStructure.dsGroup.ResumeLayout(false);
            this.groupBoxStructure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonStructure.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonStructure.View)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
    }
}
