using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// <para>Creates a new <see cref="AtomicSoftwareGeneral"/> instance.</para> Specialized dialog for AtomicSoftware, this dialog
    /// makes it possible to edit the general information of the AtomicSoftware.
    /// </summary>
    internal class AtomicSoftwareGeneral : UserControl, IPropertyUserControl
    {
        #region additional attributes
        /// <summary>
        /// Specifies the list of application services object.
        /// </summary>
        private IList objectList;
        /// <summary>
        /// Specifies the atomic software type instance.
        /// </summary>
        private AtomicSoftwareComponentType editableAtomicSoftwareType;
        /// <summary>
        /// Specifies the common binding source.
        /// </summary>
        private CommonBindingSource generalBindingSource;
        /// <summary>
        /// Specifies the dataChanged event handler.
        /// </summary>
        private EventHandler dataChanged;
        /// <summary>
        /// Specifies the containerObject.
        /// </summary>
        private object containerObject;
        /// <summary>
        /// Specifies all controls in the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Specifies the control for the general information.
        /// </summary>
        private GeneralInformation generalInformation;
        #endregion

        #region std ctors
        /// <summary>
        /// Creates a new <see cref="AtomicSoftwareGeneral"/> instance.
        /// </summary>
        public AtomicSoftwareGeneral()
        {
            // Layout and text come from resources; see InitializeComponent.
            InitializeComponent();
        }
        #endregion

        #region additional methods

        #region interface methods_IPropertyUserControl
        /// <summary>
        /// Gets or sets the dataChanged event handler.   
        /// </summary>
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
        }

        /// <summary>
        /// Gets or sets the containerObject.   
        /// </summary>
        public object ContainerObject
        {
            get 
            { 
                return this.containerObject;    
            }            
            set   
            {  
                this.containerObject = value;
            }            
        }
        #endregion

        /// <summary>
        /// Binds the data and registers the dataChanged events.
        /// </summary>
        private void BindToDataSources()
        {
            // With no type (empty cast result) nothing is bound and no change handler is attached.
            if (this.editableAtomicSoftwareType != null)
            {
                this.generalBindingSource = new CommonBindingSource();
                ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).BeginInit();
                this.generalBindingSource.DataSource = this.editableAtomicSoftwareType;
                ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).EndInit();

                // This check is always true, since the source was created just above.
                if (this.generalBindingSource != null)
                {
                    this.generalInformation.BindingControls(this.generalBindingSource);
                }

                // Every assignment of DataObjects adds another handler, so dataChanged could fire
                // several times for one edit.
                this.editableAtomicSoftwareType.PropertyChanged += new PropertyChangedEventHandler(EditableAtomicSoftware_PropertyChanged);
            }
        }

        /// <summary>
        /// Indicates the change of properties through this event.
        /// </summary>
        /// <param name="sender">This parameter is the object which raises the event.</param>
        /// <param name="e">This parameter gives additional information on a raised event.</param>
        private void EditableAtomicSoftware_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.dataChanged != null)
            {
                // The change notice is passed on with the original sender and property args.
                dataChanged(sender, e);
            }
        }

        #region IPropertyUserControl Members

        /// <summary>
        /// Gets or sets the data objects for this control.
        /// </summary>
        public IList DataObjects
        {
            get { return this.objectList; }
            set
            {
                if ((value != null))
                {
                    this.objectList = value;
                    // Only the first element is used. An empty list throws, and another element
                    // type leaves the type null, so binding is skipped.
                    this.editableAtomicSoftwareType = this.objectList[0] as AtomicSoftwareComponentType;

                    this.BindToDataSources();
                }
            }
        }

        /// <summary>
        /// Checks if the content of the control is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return this.generalInformation.IsValid;
            }
        }

        /// <summary>
        /// Gets if the control supports multiple editing.
        /// </summary>
        public bool SupportsMultiEdit
        {
            get
            {
                // Only one component type is edited at a time.
                return false;
            }
        }
        #endregion
        #endregion    

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true, if all managed resources should be discarded, false otherwise.</param>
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AtomicSoftwareGeneral));
            this.generalInformation = new GeneralInformation();
            this.SuspendLayout();
            // 
            // generalInformation
            // 
            resources.ApplyResources(this.generalInformation, "generalInformation");
            this.generalInformation.DataObjects = null;
            this.generalInformation.Name = "generalInformation";
            // 
            // AtomicSoftwareGeneral
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.generalInformation);
            this.MinimumSize = new Size(300, 125);
            this.Name = "AtomicSoftwareGeneral";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
