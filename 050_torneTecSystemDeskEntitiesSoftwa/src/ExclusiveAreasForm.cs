/*
 * A selection dialog that edits one exclusive area's general information and its optimization
 * choice. Assigning the ExclusiveArea property first sets the combo box from the entity's
 * OptimizationGui, then binds the embedded GeneralInformation control to the entity through a new
 * binding source. Afterwards each selection change in the combo box writes the chosen optimization
 * back to the same entity. When the item button is clicked, the dialog copies the general fields'
 * validity into isValid before the base dialog handles the click.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Form for the ExclusiveArea
    /// </summary>
    internal class ExclusiveAreasForm : BaseSelectionDialog
    {
        #region Local fields

        private System.ComponentModel.IContainer components = null;
        private CommonBindingSource generalBindingSource;
        /// <summary>
        /// The entity being edited; stays null until the ExclusiveArea property is assigned, and
        /// while null the combo box changes nothing.
        /// </summary>
        private ExclusiveArea exclusiveArea;
        private Label lblOptimization;
        private ComboBox cmbOptimization;
        private GeneralInformation generalInformation;

        #endregion

        #region Ctor

        /// <summary>
        /// Constructor
        /// </summary>
        public ExclusiveAreasForm()
        {
            InitializeComponent();

            this.setHelpIDs(101, 730, 658);

            // Initializes the combo box
            this.cmbOptimization.Items.Add(EntitiesSoftwareSystemsPresentationResources.CodeSize);
            this.cmbOptimization.Items.Add(EntitiesSoftwareSystemsPresentationResources.ExecutionTime);
            // Preselects CodeSize as the default; at this point no entity is assigned, so the
            // change handler has nothing to update.
            this.cmbOptimization.Text = EntitiesSoftwareSystemsPresentationResources.CodeSize;

        }// End Contructor ExclusiveAreasForm

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the exclusive area
        /// </summary>
        public ExclusiveArea ExclusiveArea
        {
            get
            {
                return this.exclusiveArea;
            }
            set
            {
                // The field is stored before the combo text is set, so the change handler already
                // targets the new entity when the selection moves.
                this.exclusiveArea = value;
                if (null != value)
                {
                    // Only ExecutionTime shows as ExecutionTime; every other OptimizationGui value
                    // shows as CodeSize.
                    this.cmbOptimization.Text = (value.OptimizationGui == ExecutionOptimizationType.ExecutionTime)
                        ? EntitiesSoftwareSystemsPresentationResources.ExecutionTime
                        : EntitiesSoftwareSystemsPresentationResources.CodeSize;
                }
                // Runs for null as well, but GeneralBinding then does nothing and the earlier
                // binding stays in place.
                this.GeneralBinding();
            }
        }

        #endregion

        #region Event

        private void CmbOptimization_SelectedValueChanged(object sender, EventArgs e)
        {
            if (null != this.exclusiveArea)
            {
                // The match is exact text against the resource string, so any text other than the
                // CodeSize entry, including empty text, stores ExecutionTime.
                if (this.cmbOptimization.Text == EntitiesSoftwareSystemsPresentationResources.CodeSize)
                {
                    this.exclusiveArea.OptimizationGui = ExecutionOptimizationType.CodeSize;
                }
                else
                {
                    this.exclusiveArea.OptimizationGui = ExecutionOptimizationType.ExecutionTime;
                }
            }
        }// End Event CmbOptimization_SelectedValueChanged

        /// <summary>
        ///  Event handler for the btnItemCreation
        /// </summary>
        /// <param name="sender">The clicked button.</param>
        /// <param name="e">EventArgs</param>
        protected override void BtnItem_Click(object sender, EventArgs e)
        {
            // Refreshed right before the base handler runs, so the flag reflects the general
            // fields as they are at the moment of the click.
            this.isValid = this.generalInformation.IsValid;
            base.BtnItem_Click(sender, e);
        }// End Event BtnItem_Click

        #endregion

        #region Methods

        /// <summary>
        /// Binds the GeneralInformation to the data
        /// </summary>
        private void GeneralBinding()
        {
            if (null != this.exclusiveArea)
            {
                // A fresh binding source is built each time an entity is assigned, so the controls
                // follow the newest entity.
                this.generalBindingSource = new CommonBindingSource();
                ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).BeginInit();
                this.generalBindingSource.DataSource = this.exclusiveArea;
                ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).EndInit();
                // Hands the source to GeneralInformation, which binds its own fields to the
                // entity.
                this.generalInformation.BindingControls(this.generalBindingSource);
            }
        }// End GeneralBinding

        #endregion

        #region Protected Methods

        /// <summary>
        /// Protected Dispose Mehtod
        /// </summary>
        /// <param name="disposing">Bool to determine if object if disposed</param>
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
        /// Initialization of Form component
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ExclusiveAreasForm));
            this.lblOptimization = new System.Windows.Forms.Label();
            this.cmbOptimization = new System.Windows.Forms.ComboBox();
            this.generalInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            // 
            // lblOptimization
            // 
            resources.ApplyResources(this.lblOptimization, "lblOptimization");
            this.lblOptimization.Name = "lblOptimization";
            // 
            // cmbOptimization
            // 
            resources.ApplyResources(this.cmbOptimization, "cmbOptimization");
            this.cmbOptimization.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOptimization.FormattingEnabled = true;
            this.cmbOptimization.Name = "cmbOptimization";
            this.cmbOptimization.Tag = "";
            this.cmbOptimization.SelectedValueChanged += new System.EventHandler(this.CmbOptimization_SelectedValueChanged);
            // 
            // generalInformation
            // 
            resources.ApplyResources(this.generalInformation, "generalInformation");
            this.generalInformation.DataObjects = null;
            this.generalInformation.Name = "generalInformation";
            // 
            // ExclusiveAreasForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.generalInformation);
            this.Controls.Add(this.cmbOptimization);
            this.Controls.Add(this.lblOptimization);
            this.Name = "ExclusiveAreasForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Controls.SetChildIndex(this.lblOptimization, 0);
            this.Controls.SetChildIndex(this.cmbOptimization, 0);
            this.Controls.SetChildIndex(this.generalInformation, 0);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }// End InitializeComponent


        #endregion

    }// End Class ExclusiveAreasForm
}// End Namespace SoftwareSystems.Presentation
