/*
 * Edits the general settings of one mode switch interface type: a shared general-information
 * control plus an IsService checkbox, both bound through one binding source. Setting DataObjects
 * takes the first list element and, if it is a ModeSwitchInterfaceType, builds the binding source
 * over it, hands that source to the general-information control, binds the checkbox and subscribes
 * to the entity's PropertyChanged. Every later property change on that entity is passed on to
 * whatever handler DataChanged holds at that moment. ContainerObject is only stored here and is
 * not read by this control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ModeSwitch
{
    /// <summary>
    /// Implements IPropertyUserControl for a single object: only the first entry of DataObjects is
    /// ever edited, as SupportsMultiEdit reports.
    /// </summary>
    internal class ModeSwitchGeneral : UserControl, IPropertyUserControl
    {
        #region fields

        /// <summary>
        /// Entities BindingSource
        /// </summary>
        private CommonBindingSource generalBindingSource;

        /// <summary>
        /// list of objects to edit
        /// </summary>
        private System.Collections.IList objectList;

        /// <summary>
        /// editable ModeSwitch Interface
        /// </summary>
        private ModeSwitchInterfaceType editableModeSwitchInterfaceType;

        /// <summary>
        /// event to be called onchanges
        /// </summary>
        private System.EventHandler dataChanged;

        /// <summary>
        /// container
        /// </summary>
        private object containerObject;

        /// <summary>
        /// container of dialog components
        /// </summary>
        private IContainer components = null;

        #endregion

        /// <summary>
        /// Default constructor call the InitializeComponent()
        /// </summary>
        public ModeSwitchGeneral()
        {
            this.InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Set the DataChanged event.
        /// </summary>
        public System.EventHandler DataChanged
        {
            get { return this.dataChanged; }
            set { this.dataChanged = value; }
        }

        /// <summary>
        /// Sets the container object
        /// </summary>
        public object ContainerObject
        {
            get { return this.containerObject; }
            set { this.containerObject = value; }
        }

        /// <summary>
        /// Binds form elements to data
        /// </summary>        
        private void BindToDataSources()
        {
            // With no editable entity, for example when the first object is not a
            // ModeSwitchInterfaceType, nothing is bound and the controls keep whatever binding
            // they already had.
            if (this.editableModeSwitchInterfaceType != null)
            {
                // A fresh binding source is built on each call, and BeginInit and EndInit bracket
                // the DataSource assignment so the source finishes initializing with the entity
                // already in place.
                this.generalBindingSource = new CommonBindingSource();
                ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).BeginInit();
                this.generalBindingSource.DataSource = this.editableModeSwitchInterfaceType;
                ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).EndInit();

                //general data
                if (this.generalBindingSource != null)
                {
                    this.generalInformation.BindingControls(this.generalBindingSource);
                }

                //IsService
                if (this.isServiceCheckBox.DataBindings["checked"] != null)
                {
                    // Any existing binding the lookup returns is removed first, because a control
                    // cannot hold two bindings on the same property and adding a second one would
                    // throw.
                    this.isServiceCheckBox.DataBindings.Remove(this.isServiceCheckBox.DataBindings["checked"]);
                }

                // OnPropertyChanged writes IsService back to the entity as soon as the box is
                // toggled rather than when focus leaves it. The true argument turns on formatting.
                this.isServiceCheckBox.DataBindings.Add(new Binding("Checked", this.generalBindingSource, "IsService", true, DataSourceUpdateMode.OnPropertyChanged));

                // This subscription is what carries the entity's edits on to DataChanged through
                // the handler below.
                editableModeSwitchInterfaceType.PropertyChanged += new PropertyChangedEventHandler(EditableModeSwitchInterfaceType_PropertyChanged);
            }
        }

        /// <summary>
        /// Property Changed
        /// </summary>
        /// <param name="sender">sender of dialog</param>
        /// <param name="e">Event Args</param>
        private void EditableModeSwitchInterfaceType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The field is read at event time, so a handler set after binding still receives
            // changes, and a null handler simply drops them. The entity is passed as sender and
            // its PropertyChangedEventArgs as the EventArgs.
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Objects to to configure
        /// </summary>
        public System.Collections.IList DataObjects
        {
            get
            {
                return this.objectList;
            }

            set
            {
                // A null list is ignored, and the previous list and binding stay as they are.
                if (value != null)
                {
                    this.objectList = value;
                    // Only index 0 is used. The as cast yields null for any other type, which
                    // turns BindToDataSources into a no-op.
                    this.editableModeSwitchInterfaceType = this.objectList[0] as ModeSwitchInterfaceType;
                    this.BindToDataSources();
                }
            }
        }

        /// <summary>
        /// gets IsValid
        /// </summary>
        public bool IsValid
        {
            get
            {
                // The checkbox cannot be invalid, so validity comes only from the
                // general-information control.
                return this.generalInformation.IsValid;
            }
        }

        /// <summary>
        /// no multi edit
        /// </summary>
        public bool SupportsMultiEdit
        {
            get
            {
                // Matches the single-object binding done in DataObjects.
                return false;
            }
        }

        #endregion

        #region GUI code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Method for Designer support - modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.generalInformation = new GeneralInformation();
            this.isServiceCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // generalInformation
            //
            this.generalInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.generalInformation.DataObjects = null;
            this.generalInformation.Location = new System.Drawing.Point(0, 0);
            this.generalInformation.Margin = new System.Windows.Forms.Padding(0);
            this.generalInformation.Name = "generalInformation";
            this.generalInformation.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.generalInformation.Size = new System.Drawing.Size(600, 125);
            this.generalInformation.TabIndex = 0;
            //
            // isServiceCheckBox
            //
            this.isServiceCheckBox.AutoSize = true;
            this.isServiceCheckBox.Location = new System.Drawing.Point(81, 129);
            this.isServiceCheckBox.Name = "isServiceCheckBox";
            this.isServiceCheckBox.Size = new System.Drawing.Size(71, 17);
            this.isServiceCheckBox.TabIndex = 1;
            this.isServiceCheckBox.Text = "Is service";
            this.isServiceCheckBox.UseVisualStyleBackColor = true;
            //
            // ModeSwitchGeneral
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.isServiceCheckBox);
            this.Controls.Add(this.generalInformation);
            this.Name = "ModeSwitchGeneral";
            this.Size = new System.Drawing.Size(600, 160);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// general information control
        /// </summary>
        private GeneralInformation generalInformation;
        /// <summary>
        /// service checkbox
        /// </summary>
        private CheckBox isServiceCheckBox;

        #endregion
    }
}
