namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

    internal class ClientServerGeneral : System.Windows.Forms.UserControl, IPropertyUserControl
    {
        #region Declarations

        private System.Windows.Forms.CheckBox chkIsService;
        private GeneralInformation generalInformation;
        private EventHandler dataChanged; // To notify the ContentManagementset 
        private ClientServerInterfaceType editableClientServer;
        private CommonBindingSource generalBindingSource;
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientServerGeneral"/> class.
        /// </summary>
        public ClientServerGeneral()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Gets or sets the data changed.
        /// </summary>
        public EventHandler DataChanged
        {
            get { return dataChanged; }
            set { dataChanged = value; }
        }
        /// <summary>
        /// Binds to data sources.
        /// </summary>
        private void BindToDataSources()
        {
            // DataObjects removes this handler from the earlier entity first, so only the
            // current entity raises dataChanged.
            this.editableClientServer.PropertyChanged += new PropertyChangedEventHandler(this.EditableClientServer_PropertyChanged);
            // The binding source has to exist before BindToGeneralInfo runs, because that method
            // binds nothing when the source is null.
            this.CreateBindingSources();
            this.BindToGeneralInfo();
       
        }
        private void BindToGeneralInfo()
        {
            if (this.generalBindingSource != null)
            {
                this.generalInformation.BindingControls(this.generalBindingSource);
                // Binding Checked a second time without clearing would throw, because a property
                // can hold only one binding.
                this.chkIsService.DataBindings.Clear();
                // OnPropertyChanged writes the checkbox value to IsService on every click rather
                // than on validation.
                this.chkIsService.DataBindings.Add(new Binding("Checked", this.generalBindingSource, "IsService", true, DataSourceUpdateMode.OnPropertyChanged));
            }
        }
        /// <summary>
        /// Creates the binding sources.
        /// </summary>
        private void CreateBindingSources()
        {
            this.generalBindingSource = new CommonBindingSource();
            // The data source is assigned inside BeginInit/EndInit, so the binding source
            // initialises once with it.
            this.generalBindingSource.BeginInit();
            this.generalBindingSource.DataSource = this.editableClientServer;
            this.generalBindingSource.EndInit();
        }
        /// <summary>
        /// Handles the PropertyChanged event of the editableClientServer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void EditableClientServer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }


       
        #region IPropertyUserControl Members

        /// <summary>
        /// Gets or sets the data objects.
        /// </summary>
        /// <value>The data objects.</value>
        public System.Collections.IList DataObjects
        {
            // Reading DataObjects always returns null. The bound object is only reachable through
            // editableClientServer.
            get
            {
                // This is not used.
                return null;
            }
            set
            {
                IList data = value;
                // A null or empty list is ignored, and the previous binding stays in place.
                if (data != null && data.Count > 0)
                {
                    // Only the first object is edited, which matches SupportsMultiEdit being
                    // false. A non-matching type gives null, and BindToDataSources then throws.
                    if (this.editableClientServer != null)
                    {
                        this.editableClientServer.PropertyChanged -= this.EditableClientServer_PropertyChanged;
                    }
                    this.editableClientServer = data[0] as ClientServerInterfaceType;
                    this.BindToDataSources(); // this will call generalBinding.BeginInit() and  Abstract.BeginInit () internally.
                }
            }
        }

        /// <summary>
        /// Validates the data entered on this control.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValid
        {
            get 
            {
                // Validity depends only on the general information controls. The service flag is
                // not checked.
                return this.generalInformation.IsValid;
            }
        }
        /// <summary>
        /// Gets a value indicating whether multi edit is supported.
        /// </summary>
        public bool SupportsMultiEdit
        {
            get
            {
                return false;
            }
        }
        #endregion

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
            if (disposing && (this.editableClientServer != null))
            {
                this.editableClientServer.PropertyChanged -= this.EditableClientServer_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// 
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientServerGeneral));
            this.chkIsService = new System.Windows.Forms.CheckBox();
            this.generalInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.SuspendLayout();
            // 
            // chkIsService
            // 
            resources.ApplyResources(this.chkIsService, "chkIsService");
            this.chkIsService.Name = "chkIsService";
            this.chkIsService.UseVisualStyleBackColor = true;
            // 
            // generalInformation
            // 
            resources.ApplyResources(this.generalInformation, "generalInformation");
            this.generalInformation.DataObjects = null;
            this.generalInformation.Name = "generalInformation";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIsService);
            this.Controls.Add(this.generalInformation);
            this.Name = "ClientServerGeneral";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }

}
