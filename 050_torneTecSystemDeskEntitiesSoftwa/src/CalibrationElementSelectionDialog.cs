/*
 * Shows a small accept/cancel dialog whose drop-down holds two resource strings for calibration
 * parameter kinds, with the first preselected. SelectedCalibrationElement maps the chosen index to
 * a CalibrationParameterKind. Accept runs the apply handler and then closes with OK only if
 * IsValid holds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class CalibrationElementSelectionDialog : GenericDialog
    {
        #region Private members

        private IContainer components = null;
        private DropDownControl dropDownControlCalibrationElements;
        private LabelBaseControl labelBaseControlCalibrationElements;

        #endregion

        #region Constructors

        public CalibrationElementSelectionDialog()
		{
			InitializeComponent();
            // The order of this array fixes the mapping in SelectedCalibrationElement: the scalar
            // string at index 0 maps to Undefined and the array string at index 1 maps to Array,
            // so reordering it swaps the results.
            String[] calibrationElements = { EntitiesSoftwareSystemsPresentationResources.ScalarCalibrationParameter, EntitiesSoftwareSystemsPresentationResources.ArrayCalibrationParameter};
		    dropDownControlCalibrationElements.AddRange(calibrationElements);

		    // This overrides the designer's -1, so a caller that reads the property without user
		    // input gets Undefined.
		    dropDownControlCalibrationElements.SelectedIndex = 0;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Only index 0 yields Value; every other index, including -1 with nothing selected, yields
        /// Array1D.
        /// </summary>
        public CalibrationParameterKind SelectedCalibrationElement
        {
            get
		    {
		        // For example, index 1 returns Array, and so does -1 or any larger index.
		        int selectedIndex = dropDownControlCalibrationElements.SelectedIndex;
                if (selectedIndex == 0)
                    return CalibrationParameterKind.Undefined;
                else
                    return CalibrationParameterKind.Array;
		    }
        }

        #endregion
        #region Generic methods for handling of GenericDialog

        public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
        {
            // Apply runs before IsValid is read, so the check sees any state the apply handler
            // sets.
            OnButtonApplyClicked(sender, e);

            if (IsValid)
            {
                DialogResult = DialogResult.OK;
                return base.OnButtonAcceptClicked(sender, e);
            }
            // When the check fails, the result is set to Cancel and false goes back to the caller
            // instead of the base accept result.
            DialogResult = DialogResult.Cancel;
            return false;
        }

        public override void OnButtonCancelClicked(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		#endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// InitializeComponent here never assigns components, so this guard skips it and only
			// base.Dispose does any work.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalibrationElementSelectionDialog));
            this.dropDownControlCalibrationElements = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.labelBaseControlCalibrationElements = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            // 
            // panelContents
            // 
            resources.ApplyResources(this.panelContents, "panelContents");
            this.panelContents.Controls.Add(this.labelBaseControlCalibrationElements);
            this.panelContents.Controls.Add(this.dropDownControlCalibrationElements);
            // 
            // dropDownControlCalibrationElements
            // 
            resources.ApplyResources(this.dropDownControlCalibrationElements, "dropDownControlCalibrationElements");
            this.dropDownControlCalibrationElements.Name = "dropDownControlCalibrationElements";
            this.dropDownControlCalibrationElements.ReadOnly = false;
            this.dropDownControlCalibrationElements.RegExMask = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownControlCalibrationElements.SelectedIndex = -1;
            this.dropDownControlCalibrationElements.SelectedItem = "";
            this.dropDownControlCalibrationElements.SelectedValue = "";
            // 
            // labelBaseControlCalibrationElements
            // 
            resources.ApplyResources(this.labelBaseControlCalibrationElements, "labelBaseControlCalibrationElements");
            this.labelBaseControlCalibrationElements.Name = "labelBaseControlCalibrationElements";
            // 
            // CalibrationElementSelectionDialog
            // 
            this.ButtonStripContentState = torneTec.SystemDesk.DialogFoundation.DialogBase.ButtonStripContent.ButtonAcceptAndCancel;
            resources.ApplyResources(this, "$this");
            this.Name = "CalibrationElementSelectionDialog";
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.panelContents.PerformLayout();
            this.ResumeLayout(false);
        }

		#endregion

    }
}
