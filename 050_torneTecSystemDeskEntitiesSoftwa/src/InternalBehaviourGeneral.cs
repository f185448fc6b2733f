#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// This control presents the general information of the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity"/>.
    /// </summary>
    internal class InternalBehaviourGeneral : UserControl, IPropertyUserControl
    {
        #region Fields

        /// <summary>
        /// Holds a single delegate set through the DataChanged property, not a multicast event
        /// subscription; assigning replaces any earlier handler.
        /// </summary>
        private EventHandler dataChanged = null;
        private InternalBehaviourEntity editableInternalBehaviour;
        private CommonBindingSource generalBindingSource;
        private System.ComponentModel.IContainer components = null;
        private CheckBox chkMultipleInstantiation;
        private GeneralInformation generalInformation;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InternalBehaviourGeneral"/> class.
        /// </summary>
        public InternalBehaviourGeneral()
        {
            this.InitializeComponent();
            
        }// End Constructor

        #endregion

        #region Events

        ///<summary>
        /// Event will be fired if something in this control changed
        /// </summary>
        /// <value></value>
        public EventHandler DataChanged
        {
            get
            {
                return this.dataChanged;
            }
            set
            {
                this.dataChanged = value;
            }
        }// End Event DataChanged

        #endregion

        #region Methods

        /// <summary>
        /// Bind all controls to the datasource
        /// </summary>
        private void BindToDataSources()
        {
            if (null != this.editableInternalBehaviour)
            {
                // The handler is added on every bind without removing a previous one, so binding
                // the same entity twice forwards each change twice.
                this.editableInternalBehaviour.PropertyChanged += new PropertyChangedEventHandler(this.EditableClientServer_PropertyChanged);
                this.CreateBindingSources();
                // The binding source must exist before controls bind, hence CreateBindingSources
                // runs first.
                this.BindToGeneralInfo();
            }

        }// End BindToDataSources

        /// <summary>
        /// Bind GeneralInformation baseNamed, authorName and comment.
        /// </summary>
        private void BindToGeneralInfo()
        {
            // Guards against binding when no entity was ever supplied.
            if (this.generalBindingSource != null)
            {
                // Bind to the containing controls
                this.generalInformation.BindingControls(this.generalBindingSource);

                // Bind to the own controls
                this.chkMultipleInstantiation.DataBindings.Clear();
                this.chkMultipleInstantiation.DataBindings.Add("Checked", this.generalBindingSource, "SupportsMultipleInstantiation", false, DataSourceUpdateMode.OnPropertyChanged);
            }
        }//End BindToGeneralInfo

        /// <summary>
        /// Create the binding sources.
        /// </summary>
        private void CreateBindingSources()
        {
            this.generalBindingSource = new CommonBindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).BeginInit();
            this.generalBindingSource.DataSource = this.editableInternalBehaviour;
            ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).EndInit();
        }//End CreateBindingSources

        /// <summary>
        /// Handles the PropertyChanged event of the <see cref="InternalBehaviourEntity"/> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void EditableClientServer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes are forwarded only while a DataChanged handler is set; with none they are
            // dropped.
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }//End EditableClientServer_PropertyChanged 

        #endregion

        #region IPropertyUserControl Members

        /// <summary>
        /// Sets the data objects to the Control, where the values can be shown and manupulated.
        /// </summary>
        /// <value>The data objects.</value>
        public IList DataObjects
        {
            set
            {
                IList entities = value;
                // A null or empty list leaves the previously bound entity and bindings unchanged.
                if (entities != null && entities.Count > 0)
                {
                    // As we don't handle Multi selection there should just be one element
                    this.editableInternalBehaviour = entities[0] as InternalBehaviourEntity;
                    // If the first element is not an InternalBehaviourEntity the field becomes
                    // null and BindToDataSources does nothing.
                    this.BindToDataSources();
                }
            }
        }

        /// <summary>
        /// Validates the data is valid.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid
        {
            get
            {
                // Check from containing controls the validity state
                return this.generalInformation.IsValid;
            }
        }

        /// <summary>
        /// <c>true</c>, if the implementer of this interface do support multiple editing.
        /// Because the properties pages support multi editing in general all components
        /// which are derived from <see cref="PropertiesBaseControl"/> should return false
        /// here, otherwise the implementer should provide one simple gui item for multi
        /// editing.
        /// </summary>
        /// <value></value>
        public bool SupportsMultiEdit
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }// End Protected Dispose

        #endregion

        #region Designer code

        /// <summary>
        /// Initialization of the control components
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternalBehaviourGeneral));
            this.chkMultipleInstantiation = new System.Windows.Forms.CheckBox();
            this.generalInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.SuspendLayout();
            // 
            // chkMultipleInstantiation
            // 
            resources.ApplyResources(this.chkMultipleInstantiation, "chkMultipleInstantiation");
            this.chkMultipleInstantiation.Name = "chkMultipleInstantiation";
            this.chkMultipleInstantiation.UseVisualStyleBackColor = true;
            // 
            // generalInformation
            // 
            resources.ApplyResources(this.generalInformation, "generalInformation");
            this.generalInformation.DataObjects = null;
            this.generalInformation.Name = "generalInformation";
            // 
            // InternalBehaviourGeneral
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkMultipleInstantiation);
            this.Controls.Add(this.generalInformation);
            this.Name = "InternalBehaviourGeneral";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
            this.PerformLayout();
        }// End InitializeComponent

        #endregion

    }// End Clas InternalBehaviourGeneral
}//End namespace SoftwareSystems.Presentation
