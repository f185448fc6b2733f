/*
 * Provides a Windows Forms tab dialog for editing an RTE event, with a general page that hosts
 * RteEventGeneral and a mode-dependencies page that hosts ModeDisablingDependencies. The base hook
 * overrides hand the same data objects and change handler to both child controls. Apply writes the
 * mode-dependency entries before running the base apply. Reading HelpKey first re-tags both pages
 * to match the concrete event type, and the dialog counts as valid only when both child controls
 * are valid.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	internal class RTEEventsDialog : PropertiesBaseControlRteEvent
	{
        #region Fields

        System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructors

        public RTEEventsDialog()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        #region Private Methods

        /// <summary>
        /// Tests the editable entity against each event type in turn, and the first match sets both
        /// page tags. If no type matches, the tags keep their earlier values, which start as 550
        /// and 551 from InitializeComponent.
        /// </summary>
        private void AssignContextID()
        {
            if (this.editableEntity is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceivedEvent)
            {
                this.pageGeneral.Tag = "552";
                this.pageModeDependencies.Tag = "553";
            }
            else if (this.editableEntity is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEvent)
            {
                this.pageGeneral.Tag = "554";
                this.pageModeDependencies.Tag = "555";
            }
            else if (this.editableEntity is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEvent)
            {
                this.pageGeneral.Tag = "558";
                this.pageModeDependencies.Tag = "559";
            }
            else if (this.editableEntity is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEvent)
            {
                this.pageGeneral.Tag = "560";
                this.pageModeDependencies.Tag = "561";
            }
            else if (this.editableEntity is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEvent)
            {
                this.pageGeneral.Tag = "556";
                this.pageModeDependencies.Tag = "557"; 
            }
            else if (this.editableEntity is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent)
            {
                this.pageGeneral.Tag = "562";
                this.pageModeDependencies.Tag = "563";
            }

        }
        #endregion Private Methods

        #region Protected Methods
        /// <summary>
        /// Bind all RTE event output specific controls
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            if (this.editableEntity != null)
            {
                // Routes entity property changes to Editable_PropertyChanged. With no entity set,
                // nothing is subscribed.
                this.editableEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Editable_PropertyChanged);
            }
        }

        protected override void AdditionalDataChanged(System.EventHandler value)
        {
            // Both pages share one handler, so edits on either page report through the same
            // callback.
            this.rteEventGeneral.DataChanged = value;
            this.modeDisablingDependencies.DataChanged = value;
        }

        protected override void AdditionalDataObjects(System.Collections.IList value)
        {
            // Both pages receive the same list, so they edit the same objects.
            this.rteEventGeneral.DataObjects = value;
            this.modeDisablingDependencies.DataObjects = value;
        }

        /// <summary>
        /// Apply all user entrys
        /// </summary>
        public override void Apply()
        {
            this.modeDisablingDependencies.Apply(); // must be before base.Apply(), because it apply the user entrys to the EditableEntity
            base.Apply();
        }
        #endregion Protected Methods

        #region Properties
        /// <summary>
        /// Gets a more detailed context number for all RTE event element specific help pages.
        /// </summary>
        public override torneTec.SystemDesk.Core.IHelpContext HelpKey
        {
            get
            {
                // The tags are reassigned on every read, so they follow the current entity's type
                // even if the entity has changed since the last read.
                this.AssignContextID();
                return base.HelpKey;
            }
        }
        public override bool IsValid
        {
            get
            {
                // Both pages must pass. If the general page fails, the mode-dependency check is
                // not evaluated.
                return ((this.rteEventGeneral.IsValid && this.modeDisablingDependencies.IsValid));
            }
        }
        #endregion Properties

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only on an explicit dispose.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the tab control with two pages, each holding one child control, and applies
		/// localized resources while layout is suspended. Layout resumes afterwards without forcing
		/// an immediate pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RTEEventsDialog));
			this.tabRTEEventsDialog = new System.Windows.Forms.TabControl();
			this.pageGeneral = new System.Windows.Forms.TabPage();
			this.pageModeDependencies = new System.Windows.Forms.TabPage();
			this.modeDisablingDependencies = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ModeDisablingDependencies();
			this.rteEventGeneral = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RteEventGeneral();
			this.tabRTEEventsDialog.SuspendLayout();
			this.pageGeneral.SuspendLayout();
			this.pageModeDependencies.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabRTEEventsDialog
			// 
			this.tabRTEEventsDialog.Controls.Add(this.pageGeneral);
			this.tabRTEEventsDialog.Controls.Add(this.pageModeDependencies);
			resources.ApplyResources(this.tabRTEEventsDialog, "tabRTEEventsDialog");
			this.tabRTEEventsDialog.Name = "tabRTEEventsDialog";
			this.tabRTEEventsDialog.SelectedIndex = 0;
			this.tabRTEEventsDialog.Tag = "730";
			// 
			// pageGeneral
			// 
			this.pageGeneral.Controls.Add(this.rteEventGeneral);
			resources.ApplyResources(this.pageGeneral, "pageGeneral");
			this.pageGeneral.Name = "pageGeneral";
			this.pageGeneral.Tag = "550";
			this.pageGeneral.UseVisualStyleBackColor = true;
			// 
			// pageModeDependencies
			// 
			this.pageModeDependencies.Controls.Add(this.modeDisablingDependencies);
			resources.ApplyResources(this.pageModeDependencies, "pageModeDependencies");
			this.pageModeDependencies.Name = "pageModeDependencies";
			this.pageModeDependencies.Tag = "551";
			this.pageModeDependencies.UseVisualStyleBackColor = true;
			// 
			// modeDisablingDependencies
			// 
			this.modeDisablingDependencies.DataChanged = null;
			this.modeDisablingDependencies.DataObjects = null;
			resources.ApplyResources(this.modeDisablingDependencies, "modeDisablingDependencies");
			this.modeDisablingDependencies.Name = "modeDisablingDependencies";
			// 
			// rteEventGeneral
			// 
			this.rteEventGeneral.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.rteEventGeneral.DataChanged = null;
			resources.ApplyResources(this.rteEventGeneral, "rteEventGeneral");
			this.rteEventGeneral.Name = "rteEventGeneral";
			// 
			// RTEEventsDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabRTEEventsDialog);
			this.Name = "RTEEventsDialog";
			this.Controls.SetChildIndex(this.tabRTEEventsDialog, 0);
			this.tabRTEEventsDialog.ResumeLayout(false);
			this.pageGeneral.ResumeLayout(false);
			this.pageModeDependencies.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion Methods

        #region Private Fileds
        private System.Windows.Forms.TabControl tabRTEEventsDialog;

        /// <summary>
        /// The Tag values of these pages are overwritten by AssignContextID.
        /// </summary>
        private System.Windows.Forms.TabPage pageGeneral;
        private System.Windows.Forms.TabPage pageModeDependencies;
        private RteEventGeneral rteEventGeneral;
        private ModeDisablingDependencies modeDisablingDependencies;
        #endregion Private Fileds

    }
}
