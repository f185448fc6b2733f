using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

using DevExpress.XtraEditors;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Represents Runnable General property page with General Information property.
    /// </summary>
    internal class RunnableGeneral : UserControl, IPropertyUserControl
    {
        #region members

        /// <summary>The <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable"/> to be edited.</summary>
        private Runnable editableRunnable;

        /// <summary>Holds the EventHandler for storing OnPropertyChanged events.</summary>
        private EventHandler dataChanged;

        /// <summary> Object of GeneralInformation for providing the Generic information control.</summary>
        private GeneralInformation generalInformation;

        /// <summary><see cref="torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.CommonBindingSource"/> for GeneralInformation.</summary>
        private CommonBindingSource generalInfoBindingSource;
        #endregion

        /// <summary>
        /// Initializes the <see cref="RunnableGeneral"/> class.
        /// </summary>
        public RunnableGeneral()
        {
            InitializeComponent();
        }

        #region Property

        /// <summary>
        /// Event is fired when the property is changed.
        /// </summary> 
        public EventHandler DataChanged
        {
            get { return dataChanged; }
            set { dataChanged = value; }
        }

        /// <summary>
        /// Checks whether the general information is valid.
        /// </summary>
        public bool IsValid
        {
            // generalInformation is created in InitializeComponent, so this is never null after
            // construction.
            get { return generalInformation.IsValid; }
        }

        /// <summary>
        /// Indicates whether several runnables can be edited at once.
        /// </summary>
        public bool SupportsMultiEdit
        {
            // Only the first runnable of DataObjects is edited, so editing several at once is not
            // supported.
            get { return false; }
        }

        #endregion

        #region Method

        /// <summary>
        /// Creates binding of the instances with the interface.
        /// </summary>
        private void CreateBindingSources()
        {
            // A new binding source is made on each bind; the controls take their bindings from it.
            generalInfoBindingSource = new CommonBindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.generalInfoBindingSource)).BeginInit();

            generalInfoBindingSource.DataSource = editableRunnable;

            ((System.ComponentModel.ISupportInitialize)(this.generalInfoBindingSource)).EndInit();
        }

        /// <summary>
        /// Adds data bindings to the individual controls.
        /// </summary>
        private void BindToDataSources()
        {
            if (null != editableRunnable)
            {
                CreateBindingSources();
                BindToGeneralInfo();
                /* Register to the persistent PropertyChanged event of editableRunnable */
                editableRunnable.PropertyChanged += new PropertyChangedEventHandler(EditableRunnable_PropertyChanged);
            }
        }

        /// <summary>
        /// Handles the event of a change of a property of the edited runnable.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Property changed arguments.</param>
        private void EditableRunnable_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            /* Fire the Data change event to notify the base user control */
            if (null != dataChanged)
            {
                // The runnable is passed on as sender so the host page can tell which object
                // changed.
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Binding with the General Information controls which are reusable control for all controls;
        /// </summary>
        private void BindToGeneralInfo()
        {
            generalInformation.BindingControls(generalInfoBindingSource);

            this.txtCategory.DataBindings.Clear();
            this.txtSymbol.DataBindings.Clear();
            this.chkCanInvoke.DataBindings.Clear();

            // OnPropertyChanged writes each keystroke straight to the runnable, not only when the
            // control loses focus.
            this.txtCategory.DataBindings.Add("Text", generalInfoBindingSource, 
                "CategoryGui", true, DataSourceUpdateMode.OnPropertyChanged);

            this.txtSymbol.DataBindings.Add("Text", generalInfoBindingSource, 
                "SymbolGui", true, DataSourceUpdateMode.OnPropertyChanged);

            this.chkCanInvoke.DataBindings.Add("Checked", generalInfoBindingSource,
                "CanBeInvokedConcurrentlyGui", true, DataSourceUpdateMode.OnPropertyChanged);

            // The negative padding draws the error icon over the right edge of the symbol box
            // rather than beside it.
            generalInformation.ErrorProvider.SetIconPadding(this.txtSymbol, -18);
        }
        #endregion

        #region Designer   

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the runnables to be edited.
        /// </summary>
        public System.Collections.IList DataObjects
        {
            set
            {
                System.Collections.IList runnableList = value;

                // A null list is ignored; an empty list fails at index 0.
                if (null != runnableList)
                {
                    // Only the first item is used; a non-Runnable item gives null and
                    // BindToDataSources then does nothing.
                    this.editableRunnable = runnableList[0] as Runnable;
                    // Calling this again replaces the earlier bindings of the category, symbol
                    // and concurrency controls.
                    BindToDataSources();
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; if false, only unmanaged.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunnableGeneral));
            this.txtCategory = new System.Windows.Forms.TextBox();
            this.txtSymbol = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblSymbol = new System.Windows.Forms.Label();
            this.chkCanInvoke = new System.Windows.Forms.CheckBox();
            this.generalInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.SuspendLayout();
            // 
            // txtCategory
            // 
            resources.ApplyResources(this.txtCategory, "txtCategory");
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.ReadOnly = true;
            // 
            // txtSymbol
            // 
            resources.ApplyResources(this.txtSymbol, "txtSymbol");
            this.txtSymbol.Name = "txtSymbol";
            // 
            // lblCategory
            // 
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // lblSymbol
            // 
            resources.ApplyResources(this.lblSymbol, "lblSymbol");
            this.lblSymbol.Name = "lblSymbol";
            // 
            // chkCanInvoke
            // 
            resources.ApplyResources(this.chkCanInvoke, "chkCanInvoke");
            this.chkCanInvoke.Name = "chkCanInvoke";
            this.chkCanInvoke.UseVisualStyleBackColor = true;
            // 
            // generalInformation
            // 
            resources.ApplyResources(this.generalInformation, "generalInformation");
            this.generalInformation.DataObjects = null;
            this.generalInformation.Name = "generalInformation";
            // 
            // RunnableGeneral
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.txtCategory);
            this.Controls.Add(this.txtSymbol);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.lblSymbol);
            this.Controls.Add(this.chkCanInvoke);
            this.Controls.Add(this.generalInformation);
            this.Name = "RunnableGeneral";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>Label for the symbol. </summary>
        private Label lblSymbol;

        /// <summary>TextBox .Text property binds with CategoryGui property of Runnable class. </summary>
        private TextBox txtCategory; 
        
        /// <summary>TextBox .Text property binds with SymbolGui property of Runnable class.</summary>
        private TextBox txtSymbol;

        /// <summary>Label for Category. </summary>
        private Label lblCategory;

        /// <summary>CheckBox .Checked property binds with CanBeInvokedConcurrentlyGui property of Runnable class.</summary>
        private CheckBox chkCanInvoke;    
            
        #endregion
    }
}
