/*
 * Shows the general page for a per-instance memory size: a shared GeneralInformation block plus a
 * text box for the size. Setting DataObjects is the entry point. It stores the list, hands it to
 * GeneralInformation and binds the first element, if that element is a PerInstanceMemorySize,
 * through a new CommonBindingSource. IsValid reads the bound object's IDataErrorInfo.Error, while
 * the data-changed handler and the container object are only stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class PerInstanceMemorySizeGeneralControl : UserControl, IPropertyUserControl
    {
        #region Attributes

        /// <summary>
        /// Holds the list from DataObjects; it stays null until a List&lt;object&gt; is set.
        /// </summary>
        private List<object> objectList;
        private EventHandler dataChanged;
        private object containerObject;
        /// <summary>
        /// The first element of objectList, set by BindToDataSources and read by IsValid.
        /// </summary>
        private PerInstanceMemorySize perInstanceMemorySize;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GeneralInformation perInstanceMemorySizeGeneralInformation;
        private System.Windows.Forms.TextBox memorySizeTextBox;
        private System.Windows.Forms.Label memorySizeLabel;

        #endregion Attributes

        #region Constructor

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public PerInstanceMemorySizeGeneralControl()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Gets or sets the data objects.
        /// </summary>
        /// <value>The data objects.</value>
        public IList DataObjects
        {
            get { return this.objectList; }
            set
            {
                if (value != null)
                {
                    // The as cast yields null for any IList that is not a List<object>, for
                    // example an ArrayList; GeneralInformation then receives null and
                    // BindToDataSources returns at once. A null value is ignored, and the previous
                    // list stays.
                    objectList = (value as List<object>);
                    perInstanceMemorySizeGeneralInformation.DataObjects = this.objectList;
                    BindToDataSources();
                }
            }
        }

        /// <summary>
        /// Sets the data changed event handler.
        /// </summary>
        /// <value>The data changed.</value>
        public EventHandler DataChanged
        {
            get { return dataChanged; }
            // Only stored; nothing in this class raises it.
            set { dataChanged = value; }
        }

        /// <summary>
        /// Sets the container object.
        /// </summary>
        /// <value>The container object.</value>
        public object ContainerObject
        {
            set
            {
                containerObject = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid
        {
            get
            {
                bool result = true;
                // A null or empty Error counts as valid. Read this only after a
                // PerInstanceMemorySize has been bound, since a null field makes the Error access
                // throw NullReferenceException.
                if (!String.IsNullOrEmpty(((IDataErrorInfo)this.perInstanceMemorySize).Error))
                {
                    result = false;
                }
                return result;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this control supports multi editing.
        /// </summary>
        /// <returns>True, if multi editing is supported; otherwise, false.</returns>
        public bool SupportsMultiEdit
        {
            get
            {
                // Only objectList[0] is ever bound, so editing several objects at once is not
                // offered.
                return false;
            }
        }

        CommonBindingSource generalBindingSource;

        #endregion Properties

        #region Private Methods
        private void BindToDataSources()
        {
            if (objectList == null)
            {
                return;
            }
            // An empty list throws ArgumentOutOfRangeException here, and a first element of
            // another type leaves the controls unbound.
            perInstanceMemorySize = objectList[0] as PerInstanceMemorySize;
            if (perInstanceMemorySize == null)
            {
                return;
            }
            // A new binding source is made on each call. BeginInit and EndInit bracket the
            // DataSource assignment so that initialization completes as one step before any
            // control is bound to the source.
            generalBindingSource = new CommonBindingSource();
            ((ISupportInitialize)generalBindingSource).BeginInit();
            generalBindingSource.DataSource = perInstanceMemorySize;
            ((ISupportInitialize)generalBindingSource).EndInit();
            this.perInstanceMemorySizeGeneralInformation.BindingControls(generalBindingSource);

            // Formatting is off, and OnPropertyChanged writes every edit of the text straight to
            // SizeGui, not only when focus leaves the box.
            this.memorySizeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.generalBindingSource, "SizeGui", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        #endregion Private Methods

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.perInstanceMemorySizeGeneralInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.memorySizeTextBox = new System.Windows.Forms.TextBox();
            this.memorySizeLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // perInstanceMemorySizeGeneralInformation
            // 
            this.perInstanceMemorySizeGeneralInformation.DataObjects = null;
            this.perInstanceMemorySizeGeneralInformation.Location = new System.Drawing.Point(3, 3);
            this.perInstanceMemorySizeGeneralInformation.Name = "perInstanceMemorySizeGeneralInformation";
            this.perInstanceMemorySizeGeneralInformation.Size = new System.Drawing.Size(505, 125);
            this.perInstanceMemorySizeGeneralInformation.TabIndex = 0;
            // 
            // memorySizeTextBox
            // 
            this.memorySizeTextBox.Location = new System.Drawing.Point(73, 134);
            this.memorySizeTextBox.Name = "memorySizeTextBox";
            this.memorySizeTextBox.Size = new System.Drawing.Size(154, 20);
            this.memorySizeTextBox.TabIndex = 1;
            // 
            // memorySizeLabel
            // 
            this.memorySizeLabel.AutoSize = true;
            this.memorySizeLabel.Location = new System.Drawing.Point(3, 137);
            this.memorySizeLabel.Name = "memorySizeLabel";
            this.memorySizeLabel.Size = new System.Drawing.Size(30, 13);
            this.memorySizeLabel.TabIndex = 2;
            this.memorySizeLabel.Text = "Size:";
            // 
            // PerInstanceMemorySizeGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memorySizeLabel);
            this.Controls.Add(this.memorySizeTextBox);
            this.Controls.Add(this.perInstanceMemorySizeGeneralInformation);
            this.Name = "PerInstanceMemorySizeGeneralControl";
            this.Size = new System.Drawing.Size(508, 325);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
