#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// This control presents the general information of the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PerInstanceMemory"/>.
    /// </summary>
    internal class perInstanceMemoryGeneral : UserControl, IPropertyUserControl
    {
        #region Fields

        private EventHandler dataChanged = null;
        private PerInstanceMemory perInstanceMemory;
        private CommonBindingSource generalBindingSource;
        private System.ComponentModel.IContainer components = null;
        private GeneralInformation generalInformation;
        private TextBox txtTypeDefinition;
        private TextBox txtTypeInCode;
        private Label lblTypeDefinition;
        private Label lblTypeInCode;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="perInstanceMemoryGeneral"/> class.
        /// </summary>
        public perInstanceMemoryGeneral()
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
            // Unlike the internal behaviour page there is no null check here; the DataObjects
            // setter must not pass a non-PerInstanceMemory element.
            this.perInstanceMemory.PropertyChanged += new PropertyChangedEventHandler(this.PerInstanceMemory_PropertyChanged);
            this.CreateBindingSources();
            this.BindToGeneralInfo();
        }//End BindToDataSources

        /// <summary>
        /// Bind GeneralInformation baseNamed, authorName and comment.
        /// </summary>
        private void BindToGeneralInfo()
        {
            if (this.generalBindingSource != null)
            {
                // Bind to the containing controls
                this.generalInformation.BindingControls(this.generalBindingSource);


                // Bind to the own controls
                this.txtTypeDefinition.DataBindings.Clear();
                this.txtTypeInCode.DataBindings.Clear();

                this.txtTypeDefinition.DataBindings.Add("Text", this.generalBindingSource, "TypeDefinition", false, DataSourceUpdateMode.OnPropertyChanged);
                this.txtTypeInCode.DataBindings.Add("Text", this.generalBindingSource, "TypeInCode", false, DataSourceUpdateMode.OnPropertyChanged);
            }
        }//End BindToGeneralInfo

        /// <summary>
        /// Create the binding sources.
        /// </summary>
        private void CreateBindingSources()
        {
            this.generalBindingSource = new CommonBindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).BeginInit();
            this.generalBindingSource.DataSource = this.perInstanceMemory;
            ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).EndInit();
        }//End CreateBindingSources

        /// <summary>
        /// Handles the PropertyChanged event of the <see cref="PerInstanceMemory"/> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void PerInstanceMemory_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }//End PerInstanceMemory_PropertyChanged 

        #endregion

        #region IPropertyUserControl Members

        /// <summary>
        /// Sets the data objects to the Control, where the values can be shown and manupulated.
        /// Gets should return null.
        /// </summary>
        /// <value>The data objects.</value>
        public IList DataObjects
        {
            get
            {
                // The getter always returns null, even after a list was set.
                return null;
            }
            set
            {
                IList entities = value;
                // A null or empty list leaves the current entity and bindings unchanged.
                if (entities != null && entities.Count > 0)
                {
                    // As we don't handle Multi selection there should just be one element
                    this.perInstanceMemory = entities[0] as PerInstanceMemory;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(perInstanceMemoryGeneral));
            this.generalInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.txtTypeDefinition = new System.Windows.Forms.TextBox();
            this.txtTypeInCode = new System.Windows.Forms.TextBox();
            this.lblTypeDefinition = new System.Windows.Forms.Label();
            this.lblTypeInCode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // generalInformation
            // 
            resources.ApplyResources(this.generalInformation, "generalInformation");
            this.generalInformation.DataObjects = null;
            this.generalInformation.Name = "generalInformation";
            // 
            // txtTypeDefinition
            // 
            this.txtTypeDefinition.AcceptsReturn = true;
            resources.ApplyResources(this.txtTypeDefinition, "txtTypeDefinition");
            this.txtTypeDefinition.Name = "txtTypeDefinition";
            // 
            // txtTypeInCode
            // 
            this.txtTypeInCode.AcceptsReturn = true;
            resources.ApplyResources(this.txtTypeInCode, "txtTypeInCode");
            this.txtTypeInCode.Name = "txtTypeInCode";
            // 
            // lblTypeDefinition
            // 
            resources.ApplyResources(this.lblTypeDefinition, "lblTypeDefinition");
            this.lblTypeDefinition.Name = "lblTypeDefinition";
            // 
            // lblTypeInCode
            // 
            resources.ApplyResources(this.lblTypeInCode, "lblTypeInCode");
            this.lblTypeInCode.Name = "lblTypeInCode";
            // 
            // perInstanceMemoryGeneral
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTypeInCode);
            this.Controls.Add(this.lblTypeDefinition);
            this.Controls.Add(this.txtTypeInCode);
            this.Controls.Add(this.txtTypeDefinition);
            this.Controls.Add(this.generalInformation);
            this.Name = "perInstanceMemoryGeneral";
            this.ResumeLayout(false);
            this.PerformLayout();
        }// End InitializeComponent

        #endregion

    }//End Class PerInstanceMemoryGeneral
}//End namespace SoftwareSystems.Presentation
