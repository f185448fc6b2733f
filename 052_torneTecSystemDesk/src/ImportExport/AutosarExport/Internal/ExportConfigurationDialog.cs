/*
 * Builds a fixed-size export dialog in code, placing each control at absolute pixel positions
 * through AddControl. The caller reads the entered target file, package and chosen export scope
 * from the properties after ShowDialog. OK stays disabled until the target-file box holds text,
 * and the browse button fills that box from a save dialog. Clicking OK asks before overwriting an
 * existing file and appends ".arxml" when no known extension occurs in the path. Only then does it
 * close with DialogResult.OK; Cancel closes through the CancelButton binding.
 */
using System;
using System.IO;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.AutosarExport.Messages;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Export configuration of the plug-in "AUTOSARExport": the target file, the package all
    /// elements are stored in, and which elements are exported (the selected ones only, with their
    /// children, or with all referenced elements).
    /// </summary>
    internal class ExportConfigurationDialog : Form
    {
        private readonly AutosarExportPlugin parent;
        private readonly TextBox txtTargetFile = new TextBox();
        private readonly TextBox txtPackage = new TextBox();
        private readonly RadioButton radExportSelectedElements = new RadioButton();
        private readonly RadioButton radExportWithChildObjects = new RadioButton();
        private readonly RadioButton radExportAllReferencedElements = new RadioButton();
        private readonly Button btnOk = new Button();

        internal ExportConfigurationDialog(AutosarExportPlugin parent)
        {
            this.parent = parent;
            this.Text = string.Format("AUTOSAR Export of '{0}'", ImportBase.ExtractTargetName(parent.EntityToExport));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new System.Drawing.Size(420, 200);

            AddControl(new Label { Text = "Target file:", AutoSize = true }, 10, 12);
            AddControl(txtTargetFile, 90, 10, 240);
            Button btnBrowse = new Button { Text = "...", Width = 60 };
            btnBrowse.Click += btnBrowseTargetFile_Click;
            AddControl(btnBrowse, 340, 8);
            AddControl(new Label { Text = "Package:", AutoSize = true }, 10, 42);
            AddControl(txtPackage, 90, 40, 310);
            radExportSelectedElements.Text = "Export selected elements only";
            radExportWithChildObjects.Text = "Export with child objects";
            radExportAllReferencedElements.Text = "Export with all referenced elements";
            AddControl(radExportSelectedElements, 10, 70, 300);
            AddControl(radExportWithChildObjects, 10, 95, 300);
            AddControl(radExportAllReferencedElements, 10, 120, 300);
            // The three radio buttons share this form's Controls collection, so WinForms
            // auto-check keeps exactly one checked; all-referenced is the starting choice.
            radExportAllReferencedElements.Checked = true;

            btnOk.Text = "OK";
            btnOk.Click += btnOk_Click;
            AddControl(btnOk, 240, 160);
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            AddControl(btnCancel, 325, 160);
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            // Runs on every text change, whether typed, set by browsing or set through TargetFile,
            // and enables OK exactly when the path is non-empty.
            txtTargetFile.TextChanged += (sender, e) => btnOk.Enabled = txtTargetFile.Text.Length > 0;
            // Starts disabled because the box is empty here and TextChanged has not fired yet;
            // assigning a non-empty TargetFile afterwards enables it.
            btnOk.Enabled = false;
        }

        /// <summary>
        /// A width of 0 (the default) keeps the control's own width, so auto-sized labels and
        /// default-size buttons are left alone; any positive value overrides it.
        /// </summary>
        private void AddControl(Control control, int x, int y, int width = 0)
        {
            control.Location = new System.Drawing.Point(x, y);
            if (width > 0)
            {
                control.Width = width;
            }
            this.Controls.Add(control);
        }

        /// <summary>
        /// Handed to the save dialog as DefaultExt when browsing; it has no effect on paths typed
        /// directly.
        /// </summary>
        public string DefaultExtension { get; set; }

        public string TargetFile
        {
            get { return txtTargetFile.Text; }
            set { txtTargetFile.Text = value; }
        }

        public string Package
        {
            get { return txtPackage.Text; }
            set { txtPackage.Text = value; }
        }

        /// <summary>
        /// These three read the radio buttons directly, so exactly one of them is true at any time.
        /// </summary>
        public bool ExportAllReferencedElements
        {
            get { return radExportAllReferencedElements.Checked; }
        }

        public bool ExportWithChildObjects
        {
            get { return radExportWithChildObjects.Checked; }
        }

        public bool ExportSelectedElements
        {
            get { return radExportSelectedElements.Checked; }
        }

        private void btnBrowseTargetFile_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.DefaultExt = this.DefaultExtension;
                saveFileDialog.Filter = "Xml files (*.xml; *.arxml; *.epc)|*.arxml;*.xml;*.epc|All files (*.*)|*.*";
                saveFileDialog.Title = "Export AUTOSAR XML File";
                saveFileDialog.CheckFileExists = false;
                // The overwrite question is asked once on OK, so it also covers typed paths.
                saveFileDialog.OverwritePrompt = false;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtTargetFile.Text = saveFileDialog.FileName;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (File.Exists(txtTargetFile.Text))
            {
                IMessage message = MessageForwarder.Submit(new AskOverwrite(txtTargetFile.Text));
                // No is the default button, so pressing Enter keeps the existing file.
                message.DefaultButton = DialogResultCode.No;
                // Any answer other than Yes returns with the dialog still open, so the user can
                // change the path.
                if (MessageForwarder.DisplayMessage(message) != DialogResultCode.Yes)
                {
                    return;
                }
            }
            // A path without one of the AUTOSAR file extensions gets ".arxml".
            if (txtTargetFile.Text.IndexOf(".arxml") < 0 && txtTargetFile.Text.IndexOf(".xml") < 0 &&
                txtTargetFile.Text.IndexOf(".epc") < 0)
            {
                // The test is a case-sensitive substring search anywhere in the path, not at its
                // end. "report" becomes "report.arxml", while "out.xml.bak" is kept as typed
                // because ".xml" occurs in it.
                txtTargetFile.Text += ".arxml";
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
