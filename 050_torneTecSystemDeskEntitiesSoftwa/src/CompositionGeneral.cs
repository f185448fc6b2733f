using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Represents a control for displaying and modifying general data of a compound.
    /// </summary>
    partial class CompositionGeneral : UserControl, IPropertyUserControl
    {
        #region Fields
        /// <summary>
        /// The list assigned through DataObjects. Only its first element is bound.
        /// </summary>
        private System.Collections.IList objectList;  // list with editable software component
        private CompositionType editableCompositionType; // the edited software component

        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.CommonBindingSource generalBindingSource; // binding src. for the general information

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the CompositionGeneral class.
        /// </summary>
        public CompositionGeneral()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Event handling

        /// <summary>
        /// Gets or sets the data changed event handler.
        /// </summary>
        /// <value>The data changed event handler.</value>
        private EventHandler dataChanged;
        public EventHandler DataChanged
        {
            get { return this.dataChanged; }
            set { this.dataChanged = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Binds the controls on the user control to the data.
        /// </summary>
        private void BindToDataSources()
        {
            // The DataObjects setter calls this only with a non-empty list, so index 0 exists.
            this.editableCompositionType = this.objectList[0] as CompositionType;

            // Anything other than a CompositionType is left unbound, with no binding source and no
            // change forwarding.
            if (this.editableCompositionType == null)
            {
                return;
            }

            // A new binding source is created on every assignment of DataObjects.
            this.generalBindingSource = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.CommonBindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).BeginInit();
            // The data source is set between BeginInit and EndInit, so the source initialises once
            // with its final data.
            this.generalBindingSource.DataSource = editableCompositionType;
            ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).EndInit();

            if (generalBindingSource != null)
            {
                // The general information controls read and write the composition through this
                // binding source.
                this.generalInformation.BindingControls(this.generalBindingSource);
            }

            // Property edits on the composition are forwarded to DataChanged so the host learns of
            // them.
            editableCompositionType.PropertyChanged += EditableComposition_PropertyChanged;
        }

        /// <summary>
        /// Editables the artifact_ property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void EditableComposition_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Nothing is forwarded while no handler is set.
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }
        #endregion

        #region Interface implementation

        /// <summary>
        /// Gets or sets the data objects in this user control.
        /// </summary>
        /// <value>The data objects.</value>
        public System.Collections.IList DataObjects
        {
            get
            {
                return this.objectList;
            }
            set
            {
                // A null assignment keeps the previous list and bindings.
                if (value != null)
                {
                    this.objectList = value;

                    if (this.objectList != null && this.objectList.Count > 0)
                    {
                        this.BindToDataSources();
                    }
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the shown data is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get
            {
                // Valid means the composition reports no error text. This relies on a composition
                // having been bound by an earlier DataObjects assignment.
                return (string.IsNullOrEmpty(this.editableCompositionType.Error));
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance supports multi edit.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance supports multi edit; otherwise, <c>false</c>.
        /// </value>
        public bool SupportsMultiEdit
        {
            get { return true; }
        }
        #endregion
    }
}
