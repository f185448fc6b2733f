/*
 * Shows a modal form for configuring an AUTOSAR export and hands the choices to the owning
 * AutosarExportPlugin. The target file history and the chosen export scope are loaded from
 * Settings.Default when the form is built, and written back whenever it closes. Typing or browsing
 * a path enables the Ok button, which stays disabled while the combo text is empty. On Ok, the
 * scope and package go to the plugin, name collisions and overwrites are confirmed, an ".arxml"
 * extension is added when needed, and the dialog closes with DialogResult.OK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ImportExport.Autosar20Export.Properties;
using torneTec.SystemDesk.AutosarExport;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.AutosarExport.Messages;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    /// <summary>
    /// Export effort configuration for the exporter plugin "AutosarExport2.0Export".
    /// </summary>
    internal partial class ExportConfigurationDialog : Form
    {
        /// <summary>
        /// Used as the save dialog's DefaultExt; it stays null until a caller sets
        /// DefaultExtension.
        /// </summary>
        private string defaultExtension;
        /// <summary>
        /// Owner of the export; it receives the chosen options and supplies the help context and
        /// the name collision check.
        /// </summary>
        private AutosarExportPlugin parent;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="parent"><see cref="AutosarExportPlugin"/> instance.</param>
        internal ExportConfigurationDialog(AutosarExportPlugin parent)
        {
            // Must be assigned before InitializeComponent, because the designer code binds
            // checkBox1.Checked to this.parent's UseArDataTypes property.
            this.parent = parent;
            InitializeComponent();
            this.Text = string.Format(AutosarExport.AutosarExportTarget, ImportBase.ExtractTargetName(parent.EntityToExport));
            RestoreRecentFiles();
            // Sets the Ok button's state once before the dialog is shown.
            combTargetFile_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Persists the combo items as one ';'-joined string, for example "a.arxml" and "b.xml"
        /// become "a.arxml;b.xml". Because new names are inserted at index 0, the most recent file
        /// comes first. It also persists the export scope as 0 (all referenced), 1 (selected only)
        /// or 2 (with children).
        /// </summary>
        private void StoreRecentFiles()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string s in combTargetFile.Items)
            {
                if (sb.Length > 0)
                {
                    sb.Append( ';' );
                }
                sb.Append( s );
            }

            Settings.Default.RecentUsedFiles = sb.ToString();

            if (radExportAllReferencedElements.Checked)
            {
                Settings.Default.ExportAllReferenced = 0;
            }
            else if (radExportSelectedElements.Checked)
            {
                Settings.Default.ExportAllReferenced = 1;
            }
            else if (radExportWithChildObjects.Checked)
            {
                Settings.Default.ExportAllReferenced = 2;
            }
        }

        /// <summary>
        /// Inverse of StoreRecentFiles: splits the stored history on ';' and maps the stored scope
        /// back to a radio button.
        /// </summary>
        private void RestoreRecentFiles()
        {
            string[] parts = Settings.Default.RecentUsedFiles.Split(';');
            foreach (string s in parts)
            {
                combTargetFile.Items.Add(s);
            }

            switch (Settings.Default.ExportAllReferenced)
            {
                case 0:
                    radExportAllReferencedElements.Checked = true;
                    break;
                case 1:
                    radExportSelectedElements.Checked = true;
                    break;
                // Any value other than 0 or 1, including 2, selects the with-child-objects scope.
                default:
                    radExportWithChildObjects.Checked = true;
                    break;
            }
        }

        private void combTargetFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only enables the button. The empty-text case is turned back off by
            // btnOk_EnabledChanged when the enabled state actually changes.
            if (combTargetFile.Text != null)
            {
                btnOk.Enabled = true;
            }
        }

        private void btnBrowseTargetFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.DefaultExt = this.DefaultExtension;
            saveFileDialog1.Filter = "Xml files (*.xml; *.arxml; *.epc)|*.arxml;*.xml;*.epc|All files (*.*)|*.*";
            saveFileDialog1.Title = AutosarExport.SelectFileTitle;
            // CheckFileExists is off so a new file name can be chosen. OverwritePrompt is off
            // because btnOk_Click asks about overwriting itself.
            saveFileDialog1.CheckFileExists = false;
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Avoids duplicate history entries, so a name chosen again keeps its old position in
            // the list.
            if (!this.combTargetFile.Items.Contains(saveFileDialog1.FileName))
            {
                this.combTargetFile.Items.Insert(0, saveFileDialog1.FileName);
            }
            // Selecting the item sets the combo text, which raises TextChanged and so enables Ok.
            this.combTargetFile.SelectedItem = saveFileDialog1.FileName;
        }

        private void radioStoreAllElementsinOnePackage_CheckedChanged(object sender, EventArgs e)
        {
            txtPackage.Enabled = true;
            txtPackage.Focus();
        }

        /// <summary>
        /// Gets or sets the default extension to use for the export.
        /// </summary>
        public string DefaultExtension
        {
            get
            {
                return this.defaultExtension;
            }
            set
            {
                this.defaultExtension = value;
            }
        }

        /// <summary>
        /// Gets or sets the export target file name.
        /// </summary>
        public string TargetFile
        {
            get
            {
                // Returns the raw combo text. The ".arxml" extension is only appended in
                // btnOk_Click.
                return this.combTargetFile.Text;
            }
            set
            {
                this.combTargetFile.Text = value;
            }
        }

        /// <summary>
        /// gets or sets wether all entities referenced by the nodes to export should be exported as well.
        /// </summary>
        public bool ExportAllReferencedElements
        {
            get
            {
                return this.radExportAllReferencedElements.Checked;
            }
            set
            {
                // Setting a radio button to true unchecks the other buttons in groupBox1.
                this.radExportAllReferencedElements.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets wether child entities of nodes to export should be exported as well.
        /// </summary>
        public bool ExportWithChildObjects
        {
            get
            {
                return this.radExportWithChildObjects.Checked;
            }
            set
            {
                this.radExportWithChildObjects.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets wether only the selected entities should be exported.
        /// </summary>
        public bool ExportSelectedElements
        {
            get
            {
                return this.radExportSelectedElements.Checked;
            }
            set
            {
                this.radExportSelectedElements.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets the package to store all exported entities. If kept empty, no wrapping package will be created.
        /// </summary>
        public string Package
        {
            get
            {
                return this.txtPackage.Text;
            }
            set
            {
                this.txtPackage.Text = value;
            }
        }

        /// <summary>
        /// Guard that keeps Ok disabled whenever the path is empty. Setting Enabled to false raises
        /// this handler again, and the first check then returns.
        /// </summary>
        private void btnOk_EnabledChanged(object sender, EventArgs e)
        {
            if (!btnOk.Enabled)
            {
                return;
            }
            if (combTargetFile.Text.Length == 0)
            {
                btnOk.Enabled = false;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // 2 selects this dialog's help topic. A null context means no help is shown.
            IHelpContext context = parent.CreateHelpContext(2);
            if (context != null)
            {
                context.Show();
            }
        }

        private void ExportConfigurationDialog_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ties Ok to a non-empty path on every edit, whether typed or set by selection.
        /// </summary>
        private void combTargetFile_TextChanged(object sender, EventArgs e)
        {
            if (combTargetFile.Text.Length > 0)
            {
                btnOk.Enabled = true;
            }
            else
            {
                btnOk.Enabled = false;
            }
        }

        /// <summary>
        /// Saves the settings before the dialog closes.
        /// </summary>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> event.</param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Runs on every close, including Cancel, so the history and scope are saved even when
            // no export happens.
            StoreRecentFiles();
            base.OnClosing(e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The options are copied to the plugin before the checks below, so the plugin keeps
            // them even if the user then aborts.
            parent.ExportMainElementOnly = ExportSelectedElements;
            parent.ExportChildElements = ExportWithChildObjects;
            parent.ExportReferecedEntities = ExportAllReferencedElements;
            parent.MainTargetPackage = Package;
            // When names collide the user must confirm. The message defaults to Cancel, and any
            // answer but OK returns and leaves the dialog open.
            if (!parent.PreValidate.ValidateNameCollisions(parent.EntityToExport))
            {
                IMessage msg = MessageForwarder.Submit( new FinalNameCollisionMessage() );
                msg.DefaultButton = DialogResultCode.Cancel;
                if (MessageForwarder.DisplayMessage( msg ) != DialogResultCode.OK)
                {
                    return;
                }
            }

            // A name containing none of ".arxml", ".xml" or ".epc" gets ".arxml" appended, for
            // example "C:\out\model" becomes "C:\out\model.arxml". The test is a substring search,
            // so the extension text may appear anywhere in the name.
            string exportFile = ((combTargetFile.Text.IndexOf( ".arxml" ) < 0) &&
                (combTargetFile.Text.IndexOf( ".xml" ) < 0) &&
                (combTargetFile.Text.IndexOf( ".epc" ) < 0)) ? combTargetFile.Text + ".arxml" : combTargetFile.Text;
            // Existence is checked on the completed name, so the overwrite question also covers
            // the appended-extension case. Only Yes continues.
            if (File.Exists(exportFile))
            {
                IMessage message = MessageForwarder.Submit(new AskOverwrite(exportFile));
                message.DefaultButton = DialogResultCode.No;
                DialogResultCode result = MessageForwarder.DisplayMessage(message);
                if (result != DialogResultCode.Yes)
                {
                    return;
                }

            }
            // The history entry is added before the extension is appended to the text, so it
            // stores the name exactly as entered.
            if (!combTargetFile.Items.Contains(combTargetFile.Text))
            {
                combTargetFile.Items.Insert(0, combTargetFile.Text);
            }

            if ((combTargetFile.Text.IndexOf( ".arxml" ) < 0) &&
                (combTargetFile.Text.IndexOf( ".xml" ) < 0) &&
                (combTargetFile.Text.IndexOf( ".epc" ) < 0))
            {
                combTargetFile.Text += ".arxml";
            }
            // Setting DialogResult before Close makes the caller's ShowDialog return OK.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // KeyPreview is on in the designer code, so F1 reaches the form even while a child
            // control has focus.
            if (e.KeyCode == Keys.F1)
            {
                btnHelp_Click(null, null);
            }
        }
    }
}
