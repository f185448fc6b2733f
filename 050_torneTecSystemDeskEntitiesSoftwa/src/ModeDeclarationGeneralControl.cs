/*
 * Shows the general information of a single ModeDeclaration inside the dialog. Setting DataObjects
 * stores the list and immediately binds it. If the first element is a ModeDeclaration, it becomes
 * the data source of a new CommonBindingSource, which is handed to the GeneralInformation child
 * control. Validity is read from that same object through IDataErrorInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Defines a control for the ModeDeclaration dialog
    /// </summary>
    public class ModeDeclarationGeneralControl : UserControl
    {
        private List<object> objectList;
        private EventHandler dataChanged;
        private object containerObject;
        /// <summary>
        /// The item currently bound; it is null until a ModeDeclaration is found at index 0 of the
        /// list.
        /// </summary>
        private ModeDeclaration modeDeclaration;
        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.CommonBindingSource nameBindingSource;
        private System.ComponentModel.IContainer components = null;
        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation modeDeclarationGeneralInformation;

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ModeDeclarationGeneralControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Setting the collection of objects which should be edited
        /// </summary>        
        public System.Collections.IList DataObjects
        {
            get
            {
                return this.objectList;
            }
            set
            {
                if (value != null)
                {
                    // An IList that is not a List<object>, such as an ArrayList, becomes null
                    // here, so BindToDataSources returns without binding. A null value leaves the
                    // previous list and binding in place.
                    this.objectList = value as List<object>;

                    this.BindToDataSources();
                }
            }
        }

        /// <summary>
        /// Getting the DataChanged event handling delegate method
        /// </summary>
        public EventHandler DataChanged
        {
            get
            {
                return this.dataChanged;
            }
            set
            {
                // Null is ignored, so the designer's assignment of null keeps the field unchanged,
                // and an existing handler cannot be cleared this way.
                if (value != null)
                {
                    this.dataChanged = value;
                }
            }
        }

        /// <summary>
        /// Setting the ContainerObject
        /// </summary>   
        public object ContainerObject
        {
            set
            {
                this.containerObject = value;
            }
        }

        /// <summary>
        /// Gets a bool value wether this control is valid or not
        /// </summary>   
        public bool IsValid
        {
            get
            {
                // The control is valid when the Error text is null or empty. Before any
                // ModeDeclaration is bound, modeDeclaration is null and reading Error throws a
                // NullReferenceException.
                return String.IsNullOrEmpty(((IDataErrorInfo)this.modeDeclaration).Error);
            }
        }

        /// <summary>
        /// Binding the UI controls to there data sources
        /// </summary>
        private void BindToDataSources()
        {
            if (this.objectList == null)
            {
                return;
            }

            // Only the first element is edited. An empty list throws ArgumentOutOfRangeException
            // here, and a first element of another type sets modeDeclaration to null and leaves
            // the control unbound.
            this.modeDeclaration = this.objectList[0] as ModeDeclaration;

            if (this.modeDeclaration == null)
            {
                return;
            }

            // A fresh binding source is built on every bind. BeginInit and EndInit bracket the
            // setting of DataSource, so initialization completes as one step before the child
            // control binds to it.
            this.nameBindingSource = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.CommonBindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.nameBindingSource)).BeginInit();
            this.nameBindingSource.DataSource = this.modeDeclaration;
            ((System.ComponentModel.ISupportInitialize)(this.nameBindingSource)).EndInit();

            this.modeDeclarationGeneralInformation.BindingControls(this.nameBindingSource);
        }

        /// <summary>
        /// Cleaning up any used resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components before the base control cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Visual elements of this control
        /// </summary>
        private void InitializeComponent()
        {
            this.modeDeclarationGeneralInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.SuspendLayout();
            // 
            // modeDeclarationGeneralInformation
            // 
            this.modeDeclarationGeneralInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.modeDeclarationGeneralInformation.DataObjects = null;
            this.modeDeclarationGeneralInformation.Location = new System.Drawing.Point(0, 0);
            this.modeDeclarationGeneralInformation.Margin = new System.Windows.Forms.Padding(0);
            this.modeDeclarationGeneralInformation.Name = "modeDeclarationGeneralInformation";
            this.modeDeclarationGeneralInformation.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.modeDeclarationGeneralInformation.Size = new System.Drawing.Size(500, 125);
            this.modeDeclarationGeneralInformation.TabIndex = 0;
            // 
            // ModeDeclarationGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.modeDeclarationGeneralInformation);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ModeDeclarationGeneralControl";
            this.Size = new System.Drawing.Size(500, 400);
            this.ResumeLayout(false);
        }
    }
}
