/*
 * A modal dialog for editing one optional physical invalid value. A caller passes the current
 * value to DisplayPhysicalPopup, which reports whether the user confirmed with OK, and then reads
 * PhysicalValue.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class PhysicalValueDialog : DialogFoundation.DialogBase.GenericDialog
    {
        private IContainer components;
        public NumericFloatTextEdit numericFloatInvalidValue;
        private Label label1;

        public PhysicalValueDialog()
        {
            InitializeComponent();
        }

        internal bool DisplayPhysicalPopup(double? value)
        {
            // If no value is given, the field keeps whatever it currently holds and is not
            // cleared.
            if (value.HasValue)
            {
                numericFloatInvalidValue.NumericValue = value.Value;
            }
            return ShowDialog() == DialogResult.OK;
        }

        internal double? PhysicalValue()
        {
            // If the text is not a valid number, the result is null rather than the control's last
            // numeric value.
            return numericFloatInvalidValue.TextIsValidNumericValue ? (double?)numericFloatInvalidValue.NumericValue : null;
        }

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // A null help context means nothing is shown.
            IHelpContext helpContext = HelpManager.CreateHelpContext(101, 730, 330);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        /// <summary>
        /// Left empty, so this dialog does nothing when the library link status is updated.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
