using System;
using System.ComponentModel;
using System.Collections;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Represents the base user control for Wait Point RTE event property pages.
    /// </summary>
    internal class WaitPointRteEvents : PropertiesBaseControlTriggers
    {
        /// <summary>
        /// Builds the wait point page around a single RunnableTriggers control.
        /// </summary>
        public WaitPointRteEvents()
            : base()
        {
            InitializeComponent();            
        }

        #region MethodOverride

        /// <summary>
        /// Sets container object instance.
        /// <param name="value">Value indicating the entity container.</param>
        /// </summary>
        protected override void AdditionalContainerObjects(object value)
        {
            if (value != null)
            {
                // Null is ignored, so the inner control keeps whatever container it had before.
                this.waitPointRteEvent.ContainerObject = value;
            }
        }

        /// <summary>
        /// Sets the data changed event handler.
        /// <param name="value">Data change event instance.</param>
        /// </summary>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            if (value != null)
            {
                this.waitPointRteEvent.DataChanged = value;
            }
        }

        /// <summary>
        /// Class set the WaitPointRteEvents based on TriggerEventsGui.
        /// <param name="value">List entity instance.</param>
        /// </summary>
        protected override void AdditionalDataObjects(IList value)
        {
            if (value != null)
            {
                // ShallowCopyOfChilds runs on the trigger event list before the inner control gets
                // its data; editableEntity must already be set.
                editableEntity.TriggerEventsGui.ShallowCopyOfChilds();
                this.waitPointRteEvent.DataObjects = value;
            }
        }                
        
        /// <summary>
        /// Returns the Help Key assigned to the currently used Edit Control.
        /// </summary>
        public override IHelpContext HelpKey
        {
            get
            {
                // 668 sets this page apart from the RTE event dialog, which uses 667.
                return HelpManager.CreateHelpContext(101, 730, 668);
            }
        }

        /// <summary>
        /// Checks whether all the property pages are valid.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                bool valid = true;
                // Validity comes only from the inner trigger control; the base class is not asked.
                valid = this.waitPointRteEvent.IsValid;
                return valid;
            }
        }

        #endregion

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Panel control for housing waitPointRteEvent.</summary>
        private DevExpress.XtraEditors.PanelControl pnlWaitPointRteEvents;

        /// <summary><see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RunnableTriggers"/> object.</summary>
        private RunnableTriggers waitPointRteEvent;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; if false, only unmanaged.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing &&(components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitPointRteEvents));
            this.pnlWaitPointRteEvents = new DevExpress.XtraEditors.PanelControl();
            this.waitPointRteEvent = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RunnableTriggers();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWaitPointRteEvents)).BeginInit();
            this.pnlWaitPointRteEvents.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWaitPointRteEvents
            // 
            resources.ApplyResources(this.pnlWaitPointRteEvents, "pnlWaitPointRteEvents");
            this.pnlWaitPointRteEvents.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlWaitPointRteEvents.Controls.Add(this.waitPointRteEvent);
            this.pnlWaitPointRteEvents.Name = "pnlWaitPointRteEvents";
            // 
            // waitPointRteEvent
            // 
            this.waitPointRteEvent.ContainerObject = null;
            this.waitPointRteEvent.DataChanged = null;
            this.waitPointRteEvent.DataObjects = null;
            resources.ApplyResources(this.waitPointRteEvent, "waitPointRteEvent");
            this.waitPointRteEvent.Name = "waitPointRteEvent";
            // 
            // WaitPointRteEvents
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlWaitPointRteEvents);
            this.Name = "WaitPointRteEvents";
            this.Controls.SetChildIndex(this.pnlWaitPointRteEvents, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlWaitPointRteEvents)).EndInit();
            this.pnlWaitPointRteEvents.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
