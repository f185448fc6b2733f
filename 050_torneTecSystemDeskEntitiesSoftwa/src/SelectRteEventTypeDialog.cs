/*
 * Lets the user pick which kind of RTE event to create from a drop-down whose entries depend on
 * the GuiTypes value passed to the constructor. The constructor builds the controls, stores the
 * mode, and then fills the list in SetDatabinding, which needs both to be done first. After the
 * dialog closes, the caller reads SelectedItem, which turns the drop-down's index straight into an
 * EventTypes value. For that to work, each list is a leading run of that enum in the same order.
 * Cancel only sets DialogResult, and Help opens one fixed help section.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

    #endregion

    /// <summary>
    /// A dialog to select a dialog to create a new <see cref="RteEvent" />
    /// </summary>
    public class SelectRteEventTypeDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.GenericDialog
    {
        /// <summary>
        /// Holds the last help context created by OnButtonHelpClicked; it is replaced on every Help
        /// click.
        /// </summary>
        private IHelpContext helpContext;
        /// <summary>
        /// Set once by the constructor and read only by SetDatabinding to choose which entries the
        /// drop-down gets.
        /// </summary>
        private GuiTypes guiType;
        private System.ComponentModel.IContainer components;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownSelectEvent;

        /// <summary>
        /// Chooses how many of the EventTypes entries are listed: ShowAllEvents lists all eight,
        /// ShowAllButTiming the first seven, and
        /// ShowOnlyAsynchrServer_DataReceived_DataSendCompleted the first three.
        /// </summary>
        public enum GuiTypes
	    {
            /// <summary>
            /// Show all RteEventTypes (DataReceived, DataSendCompleted, ModeSwitch, Timing ...)
            /// </summary>
            ShowAllEvents,
            /// <summary>
            /// Show only RteEventTypes for asynchronous server and ServerCallPoints
            /// </summary>
            ShowOnlyAsynchrServer_DataReceived_DataSendCompleted,
            /// <summary>
            /// Show all RteEventTypes including ModeSwitchedAckEvent but not the TimingEvent
            /// </summary>
            ShowAllButTiming,
        }
        
        /// <summary>
        /// The kinds of <see cref="RteEvent" />s that can be selected
        /// </summary>
        public enum EventTypes
        {
            /// <summary>
            /// The order of these members must match the order of the drop-down entries, because
            /// SelectedItem casts the selected index directly; for example, index 3 becomes
            /// ModeSwitch and index 7 becomes Timing.
            /// </summary>
            AsynchronousServerCallReturns,
            DataReceived,
            DataSendCompleted,
            ModeSwitch,
            ModeSwitchedAckEvent,
            DataReceiveError,
            OperationInvoked,
            Timing,
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectRteEventTypeDialog" /> class.
        /// </summary>
        /// <param name="type">Type to show on the dialog, <see cref="GuiTypes"/> for more details.</param>
        public SelectRteEventTypeDialog(GuiTypes type)
        {
            // InitializeComponent must come first because it creates dropDownSelectEvent. guiType
            // must be stored before SetDatabinding, because that method switches on it.
            this.InitializeComponent();
            this.guiType = type;
            this.SetDatabinding();
            // Applied after InitializeComponent, so these sizes override the designer's client
            // size; the dialog opens 450 pixels wide and can shrink to 350.
            this.MinimumSize = new System.Drawing.Size(350, 150);
            this.Size = new System.Drawing.Size(450, 150);
        }

        /// <summary>
        /// Gets the selected item.
        /// </summary>
        /// <value>one of <see cref="EventTypes" /></value>
        public EventTypes SelectedItem
        {
            get
            {
                // No lookup is done; the zero-based index is the enum value. With an empty list
                // the index stays at the designer's -1, which matches no named member.
                return (EventTypes)this.dropDownSelectEvent.SelectedIndex;
            }
        }

        /// <summary>
        /// Sets databinding of the menu items to the entity wrappers.
        /// </summary>
        private void SetDatabinding()
        {
            // Each case clears the list first, so designer-time items are never kept; an unknown
            // GuiTypes value adds nothing and leaves the list empty.
            switch (this.guiType)
            {
                case GuiTypes.ShowAllButTiming:
                    this.dropDownSelectEvent.Items.Clear();
                    // Seven entries, indices 0 to 6, matching EventTypes up to OperationInvoked.
                    // Timing (7) is left out, so it can never be returned in this mode. The
                    // ModeSwitchedAckEvent caption comes from BaseElement.GetElementTypeName
                    // rather than the resource class.
                    this.dropDownSelectEvent.AddRange(new object[]
                    {
                        EntitiesSoftwareSystemsPresentationResources.AsynchronousServerCallReturns,
                        EntitiesSoftwareSystemsPresentationResources.DataReceived,
                        EntitiesSoftwareSystemsPresentationResources.DataSendCompleted,
                        EntitiesSoftwareSystemsPresentationResources.ModeSwitch,
                        BaseElement.GetElementTypeName(typeof(ModeSwitchedAckEvent)),
                        EntitiesSoftwareSystemsPresentationResources.DataReceiveError,
                        EntitiesSoftwareSystemsPresentationResources.OperationInvoked
                    });
                    break;

                case GuiTypes.ShowAllEvents:
                    this.dropDownSelectEvent.Items.Clear();
                    // All eight entries, so every EventTypes value from 0 to 7 can be selected.
                    this.dropDownSelectEvent.AddRange(new object[]
                    {
                        EntitiesSoftwareSystemsPresentationResources.AsynchronousServerCallReturns,
                        EntitiesSoftwareSystemsPresentationResources.DataReceived,
                        EntitiesSoftwareSystemsPresentationResources.DataSendCompleted,
                        EntitiesSoftwareSystemsPresentationResources.ModeSwitch,
                        BaseElement.GetElementTypeName(typeof(ModeSwitchedAckEvent)),
                        EntitiesSoftwareSystemsPresentationResources.DataReceiveError,                        
                        EntitiesSoftwareSystemsPresentationResources.OperationInvoked,
                        EntitiesSoftwareSystemsPresentationResources.Timing
                    });
                    break;

                case GuiTypes.ShowOnlyAsynchrServer_DataReceived_DataSendCompleted:
                    this.dropDownSelectEvent.Items.Clear();
                    // Only indices 0 to 2, which map to AsynchronousServerCallReturns,
                    // DataReceived and DataSendCompleted.
                    this.dropDownSelectEvent.AddRange(new object[]
                    {
                        EntitiesSoftwareSystemsPresentationResources.AsynchronousServerCallReturns,
                        EntitiesSoftwareSystemsPresentationResources.DataReceived,
                        EntitiesSoftwareSystemsPresentationResources.DataSendCompleted
                    });
                    break;
	            default:
		            break;
            }

            // Preselects the first entry, so that accepting without touching the list returns
            // AsynchronousServerCallReturns; the guard skips this when no case added anything.
            if (this.dropDownSelectEvent.Items.Count > 0)
            {
                this.dropDownSelectEvent.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Gets called if the cancel button was clicked.
        /// </summary>
        /// <param name="sender">button which raised the event</param>
        /// <param name="e">event arguments</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Only sets the result, without calling the base handler.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Gets called if the help button was clicked.
        /// </summary>
        /// <param name="sender">button which raised the event</param>
        /// <param name="e">event arguments</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int contextID = 101; // Help context ID for FibexProjects
            int chapterKeywordId = 730; // Help context ID for RTE Events
            int sectionNumber = 662;   // Help context section number for RTE Event type Selector dialog

            // Uses the fixed section 662 whatever the dialog state; when CreateHelpContext returns
            // null, nothing is shown.
            this.helpContext = HelpManager.CreateHelpContext(contextID, chapterKeywordId, sectionNumber);
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        #region Designer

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

            base.Dispose(disposing);
        }

        /// <summary>
        /// The label is a local variable, not a field, because nothing reads it later. The
        /// drop-down uses DisableTextEditor, so only listed entries can be chosen. SelectedIndex
        /// starts at -1 until SetDatabinding picks an entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.dropDownSelectEvent = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(442, 86);
            // 
            // panelContents
            // 
            this.panelContents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.panelContents.Controls.Add(this.dropDownSelectEvent);
            this.panelContents.Controls.Add(labelBaseControl1);
            this.panelContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContents.Size = new System.Drawing.Size(442, 86);
            // 
            // labelBaseControl1
            // 
            labelBaseControl1.AccessibleName = "dsLabel";
            labelBaseControl1.Location = new System.Drawing.Point(6, 16);
            labelBaseControl1.Name = "labelBaseControl1";
            labelBaseControl1.Size = new System.Drawing.Size(85, 13);
            labelBaseControl1.TabIndex = 0;
            labelBaseControl1.Text = "&RTE event type:";
            // 
            // dropDownSelectEvent
            // 
            this.dropDownSelectEvent.AccessibleName = "dsDropDown";
            this.dropDownSelectEvent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dropDownSelectEvent.AutoSize = false;
            this.dropDownSelectEvent.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownSelectEvent.Location = new System.Drawing.Point(6, 35);
            this.dropDownSelectEvent.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownSelectEvent.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownSelectEvent.Name = "dropDownSelectEvent";
            this.dropDownSelectEvent.ReadOnly = false;
            this.dropDownSelectEvent.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownSelectEvent.SelectedIndex = -1;
            this.dropDownSelectEvent.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownSelectEvent.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownSelectEvent.Size = new System.Drawing.Size(428, 20);
            this.dropDownSelectEvent.TabIndex = 1;
            // 
            // SelectRteEventTypeDialog
            // 
            this.ButtonStripContentState = torneTec.SystemDesk.DialogFoundation.DialogBase.ButtonStripContent.OkCancelHelp;
            this.ClientSize = new System.Drawing.Size(442, 121);
            this.MinimumSize = new System.Drawing.Size(350, 150);
            this.Name = "SelectRteEventTypeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select RTE Event Type";
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.panelContents.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
