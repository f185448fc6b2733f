/*
 * Edits the general part of one SenderReceiverInterfaceType. The first entry of the list given to
 * DataObjects is bound through a new binding source to the shared GeneralInformation control and
 * to the IsService check box. Its PropertyChanged events are passed on to whatever handler
 * DataChanged holds. Setting DataObjects is what starts the binding, and Dispose detaches the
 * handler from the last bound entity.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using CC = torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    internal class SenderReceiverInterfaceGeneral : UserControl, IPropertyUserControl
    {
        #region Private Members
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the list last given to DataObjects; only its first element is bound.
        /// </summary>
        private IList objectList;
        /// <summary>
        /// The entity currently bound, kept so its PropertyChanged handler can be removed when the
        /// control rebinds and when it is disposed.
        /// </summary>
        private SenderReceiverInterfaceType editableSenderReceiverType;
        private CC.CommonBindingSource generalBindingSource;
        private CC.GeneralInformation generalInformation;
        private CheckBox chkIsService;

        #region IPropertyUserControl Members

        /// <summary>
        /// A single delegate rather than an event, so assigning DataChanged replaces any earlier
        /// handler instead of adding one.
        /// </summary>
        private EventHandler dataChanged;

        /// <summary>
        /// <b>Internal</b><br/>
        /// The SenderReceiverInterfaceGeneral Property Object
        /// </summary>
        /// <value></value>
        public IList DataObjects
        {
            get
            {
                return this.objectList;
            }
            set
            {
                // A null list is ignored, so the earlier list and binding stay in place.
                if (null == value)
                {
                    return;
                }

                this.objectList = value;
                this.BindToDataSources();
            }
        }

        /// <summary>
        /// <b>Internal</b><br/>
        /// Tells, if all inputs are valid
        /// </summary>
        public bool IsValid
        {
            get
            {
                return generalInformation.IsValid;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance supports multi edit.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance supports multi edit; otherwise, <c>false</c>.
        /// </value>
        public bool SupportsMultiEdit
        {
            get
            {
                // Matches BindToDataSources, which binds only the first object of the list.
                return false;
            }
        }

        /// <summary>
        /// <b>Internal</b><br/>
        /// Is raised, whenever one of the controlled objects is changed.
        /// </summary>
        public EventHandler DataChanged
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

        #endregion

        #endregion

        /// <summary>
        /// <b>Public</b><br/>
        /// Constructor
        /// </summary>
        public SenderReceiverInterfaceGeneral()
        {
            this.InitializeComponent();
        }

        private void BindToDataSources()
        {
            // The handler is detached from the earlier entity before the field is overwritten,
            // because after that the old entity can no longer be reached from here.
            if (null != this.editableSenderReceiverType)
            {
                this.editableSenderReceiverType.PropertyChanged -= EditableSenderReceiverInterfaceValue_PropertyChanged;
            }
            this.editableSenderReceiverType = (this.objectList[0] as SenderReceiverInterfaceType);

            // If the first object is not a SenderReceiverInterfaceType, the field is now null and
            // the controls keep the binding source from the previous call.
            if (null == this.editableSenderReceiverType)
            {
                return;
            }

            // Each bind builds a fresh binding source, and its data source is set between
            // BeginInit and EndInit.
            this.generalBindingSource = new CC.CommonBindingSource();
            ((ISupportInitialize)this.generalBindingSource).BeginInit();
            this.generalBindingSource.DataSource = this.editableSenderReceiverType;
            ((ISupportInitialize)this.generalBindingSource).EndInit();
            this.generalInformation.BindingControls(this.generalBindingSource);
            // Clearing first avoids a second binding on Checked, which WinForms rejects with an
            // exception.
            this.chkIsService.DataBindings.Clear();
            // With OnPropertyChanged, each click is written to IsService at once rather than when
            // the check box loses focus.
            this.chkIsService.DataBindings.Add(new Binding("Checked", this.generalBindingSource, "IsService", true, DataSourceUpdateMode.OnPropertyChanged));
            // This handler is added on every bind; it is removed from the earlier entity first, so
            // only the current entity raises DataChanged.
            this.editableSenderReceiverType.PropertyChanged += EditableSenderReceiverInterfaceValue_PropertyChanged;
        }

        private void EditableSenderReceiverInterfaceValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The field is read when the event fires, so a handler assigned after binding is still
            // used; with no handler set, the change is ignored.
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }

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
            // Removing the handler drops the entity's reference to this control that its
            // PropertyChanged event holds.
            if (disposing && (this.editableSenderReceiverType != null))
            {
                this.editableSenderReceiverType.PropertyChanged -= EditableSenderReceiverInterfaceValue_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each ApplyResources call loads that control's layout and text from the resources under
        /// its name, and "$this" does the same for this control; layout stays suspended until all
        /// children are set and added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SenderReceiverInterfaceGeneral));
            this.chkIsService = new CheckBox();
            this.generalInformation = new CC.GeneralInformation();
            this.SuspendLayout();
            // 
            // chkIsService
            // 
            resources.ApplyResources(this.chkIsService, "chkIsService");
            this.chkIsService.Name = "chkIsService";
            this.chkIsService.UseVisualStyleBackColor = true;
            // 
            // generalInformation
            // 
            resources.ApplyResources(this.generalInformation, "generalInformation");
            this.generalInformation.DataObjects = null;
            this.generalInformation.Name = "generalInformation";
            // 
            // SenderReceiverInterfaceGeneral
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.chkIsService);
            this.Controls.Add(this.generalInformation);
            this.Name = "SenderReceiverInterfaceGeneral";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
