using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// User control to edit Client Server application errors entities.
    /// </summary>
    internal class ClientServerApplicationErrors : BaseGridControl
    {
        #region interface implementation

        /// <summary>
        /// Gets or sets the data objects.
        /// </summary>
        /// <value>The data objects.</value>
        public override IList DataObjects
        {
            get
            {
                return this.editableErrorsList;
            }
            set
            {
                // The as-cast gives null for anything that is not an EntityList<ApplicationError>.
                // In that case no rows load and the getter returns null.
                this.editableErrorsList = value as EntityList<ApplicationError>;
                if (this.editableErrorsList != null)
                {
                    // LoadWrapper rebuilds the wrapper rows, but setting this twice duplicates
                    // event subscriptions.
                    this.LoadWrapper();
                }
            }
        }

        public override IList WrapperList
        {
            get
            {
                return this.wrapApplicationErrorList;
            }
        }

        #endregion
        #region Declarations
        /// <summary>
        /// The ampersand makes W the access key.
        /// </summary>
        private const string newbutton = "Ne&w";

        private System.Collections.Generic.List<WrapApplicationErrors> wrapApplicationErrorList;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colWrapEcuConfig;
        private DevExpress.XtraGrid.Columns.GridColumn colNameGui;
        private DevExpress.XtraGrid.Columns.GridColumn colWrapDescription;
        private IEntityList<ApplicationError> editableErrorsList;

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientServerApplicationErrors"/> class.
        /// </summary>
        public ClientServerApplicationErrors()
        {
            InitializeComponent();
            this.btnNew.Text = ClientServerApplicationErrors.newbutton;
            this.cmnuNew.Text = ClientServerApplicationErrors.newbutton;
            // The properties entry and its separator are hidden for this grid.
            this.cmnuProperties.Visible = false;
            this.cmnuSeperator.Visible = false;
            wrapApplicationErrorList = new System.Collections.Generic.List<WrapApplicationErrors>();
        }

        #region protected methods
        /// <summary>
        /// Handles the PropertyChanged event of the applicationError control.
        /// This is to mark the Content Management Set as dirty.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void ApplicationError_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This event will be used by container to mark CMS as dirty Set.
            if (this.dataChanged != null)
            {
                // Every property change on any loaded error is forwarded, so the container can
                // mark its data as changed.
                this.dataChanged(sender, e);
            }
        }

        #endregion

        #region Grid events
        protected override void GridItemsLoad()
        {
            // The columns below are looked up by the wrapper's property names. Renaming a property
            // leaves no column, and the following assignment fails.
            this.grdData.DataSource = this.wrapApplicationErrorList;         
            this.dataView.Columns["NameGui"].VisibleIndex = 0;
            this.dataView.Columns["ErrorCodeGui"].VisibleIndex = 1;
            this.dataView.Columns["ErrorKind"].VisibleIndex = 2;
            this.dataView.Columns["TemporalBehaviour"].VisibleIndex = 3;
            this.dataView.Columns["DescriptionGui"].VisibleIndex = 4;
            this.dataView.Columns["NameGui"].Caption = EntitiesSoftwareSystemsPresentationResources.Name; //Name;
            this.dataView.Columns["ErrorCodeGui"].Caption = EntitiesSoftwareSystemsPresentationResources.ErrorCode; //Error Code
            this.dataView.Columns["ErrorKind"].Caption = EntitiesSoftwareSystemsPresentationResources.Kind; //Kind;
            this.dataView.Columns["TemporalBehaviour"].Caption = EntitiesSoftwareSystemsPresentationResources.TemporalBehaviour; //Temporal Behaviour
            this.dataView.Columns["DescriptionGui"].Caption = EntitiesSoftwareSystemsPresentationResources.Description; //Description;

            //defining the width of the ErrorCode column
            this.dataView.Columns["ErrorCodeGui"].Width = 50;
            this.dataView.Columns["ErrorKind"].Width = 60;

            //defining the column edit in cmb format
            RepositoryItemComboBox repositoryErrorKind = this.grdData.RepositoryItems.Add("ComboBoxEdit") as RepositoryItemComboBox;
            // With the text editor disabled, only the listed items can be chosen.
            repositoryErrorKind.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dataView.Columns["ErrorKind"].ColumnEdit = repositoryErrorKind;

            RepositoryItemComboBox repositoryTemporalBehaviour = this.grdData.RepositoryItems.Add("ComboBoxEdit") as RepositoryItemComboBox;
            repositoryTemporalBehaviour.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dataView.Columns["TemporalBehaviour"].ColumnEdit = repositoryTemporalBehaviour;

            // The Error column is hidden, so only the listed fields are shown.
            this.dataView.Columns["Error"].Visible = false;
            // set items to combo.            
            repositoryErrorKind.Items.Add(EntitiesSoftwareSystemsPresentationResources.HardwareError); //Hardware Error
            repositoryErrorKind.Items.Add(EntitiesSoftwareSystemsPresentationResources.SoftwareError); //Software Error
            // Temporal behaviour lists enum values, while the kind combo lists localized strings.
            repositoryTemporalBehaviour.Items.Add(TemporarErrorType.Permanent);
            repositoryTemporalBehaviour.Items.Add(TemporarErrorType.Sporadic);
            // Load context menus
            this.LoadButtonsContextMenus();
        }

        // Called only for custom property grids
        protected override void AddNewElement()
        {
            if (this.editableErrorsList != null)
            {
                // AddNew puts the error into the entity list; its ListChanged reloads the
                // wrappers, so the new row is at the same position.
                ApplicationError newErr = this.editableErrorsList.AddNew();
                newErr.PropertyChanged += new PropertyChangedEventHandler(this.ApplicationError_PropertyChanged);
                       
            }
        }
        protected override void DeleteElement(int rowIndex)
        {
            // rowIndex is used for both lists, so the wrapper and the entity list must stay in the
            // same order.
            ApplicationError currentError = this.editableErrorsList[rowIndex];

            // The entity is removed from the interface first, then its grid row, and Delete runs
            // only after it is detached from both.
            if (currentError != null)
            {
                // Remove from Interface; its ListChanged reloads the wrappers.
                this.editableErrorsList.Remove(currentError);
               
                // Clean-up
                currentError.Delete();
             }
        }
        
        #endregion
        /// <summary>
        /// Loads this instance.
        /// </summary>
        protected override void LoadWrapper()
        {
            // ListChanged is subscribed again on every load and is never unsubscribed here.
            this.editableErrorsList.ListChanged += new ListChangedEventHandler(EditableListChanged);   
            this.wrapApplicationErrorList.Clear();
            foreach (ApplicationError error in this.editableErrorsList)
            {
                if (error != null)
                {
                    error.PropertyChanged += new PropertyChangedEventHandler(ApplicationError_PropertyChanged);
                    // Null errors are skipped here, which shifts wrapper rows against
                    // editableErrorsList indices. DeleteElement relies on the two lists lining up.
                    wrapApplicationErrorList.Add(new WrapApplicationErrors(error));
                }
            }
        }      

        #region local methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientServerApplicationErrors));
            this.colWrapEcuConfig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameGui = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWrapDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // colWrapEcuConfig
            // 
            resources.ApplyResources(this.colWrapEcuConfig, "colWrapEcuConfig");
            this.colWrapEcuConfig.Name = "colWrapEcuConfig";
            // 
            // colNameGui
            // 
            resources.ApplyResources(this.colNameGui, "colNameGui");
            this.colNameGui.Name = "colNameGui";
            this.colNameGui.OptionsColumn.ReadOnly = true;
            // 
            // colWrapDescription
            // 
            resources.ApplyResources(this.colWrapDescription, "colWrapDescription");
            this.colWrapDescription.Name = "colWrapDescription";
            this.colWrapDescription.OptionsColumn.ReadOnly = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ClientServerApplicationErrors";
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
