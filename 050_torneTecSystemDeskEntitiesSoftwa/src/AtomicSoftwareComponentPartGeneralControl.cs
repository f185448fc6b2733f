/*
 * Shows an atomic software component part's general information and the name of its type, and lets
 * the user open that type for editing. Setting DataObjects stores the list, passes it to the
 * embedded GeneralInformation control and binds the first element's properties, plus its type's
 * NameGui, to the read-only type editor. The editor's button leads through Open_TypeDialog to
 * Open_InterfaceTypeDialog. That path needs ContainerObject to be an IServiceProvider that yields
 * an IDialogManager, and it raises DataChanged once the dialog call returns. ContainerObject and
 * DataChanged should be set before the button is used; the part dialog sets both through its
 * overrides.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

    public class AtomicSoftwareComponentPartGeneralControl : UserControl
    {
        #region additional attributes
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the list given to DataObjects. It stays null until a List&lt;object&gt; is
        /// assigned, and only its first element is bound.
        /// </summary>
        private List<object> objectList;
       
        /// <summary>
        /// Binds the part itself; GeneralInformation reads the part's fields through it. Each bind
        /// replaces it with a new instance.
        /// </summary>
        private CommonBindingSource generalBindingSource;

        /// <summary>
        /// Binds the part's type, so that the type's NameGui feeds both Text and ToolTip of
        /// typeButtonEdit.
        /// </summary>
        private CommonBindingSource typeBindingSource;
        /// <summary>
        /// Invoked with a null sender and null arguments after the type dialog is shown. When it is
        /// null, no one is notified.
        /// </summary>
        private EventHandler dataChanged;

        /// <summary>
        /// Must implement IServiceProvider for the type dialog to open; any other value makes the
        /// button do nothing.
        /// </summary>
        private object containerObject;

        private AtomicSoftwareComponentPart atomicSoftwareComponentPart;

        private GeneralInformation atomicSoftwareComponentPartGeneralInformation;

        private Label typeLabel;

        /// <summary>
        /// The editor is read-only, so its button, wired to Open_TypeDialog, is the only way to act
        /// on the type from here.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit typeButtonEdit;
        #endregion

        #region std ctors
        /// <summary>
        /// Creates a new <see cref="AtomicSoftwareComponentPartGeneralControl"/> instance.
        /// </summary>
        public AtomicSoftwareComponentPartGeneralControl()
        {         
            InitializeComponent();
        }
        #endregion

        #region additional methods

        #region interface methods_IPropertyUserControl
        /// <summary>
        /// Sets or gets the data objects for this control.
        /// </summary>
        public IList DataObjects
        {
            get { return objectList; }

            set
            {
                if ((value != null))
                {
                    // The as cast yields null for any IList that is not a List<object>.
                    // GeneralInformation then receives null and BindToDataSources returns early.
                    objectList = value as List<object>;
                    atomicSoftwareComponentPartGeneralInformation.DataObjects = objectList;
                    this.BindToDataSources();
                }
            }
        }
        /// <summary>
        /// Sets the handle which is used to notify the dialogs that data has changed.
        /// </summary>
        public EventHandler DataChanged
        {
            get
            {
                return dataChanged;
            }
            set
            {
                dataChanged = value;
            }
        }

        /// <summary>
        /// Sets the container object of this container.
        /// </summary>
        public object ContainerObject
        {
            set
            {
                containerObject = value;
            }      
        }

        /// <summary>
        /// Checks if the content of the control is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Always true: neither the type nor the fields of GeneralInformation are checked
                // here.
                return true;
            }
        }
        #endregion

        #region internal mothods
        /// <summary>
        /// Binds the controls on this control to the atomic software component part contained in the first element of the object list.
        /// </summary>
        private void BindToDataSources()
        {
            if (objectList == null)
            {
                return;
            }
            // Only the first element counts, and an empty list makes this index throw
            // ArgumentOutOfRangeException. An element of another type leaves the part null, so
            // BindToControls does nothing and earlier bindings stay in place.
            atomicSoftwareComponentPart = objectList[0] as AtomicSoftwareComponentPart;

            BindToControls();
        }

        /// <summary>
        /// Binds the atomic software component part attributes and the name of its type to the gui controls.
        /// </summary>
        private void BindToControls()
        {
            if ((atomicSoftwareComponentPart == null))
            {
                return;
            }       

            // A fresh source is made on each call, so assigning DataObjects again binds the new
            // part instead of reusing the old source.
            this.generalBindingSource = new CommonBindingSource();

            ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).BeginInit();

            this.generalBindingSource.DataSource = atomicSoftwareComponentPart;

            ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).EndInit();

            atomicSoftwareComponentPartGeneralInformation.BindingControls(this.generalBindingSource);

            this.typeBindingSource = new CommonBindingSource();

            ((System.ComponentModel.ISupportInitialize)(this.typeBindingSource)).BeginInit();

            this.typeBindingSource.DataSource = atomicSoftwareComponentPart.AtomicSoftwareComponentEntityType;

            ((System.ComponentModel.ISupportInitialize)(this.typeBindingSource)).EndInit();

            // Existing bindings are cleared first, because a control property can hold only
            // one binding and DataObjects may be set more than once.
            this.typeButtonEdit.DataBindings.Clear();
            this.typeButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.typeBindingSource, "NameGui", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.typeButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("ToolTip", this.typeBindingSource, "NameGui", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        private void Open_InterfaceTypeDialog(AtomicSoftwareComponentType type)
        {
            // Without an IServiceProvider container or a type, the method returns silently and
            // DataChanged is not raised.
            IServiceProvider sp = this.containerObject as IServiceProvider;

            if ((sp == null))
            {
                return;
            }

            if ((type == null))
            {
                return;
            }

            IDialogManager dialogManager = sp.GetService(typeof(IDialogManager)) as IDialogManager; 
            if ((dialogManager != null)) 
            { 
                // The dialog manager takes a list of objects to edit; here the list holds only the
                // type.
                List<object> editableList = new List<object>(1);
                editableList.Add(type); 
                dialogManager.ShowDialog(editableList);

                if (dataChanged != null)
                {
                    // Raised once ShowDialog returns, whether or not anything was edited in the
                    // dialog.
                    dataChanged(null, null);
                }
            }
        }

        private void Open_TypeDialog(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // There is nothing to open when no part is bound or the bound part has no type.
            if ((atomicSoftwareComponentPart == null) || (atomicSoftwareComponentPart.AtomicSoftwareComponentEntityType == null))
            {
                return;
            }

            Open_InterfaceTypeDialog(atomicSoftwareComponentPart.AtomicSoftwareComponentEntityType);

            // NameGui is written straight into Text and ToolTip after the dialog, so the editor
            // shows the type's name as it stands after editing.
            this.typeButtonEdit.Text = this.atomicSoftwareComponentPart.AtomicSoftwareComponentEntityType.NameGui;
            this.typeButtonEdit.ToolTip = this.atomicSoftwareComponentPart.AtomicSoftwareComponentEntityType.NameGui;
        }
        #endregion

        #endregion

        #region Component Designer generated code        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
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
            this.typeLabel = new System.Windows.Forms.Label();
            this.typeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.atomicSoftwareComponentPartGeneralInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            ((System.ComponentModel.ISupportInitialize)(this.typeButtonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(3, 131);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(34, 13);
            this.typeLabel.TabIndex = 9;
            this.typeLabel.Text = "Type:";
            // 
            // typeButtonEdit
            // 
            this.typeButtonEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.typeButtonEdit.Location = new System.Drawing.Point(80, 128);
            this.typeButtonEdit.Name = "typeButtonEdit";
            this.typeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.typeButtonEdit.Properties.ReadOnly = true;
            this.typeButtonEdit.Size = new System.Drawing.Size(433, 20);
            this.typeButtonEdit.TabIndex = 20;
            this.typeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(Open_TypeDialog);
            // 
            // atomicSoftwareComponentPartGeneralInformation
            // 
            this.atomicSoftwareComponentPartGeneralInformation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.atomicSoftwareComponentPartGeneralInformation.DataObjects = null;
            this.atomicSoftwareComponentPartGeneralInformation.Location = new System.Drawing.Point(0, 0);
            this.atomicSoftwareComponentPartGeneralInformation.Margin = new System.Windows.Forms.Padding(0);
            this.atomicSoftwareComponentPartGeneralInformation.Name = "atomicSoftwareComponentPartGeneralInformation";
            this.atomicSoftwareComponentPartGeneralInformation.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.atomicSoftwareComponentPartGeneralInformation.Size = new System.Drawing.Size(527, 125);
            this.atomicSoftwareComponentPartGeneralInformation.TabIndex = 0;
            // 
            // AtomicSoftwareComponentPartGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.typeButtonEdit);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.atomicSoftwareComponentPartGeneralInformation);
            this.Name = "AtomicSoftwareComponentPartGeneralControl";
            this.Size = new System.Drawing.Size(530, 325);
            ((System.ComponentModel.ISupportInitialize)(this.typeButtonEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
