/*
 * Edits the general properties of one or more assembly connections. Setting DataObjects binds the
 * first item, when it is an AssemblyConnection, to the embedded GeneralInformation control, which
 * also receives the whole list. Property changes on that connection are passed on to the
 * DataChanged handler, and validity comes from GeneralInformation.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    internal partial class AssemblyConnectorGeneral : UserControl, IPropertyUserControl
    {
        /// <summary>
        /// List being edited. A null assignment is ignored, so the previous list stays; an empty
        /// list is stored but not bound.
        /// </summary>
        private IList objectList;
        private AssemblyConnection editableAssemblyConnection;

        BindingSource generalBindingSource;
        private EventHandler dataChanged;

        public AssemblyConnectorGeneral()
        {
            InitializeComponent();
        }

        public EventHandler DataChanged
        {
            get { return dataChanged; }
            set { dataChanged = value; }
        }

        private void BindToDataSources()
        {
            // Only the first item drives the binding. If it is not an AssemblyConnection, the
            // method returns before anything is bound or subscribed.
            editableAssemblyConnection = objectList[0] as AssemblyConnection;
            if (editableAssemblyConnection == null) return;

            generalBindingSource = new BindingSource();
            ((ISupportInitialize)(generalBindingSource)).BeginInit();

            generalBindingSource.DataSource = editableAssemblyConnection;
            ((ISupportInitialize)(generalBindingSource)).EndInit();

            // The whole list, not just the first item, goes to GeneralInformation, which matches
            // SupportsMultiEdit returning true.
            generalInformation.DataObjects = objectList;
            generalInformation.BindingControls(generalBindingSource);

            editableAssemblyConnection.PropertyChanged += new PropertyChangedEventHandler(EditableAssemblyConnection_PropertyChanged);
        }

        private void EditableAssemblyConnection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passes on the original sender and arguments unchanged; nothing happens when no
            // DataChanged handler was set.
            if (dataChanged != null)
                dataChanged(sender, e);
        }

        public IList DataObjects
        {
            get { return objectList; }
            set
            {
                if (value != null)
                {
                    objectList = value;
                    if ((objectList != null) && (objectList.Count > 0))
                    {
                        BindToDataSources();
                    }
                }
            }
        }

        public Boolean IsValid
        {
            get { return generalInformation.IsValid; }
        }

        public Boolean SupportsMultiEdit
        {
            get { return true; }
        }
    }
}
