/*
 * General page for one composition part: shared general information plus a read-only text box
 * showing the name of the part's composition type. Setting DataObjects stores the list, passes it
 * to the GeneralInformation control and binds, taking only the first item as the CompositionPart.
 * Open_TypeDialog opens the type in a dialog through the container object's services, raises
 * DataChanged and refreshes the text box and its tooltip.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Summary description for CompositionPartGeneralControl.
    /// </summary>
    public class CompositionPartGeneralControl : System.Windows.Forms.UserControl, IPropertyUserControl
    {
        private List<object> objectList;
        private EventHandler dataChanged;
        /// <summary>
        /// Used only as an IServiceProvider to find the dialog manager.
        /// </summary>
        private object containerObject;

        private CompositionPart compositionPart;

        private CommonBindingSource generalBindingSource;
        private CommonBindingSource typeBindingSource;

        private System.ComponentModel.IContainer components;
        private GeneralInformation compositionPartGeneralInformation;
        private Label typeLabel;
        private TextBox typeButtonEdit;
        private DefaultToolTipController defaultToolTipController1;
        private ToolTip toolTip1;

        public CompositionPartGeneralControl()
        {
            InitializeComponent();
        }

        #region IPropertyUserControl Member

        public System.Collections.IList DataObjects
        {
            get
            {
                return this.objectList;
            }
            set
            {
                // A null value keeps the previous list.
                if (value != null)
                {
                    // Only a List<object> is accepted; any other IList becomes null,
                    // GeneralInformation then gets null and BindToDataSources returns without
                    // binding.
                    this.objectList = value as List<object>;
                    this.compositionPartGeneralInformation.DataObjects = this.objectList;
                    this.BindToDataSources();
                }
            }
        }

        public System.EventHandler DataChanged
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

        public object ContainerObject
        {
            set
            {
                containerObject = value;
            }
        }

        /// <summary>
        /// Valid when the part reports no error text, empty or null. Needs compositionPart set by
        /// an earlier bind.
        /// </summary>
        public bool IsValid
        {
            get { return string.IsNullOrEmpty(((System.ComponentModel.IDataErrorInfo)this.compositionPart).Error); }
        }

        /// <summary>
        /// Only the first data object is ever edited.
        /// </summary>
        public bool SupportsMultiEdit
        {
            get { return false; }
        }

        #endregion

        private void BindToDataSources()
        {
            if (this.objectList == null)
            {
                return;
            }

            // An empty list throws here. A first entry that is not a CompositionPart leaves
            // compositionPart null, and the tooltip is then not set.
            this.compositionPart = this.objectList[0] as CompositionPart;

            BindToControls();
            // The tooltip is only set when the part has a composition type.
            if (this.compositionPart != null && this.compositionPart.CompositionEntityType != null)
                toolTip1.SetToolTip(typeButtonEdit, compositionPart.CompositionEntityType.NameGui);
        }

        private void BindToControls()
        {
            if (this.compositionPart == null)
            {
                return;
            }

            // A new binding source is made on every bind. Earlier sources are not released, and
            // each pass replaces the Text binding of typeButtonEdit.
            this.generalBindingSource = new CommonBindingSource();
            this.generalBindingSource.BeginInit();
            this.generalBindingSource.DataSource = this.compositionPart;
            this.generalBindingSource.EndInit();
            this.compositionPartGeneralInformation.BindingControls(generalBindingSource);

            //Type Control
            this.typeBindingSource = new CommonBindingSource();
            // The second binding source shows the composition type, not the part, so the text box
            // follows the type's NameGui.
            this.typeBindingSource.BeginInit();
            this.typeBindingSource.DataSource = this.compositionPart.CompositionEntityType;
            this.typeBindingSource.EndInit();
            // Adding a second binding for Text would throw, so the old binding is removed first.
            this.typeButtonEdit.DataBindings.Clear();
            this.typeButtonEdit.DataBindings.Add(new Binding("Text", typeBindingSource, "NameGui", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        #region open dialogs
        /// <summary>
        /// Returns without a dialog when there is no service provider or no type. DataChanged is
        /// raised, with null sender and arguments, only after the dialog manager was found and
        /// shown the type.
        /// </summary>
        private void Open_InterfaceTypeDialog(CompositionType type)
        {
            System.IServiceProvider serviceProv = containerObject as System.IServiceProvider;
            if (serviceProv == null)
            {
                return;
            }
            if (type == null)
            {
                return;
            }

            torneTec.SystemDesk.Components.IDialogManager diaManager = serviceProv.GetService(typeof(torneTec.SystemDesk.Components.IDialogManager)) as torneTec.SystemDesk.Components.IDialogManager;
            if (diaManager != null)
            {
                List<object> objects = new List<object>(1);
                objects.Add(type);
                diaManager.ShowDialog(objects);

                if (this.dataChanged != null)
                {
                    this.dataChanged(null, null);
                }
            }
        }

        private void Open_TypeDialog(object sender, ButtonPressedEventArgs e)
        {
            if ((this.compositionPart == null) || (this.compositionPart.CompositionEntityType == null))
                return;

            this.Open_InterfaceTypeDialog(compositionPart.CompositionEntityType);
            // Refreshes the text and tooltip after the dialog, so a name changed there shows up
            // right away.
            this.typeButtonEdit.Text = compositionPart.CompositionEntityType.NameGui;
            toolTip1.SetToolTip(typeButtonEdit, compositionPart.CompositionEntityType.NameGui);
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.compositionPartGeneralInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.typeLabel = new System.Windows.Forms.Label();
            this.typeButtonEdit = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // compositionPartGeneralInformation
            // 
            this.compositionPartGeneralInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.compositionPartGeneralInformation.DataObjects = null;
            this.compositionPartGeneralInformation.Location = new System.Drawing.Point(3, 3);
            this.compositionPartGeneralInformation.Margin = new System.Windows.Forms.Padding(0);
            this.compositionPartGeneralInformation.Name = "compositionPartGeneralInformation";
            this.compositionPartGeneralInformation.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.compositionPartGeneralInformation.Size = new System.Drawing.Size(495, 125);
            this.compositionPartGeneralInformation.TabIndex = 0;
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(3, 134);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(34, 13);
            this.typeLabel.TabIndex = 9;
            this.typeLabel.Text = "Type:";
            // 
            // typeButtonEdit
            // 
            this.typeButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.typeButtonEdit.Location = new System.Drawing.Point(82, 131);
            this.typeButtonEdit.Name = "typeButtonEdit";
            this.typeButtonEdit.ReadOnly = true;
            this.typeButtonEdit.Size = new System.Drawing.Size(403, 20);
            this.typeButtonEdit.TabIndex = 0;
            // 
            // CompositionPartGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.typeButtonEdit);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.compositionPartGeneralInformation);
            this.Name = "CompositionPartGeneralControl";
            this.Size = new System.Drawing.Size(498, 325);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
