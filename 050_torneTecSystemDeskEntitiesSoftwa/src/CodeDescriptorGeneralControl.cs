using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Implements a user control that enables editing the properties
    /// of the <see cref="CodeDescriptor"/> class.
    /// </summary>
    public class CodeDescriptorGeneralControl : UserControl, IPropertyUserControl
    {
        #region Variables

        /// <summary>
        /// Holds required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Holds a list with objects that are displayed by the <see cref="CodeDescriptorGeneralControl"/>.
        /// </summary>
        private List<object> objectList;
        /// <summary>
        /// Holds the data changed event delegator.
        /// </summary>
        private EventHandler dataChanged;
        /// <summary>
        /// Holds the container object of the data source.
        /// </summary>
        private Object containerObject;
        /// <summary>
        /// Holds a code descriptor object.
        /// </summary>
        private CodeDescriptor codeDescriptor;
        /// <summary>
        /// Holds a binding source for the code descriptor.
        /// </summary>
        private CommonBindingSource codeFilesGeneralBindingSource;

        #endregion

        #region Constructors

        /// <summary> 
        /// Initializes a new instance of the <see cref="CodeDescriptorGeneralControl"/> class.
        /// </summary>
        public CodeDescriptorGeneralControl()
            : base()
        {
            // Required designer stuff.
            this.InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the objects that should be modified by the controls.
        /// </summary>
        public IList DataObjects
        {
            get
            {
                return this.objectList;
            }
            set
            {
                // A null assignment is ignored, so the previous list and bindings stay in place.
                if (value != null)
                {
                    // The "as" cast yields null for any IList that is not a List<object>, leaving
                    // objectList null; BindToDataSources then returns early, and the getter
                    // returns null although a non-null value was set.
                    this.objectList = value as List<object>;
                    this.codeDescriptorGeneralInformation.DataObjects = this.objectList;

                    // Binding runs on every non-null assignment and creates a fresh binding source
                    // each time.
                    this.BindToDataSources();
                }
            }
        }

        /// <summary>
        /// Gets or sets the handler for data changed events.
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
        /// Sets the holding container.
        /// </summary>
        public Object ContainerObject
        {
            // Write-only; the value is stored but not read anywhere in this control.
            set { this.containerObject = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the elements
        /// that are described by the properties are valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Valid means the descriptor reports no error text; both null and an empty string
                // count as valid.
                return String.IsNullOrEmpty(((IDataErrorInfo)this.codeDescriptor).Error);
            }
        }

        /// <summary>
        /// Gets a value indicating whether multiple properties
        /// can be edited at the same time.
        /// </summary>
        public bool SupportsMultiEdit
        {
            // Only the first object in the list is ever bound, so editing several objects at once
            // is not supported.
            get { return false; }
        }

        #endregion

        #region Member methods

        /// <summary>
        /// Binds the <see cref="CodeDescriptor"/> objects to all controls.
        /// </summary>
        private void BindToDataSources()
        {
            if (this.objectList == null)
            {
                return;
            }

            // Only element 0 is used; an empty list throws here, and a first element that is not a
            // CodeDescriptor leaves the controls unbound.
            this.codeDescriptor = this.objectList[0] as CodeDescriptor;
            if (this.codeDescriptor != null)
            {
                this.BindToControls();
            }
        }

        /// <summary>
        /// Binds the <see cref="Implementation.CodeDescriptor"/> to dialog controls.
        /// </summary>
        private void BindToControls()
        {
            if (this.codeDescriptor == null)
            {
                return;
            }

            // Initialize common binding source.
            this.codeFilesGeneralBindingSource = new CommonBindingSource();
            // BeginInit and EndInit wrap setting the data source, so the source is fully set up
            // before the controls bind to it.
            this.codeFilesGeneralBindingSource.BeginInit();
            this.codeFilesGeneralBindingSource.DataSource = this.codeDescriptor;
            this.codeFilesGeneralBindingSource.EndInit();
            
            // Bind to components.
            this.codeDescriptorGeneralInformation.BindingControls(this.codeFilesGeneralBindingSource);

            //bind type to GUI
            if (this.codeDescriptor.CodeTypeGui == CodeTypeEnum.SourceCode)
            {
                // Index 0 matches the first designer item "SourceCode" and index 1 matches
                // "ObjectCode"; reordering the Items list breaks this mapping and the one in the
                // selection handler.
                this.codeDescriptorTypeComboBox.SelectedIndex = 0;
            }
            else if (this.codeDescriptor.CodeTypeGui == CodeTypeEnum.ObjectCode)
            {
                // Any other CodeTypeGui value leaves the previous selection unchanged. Setting
                // SelectedIndex here also fires the selection handler, which writes the same value
                // back.
                this.codeDescriptorTypeComboBox.SelectedIndex = 1;
            }
        }
        #region Event Handling

        /// <summary>
        /// Handles the selection index changed event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void codeDescriptorTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler can fire before any descriptor is bound; codeDescriptor is then null
            // and the assignment throws.
            if (this.codeDescriptorTypeComboBox.SelectedIndex == 0)
            {
                this.codeDescriptor.CodeTypeGui = CodeTypeEnum.SourceCode;
            }
            else if (this.codeDescriptorTypeComboBox.SelectedIndex == 1)
            {
                // Writing CodeTypeGui goes directly to the entity and does not call the stored
                // DataChanged handler.
                this.codeDescriptor.CodeTypeGui = CodeTypeEnum.ObjectCode;
            }
        }
        #endregion
        #endregion

        #region IDisposable member
        /// <summary>
        /// Releases all resources used by the <see cref="CodeDescriptorGeneralControl"/> class.
        /// </summary>
        /// <param name="disposing">Determines if we are disposing.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.typeLabel = new System.Windows.Forms.Label();
            this.codeDescriptorTypeComboBox = new System.Windows.Forms.ComboBox();
            this.codeDescriptorGeneralInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.SuspendLayout();
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(3, 131);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(34, 13);
            this.typeLabel.TabIndex = 1;
            this.typeLabel.Text = "Type:";
            // 
            // codeDescriptorTypeComboBox
            // 
            this.codeDescriptorTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codeDescriptorTypeComboBox.DisplayMember = "CodeTypeGui";
            this.codeDescriptorTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.codeDescriptorTypeComboBox.FormattingEnabled = true;
            this.codeDescriptorTypeComboBox.Items.AddRange(new object[] {
            "SourceCode",
            "ObjectCode"});
            this.codeDescriptorTypeComboBox.Location = new System.Drawing.Point(80, 128);
            this.codeDescriptorTypeComboBox.Name = "codeDescriptorTypeComboBox";
            this.codeDescriptorTypeComboBox.Size = new System.Drawing.Size(124, 21);
            this.codeDescriptorTypeComboBox.TabIndex = 2;
            this.codeDescriptorTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.codeDescriptorTypeComboBox_SelectedIndexChanged);
            // 
            // codeDescriptorGeneralInformation
            // 
            this.codeDescriptorGeneralInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codeDescriptorGeneralInformation.DataObjects = null;
            this.codeDescriptorGeneralInformation.Location = new System.Drawing.Point(0, 0);
            this.codeDescriptorGeneralInformation.Margin = new System.Windows.Forms.Padding(0);
            this.codeDescriptorGeneralInformation.Name = "codeDescriptorGeneralInformation";
            this.codeDescriptorGeneralInformation.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.codeDescriptorGeneralInformation.Size = new System.Drawing.Size(505, 125);
            this.codeDescriptorGeneralInformation.TabIndex = 0;
            // 
            // CodeDescriptorGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.codeDescriptorTypeComboBox);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.codeDescriptorGeneralInformation);
            this.Name = "CodeDescriptorGeneralControl";
            this.Size = new System.Drawing.Size(508, 325);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Nested GUI unrelated variables

        /// <summary>
        /// Holds a <see cref="GeneralInformation"/> control to display general data.
        /// </summary>
        private GeneralInformation codeDescriptorGeneralInformation;

        #endregion
        private Label typeLabel;
        private ComboBox codeDescriptorTypeComboBox;
    }
}
