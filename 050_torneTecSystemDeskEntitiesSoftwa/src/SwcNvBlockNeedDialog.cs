/*
 * Lets the user edit an SwcNvBlockNeed in a tabbed properties dialog. Setting DataObject gets a
 * working element from the pool helper's OpenDialog, wraps it in an SwcNvBlockNeedEntityWrapper,
 * and InitDialog binds the General tab controls and fills the two port grids. Every handler below
 * reads editableEntity, entityCopy or iPool, so DataObject must be set before any button, grid or
 * picker event can run. Control edits flow through data bindings, and their change events call
 * ActivateApply. Apply calls iPool.ApplyDialog only when the wrapper reports valid, while Cancel
 * and a successful Accept call iPool.CancelDialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Dialog to edit SwcNvBlockNeed
    /// </summary>
    [EntityType(typeof(SwcNvBlockNeed))]
    public partial class SwcNvBlockNeedDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region private attributes
        /// <summary>
        /// Copy of selected element
        /// </summary>
        private BaseElement entityCopy;

        /// <summary>
        /// The Pool dialog helper.
        /// </summary>
        private IPoolDialogHelper iPool;

        /// <summary>
        /// Entity wrapper.
        /// </summary>
        private SwcNvBlockNeedEntityWrapper editableEntity;

        /// <summary>
        /// A dialog manager.
        /// </summary>
        private IDialogManager dialogManager;

        /// <summary>
        /// Holds the validation manager
        /// </summary>
        private IValidationManager validationManager;

        /// <summary>
        /// Holds the help context.
        /// </summary>
        private IHelpContext helpContext;

        #endregion

        /// <summary>
        /// Sets the dialog correctly.
        /// </summary>
        public SwcNvBlockNeedDialog()
        {
            // Starts as true, so IsValid reports valid until an Apply finds the wrapper invalid.
            isValid = true;
            InitializeComponent();
            // With this set to false, moving focus onto this form does not raise validation on the
            // control that loses focus.
            this.CausesValidation = false;

            // The items are the enum values themselves, not strings. The SelectedItem binding in
            // SetDataBinding therefore exchanges these values directly with the WritingPriority
            // property. The list order, starting with Medium, is the order the user sees.
            dropDownWritingPriority.AddRange(new object[] {
                NvBlockNeedsWritingPriorityEnum.Medium,
                NvBlockNeedsWritingPriorityEnum.High,
                NvBlockNeedsWritingPriorityEnum.Low  });

            // Same scheme as the writing priority list: enum items, in the order shown, bound
            // later through SelectedItem to the Reliability property.
            dropDownReliability.AddRange(new object[] {
                NvBlockNeedsReliabilityEnum.Medium,
                NvBlockNeedsReliabilityEnum.High,
                NvBlockNeedsReliabilityEnum.Low });

            // Replaces the UnSpecified placeholder tooltips set in InitializeComponent. This must
            // run after InitializeComponent, or the designer values would overwrite these.
            this.textButtonDefaultBlock.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.DefaultBlockRemoveToolTip;
            this.textButtonDefaultBlock.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.DefaultBlockSelectToolTip;

            this.textButtonMirrorBlock.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.MirrorBlockRemoveToolTip;
            this.textButtonMirrorBlock.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.MirrorBlockSelectToolTip;

            // Grid menu events are wired once, here in the constructor. Each grid's DataChanged
            // event is wired instead in InitCallBackPorts and InitServiceCallPorts.
            this.gridCallBackPorts.NewClicked += new EventHandler(this.OnNewCallBackPortClicked);
            this.gridCallBackPorts.DeleteClicked += new EventHandler(this.OnDeleteCallBackPortClicked);
            this.gridCallBackPorts.PropertiesClicked += new EventHandler(this.OnPropertiesCallBackPortClicked);

            this.gridServiceCallPorts.NewClicked += new EventHandler(this.OnNewServiceCallPortClicked);
            this.gridServiceCallPorts.DeleteClicked += new EventHandler(this.OnDeleteServiceCallPortClicked);
            this.gridServiceCallPorts.PropertiesClicked += new EventHandler(this.OnPropertiesServiceCallPortClicked);
        }

        /// <summary>
        /// Holds a value that specifies if the value is valid or not.
        /// </summary>
        private bool isValid;

        /// <summary>
        /// Set the object to be displayed by the dialog.
        /// </summary>
        public override object DataObject
        {
            // Only an SwcNvBlockNeed is accepted. Any other value is ignored and leaves the dialog
            // uninitialised, with editableEntity and iPool still null.
            set
            {
                // This dialog displays BaseElement objects with context.
                if (value is SwcNvBlockNeed)
                {
                    // The pool must implement IPoolDialogHelper. Otherwise the as-cast yields null
                    // and the OpenDialog call below throws a NullReferenceException.
                    iPool = BaseElement.Pool as IPoolDialogHelper;

                    // From here on the dialog edits the object that OpenDialog returns, not the
                    // value that was passed in. The same iPool later gets ApplyDialog or
                    // CancelDialog from the button handlers.
                    entityCopy = iPool.OpenDialog(value as BaseElement,
                                                  null) as BaseElement;
                    // Must come after entityCopy is assigned, because InitDialog builds the
                    // wrapper from it.
                    InitDialog();

                }
            }
        }

        /// <summary>
        /// Inits this dialog.
        /// </summary>
        private void InitDialog()
        {
            // If entityCopy is not an SwcNvBlockNeed, the wrapper wraps null and SetDataBinding
            // then returns without binding anything.
            this.editableEntity = new SwcNvBlockNeedEntityWrapper(this.entityCopy as SwcNvBlockNeed);
            // The base dialog receives the wrapper, not the raw entity, so the base class logic
            // works on the same object as the bindings.
            base.DataObject = editableEntity;

            // The control bindings are set up before the port grids are filled. The grids take
            // their port lists from the same EditableEntity.
            this.SetDataBinding();

            this.InitCallBackPorts(this.editableEntity.EditableEntity.CallBackPorts);
            this.InitServiceCallPorts(this.editableEntity.EditableEntity.ServiceCallPorts);
        }

        /// <summary>
        /// Sets the data binding.
        /// </summary>
        private void SetDataBinding()
        {
            // Change the data source for the bindings
            if (this.editableEntity != null &&
                this.editableEntity.EditableEntity != null &&
                this.commonBindingSwcNvBlockNeed.DataSource != (object)this.editableEntity)
            {
                // Assigned only when the wrapper differs from the current source. Calling again
                // with the same wrapper therefore takes the else branch and returns before any
                // handlers are attached a second time.
                this.commonBindingSwcNvBlockNeed.DataSource = this.editableEntity;
            }
            else
            {
                // This early return is also taken when the wrapper or its entity is null, and then
                // nothing at all is bound.
                return;
            }

            // Pointing the error provider at the binding source lets it report errors for the
            // controls bound through that source.
            this.commonErrorProvider1.DataSource = this.commonBindingSwcNvBlockNeed;

            // Mirror and default blocks are not data-bound. Their text is filled by hand from the
            // block's Name through a NamedEntity cast. The text is set before TextChanged is
            // wired, so this first fill does not call ActivateApply.
            if (this.editableEntity.EditableEntity.MirrorBlock != null)
            {
                this.textButtonMirrorBlock.Text = (this.editableEntity.EditableEntity.MirrorBlock as NamedEntity).Name;
            }
            else
            {
                this.textButtonMirrorBlock.Text = string.Empty;
            }
            // Later text changes, made by the picker and remove handlers below, are what enable
            // Apply for the mirror block.
            this.textButtonMirrorBlock.TextChanged += new EventHandler(this.ActivateApply);

            if (this.editableEntity.EditableEntity.DefaultBlock != null)
            {
                this.textButtonDefaultBlock.Text = (this.editableEntity.EditableEntity.DefaultBlock as NamedEntity).Name;
            }
            else
            {
                this.textButtonDefaultBlock.Text = string.Empty;
            }
            this.textButtonDefaultBlock.TextChanged += new EventHandler(this.ActivateApply);

            // Each Count == 0 guard adds a control's binding and change handler only once.
            // Formatting is on and updates are written back OnPropertyChanged, so each edit
            // reaches the source immediately. The handler is attached after the binding pushes the
            // first value, so loading does not enable Apply.
            if (this.numericUIntNvBlocks.DataBindings.Count == 0)
            {
                this.numericUIntNvBlocks.DataBindings.Add("Text", this.commonBindingSwcNvBlockNeed, "NumberNvBlocks", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numericUIntNvBlocks.TextChanged += new EventHandler(ActivateApply);
            }

            if (this.numericUIntBlockSize.DataBindings.Count == 0)
            {
                this.numericUIntBlockSize.DataBindings.Add("Text", this.commonBindingSwcNvBlockNeed, "BlockSize", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numericUIntBlockSize.TextChanged += new EventHandler(ActivateApply);
            }

            if (this.numericUIntNumberOfDataSets.DataBindings.Count == 0)
            {
                // This control binds to EditableEntity directly rather than to
                // commonBindingSwcNvBlockNeed. Its NumberDataSets value therefore bypasses both
                // the wrapper and the error provider. The designer makes it read-only, with a
                // range from 1 to 255.
                this.numericUIntNumberOfDataSets.DataBindings.Add("Text", this.editableEntity.EditableEntity, "NumberDataSets", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numericUIntNumberOfDataSets.TextChanged += new EventHandler(ActivateApply);
            }

            if (this.numericUIntWritingFrequency.DataBindings.Count == 0)
            {
                // The designer allows 0 up to 4294967295 here, which is the full range of an
                // unsigned 32-bit value.
                this.numericUIntWritingFrequency.DataBindings.Add("Text", this.commonBindingSwcNvBlockNeed, "WritingFrequency", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numericUIntWritingFrequency.TextChanged += new EventHandler(ActivateApply);
            }

            if (this.dropDownWritingPriority.DataBindings.Count == 0)
            {
                // Binds SelectedItem, so WritingPriority must hold one of the enum items added in
                // the constructor. Selection changes enable Apply.
                this.dropDownWritingPriority.DataBindings.Add("SelectedItem", this.commonBindingSwcNvBlockNeed, "WritingPriority", true, DataSourceUpdateMode.OnPropertyChanged);
                this.dropDownWritingPriority.SelectedIndexChanged += new EventHandler(ActivateApply);
            }

            if (this.dropDownReliability.DataBindings.Count == 0)
            {
                this.dropDownReliability.DataBindings.Add("SelectedItem", this.commonBindingSwcNvBlockNeed, "Reliability", true, DataSourceUpdateMode.OnPropertyChanged);
                this.dropDownReliability.SelectedIndexChanged += new EventHandler(ActivateApply);
            }

            if (this.checkRestoreAtStart.DataBindings.Count == 0)
            {
                // The check boxes bind Checked and signal changes through CheckStateChanged. The
                // same pattern repeats for the next three flags.
                this.checkRestoreAtStart.DataBindings.Add("Checked", this.commonBindingSwcNvBlockNeed, "RestoreAtStart", true, DataSourceUpdateMode.OnPropertyChanged);
                this.checkRestoreAtStart.CheckStateChanged += new EventHandler(ActivateApply);
            }

            if (this.checkResistantToSw.DataBindings.Count == 0)
            {
                this.checkResistantToSw.DataBindings.Add("Checked", this.commonBindingSwcNvBlockNeed, "ResistantToChangedSw", true, DataSourceUpdateMode.OnPropertyChanged);
                this.checkResistantToSw.CheckStateChanged += new EventHandler(ActivateApply);
            }

            if (this.checkReadonly.DataBindings.Count == 0)
            {
                this.checkReadonly.DataBindings.Add("Checked", this.commonBindingSwcNvBlockNeed, "IsReadonly", true, DataSourceUpdateMode.OnPropertyChanged);
                this.checkReadonly.CheckStateChanged += new EventHandler(ActivateApply);
            }

            if (this.checkWriteOnlyOnce.DataBindings.Count == 0)
            {
                this.checkWriteOnlyOnce.DataBindings.Add("Checked", this.commonBindingSwcNvBlockNeed, "WriteOnlyOnce", true, DataSourceUpdateMode.OnPropertyChanged);
                this.checkWriteOnlyOnce.CheckStateChanged += new EventHandler(ActivateApply);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the data oin this dialog is valid.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // Returns the result of the most recent Apply, not a fresh check. Edits made after
                // an Apply are not reflected until Apply runs again.
                return this.isValid;
            }
        }

        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        /// <value>The dialog manager.</value>
        public IDialogManager DialogManager
        {
            get
            {
                return this.dialogManager;
            }

            set
            {
                // ShowSubDialog depends on this value. If it is never set, port sub-dialogs are
                // skipped and report Cancel.
                this.dialogManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the validation manager.
        /// </summary>
        /// <value>The validation manager.</value>
        public IValidationManager ValidationManager
        {
            get
            {
                return this.validationManager;
            }

            set
            {
                this.validationManager = value;
            }
        }

        #region CallBackPort

        /// <summary>
        /// Inits the call back ports.
        /// </summary>
        /// <param name="entityList">The entity list.</param>
        private void InitCallBackPorts(IEntityList<RoleBasedProvidedPortAssignment> entityList)
        {
            // A DataChanged event from the grid counts as an edit and enables Apply.
            this.gridCallBackPorts.DataChanged += new EventHandler(this.ActivateApply);

            // The grid binds to a freshly built list of wrappers, not to the entity list itself.
            // Adding or removing ports therefore always goes through the entity methods, followed
            // by a rebuild of this list.
            this.commonBindingCallBackPorts.DataSource = this.GetCallBackPorts(entityList);
        }

        /// <summary>
        /// Called when [new call back port clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnNewCallBackPortClicked(object sender, EventArgs e)
        {
            // The ElementCheckResult is used directly as an if condition, so it converts to bool.
            // A port is added only when that value is true.
            ElementCheckResult checkResult = this.editableEntity.EditableEntity.CheckAddNewCallBackPorts();
            RoleBasedProvidedPortAssignment newItem = null;
            if (this.editableEntity != null)
            {
                if (checkResult)
                {
                    newItem = this.editableEntity.EditableEntity.AddNewCallBackPorts();
                }

                // The list is rebuilt before the sub-dialog opens, so the grid already shows the
                // new port.
                this.commonBindingCallBackPorts.DataSource =
                    this.GetCallBackPorts(this.editableEntity.EditableEntity.CallBackPorts);

                // newItem stays null when the check refused the add, and then no sub-dialog is
                // shown.
                if (newItem != null)
                {
                    // Show the properties of the new port
                    this.ShowSubDialog(newItem);
                }

                // Runs after the sub-dialog closes, so any interface or role changes made there
                // appear in the grid.
                this.gridCallBackPorts.View.RefreshData();

                this.InitCallBackPorts(this.editableEntity.EditableEntity.CallBackPorts);
            }
        }

        /// <summary>
        /// Called when [delete call back port clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDeleteCallBackPortClicked(object sender, EventArgs e)
        {
            // Deletion happens only when exactly one row is selected. With zero or several rows
            // nothing is removed, but the list is still rebuilt below.
            if (this.gridCallBackPorts.View.SelectedRowsCount == 1)
            {
                // The grid index is used directly on the entity's CallBackPorts list. This works
                // because GetCallBackPorts builds one wrapper per port in the same order. For
                // example, the third row gives index 2, which is CallBackPorts[2].
                RoleBasedProvidedPortAssignment selItem =
                    this.editableEntity.EditableEntity.CallBackPorts[this.gridCallBackPorts.SelectedDataSourceIndex];

                // The entity must approve the removal, and a refused check leaves the port in
                // place.
                ElementCheckResult checkResult = this.editableEntity.EditableEntity.CheckRemoveCallBackPorts(selItem);
                if (checkResult)
                {
                    this.editableEntity.EditableEntity.RemoveCallBackPorts(selItem);
                }
            }

            this.commonBindingCallBackPorts.DataSource =
                this.GetCallBackPorts(this.editableEntity.EditableEntity.CallBackPorts);

            this.gridCallBackPorts.View.RefreshData();
        }

        /// <summary>
        /// Called when [properties call back port clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnPropertiesCallBackPortClicked(object sender, EventArgs e)
        {
            // Like delete, this acts only on a single selected row, mapping it by index into
            // CallBackPorts.
            if (this.gridCallBackPorts.View.SelectedRowsCount == 1)
            {
                RoleBasedProvidedPortAssignment selItem =
                    this.editableEntity.EditableEntity.CallBackPorts[this.gridCallBackPorts.SelectedDataSourceIndex];
                if (selItem != null)
                {
                    this.ShowSubDialog(selItem);
                }
            }

            this.gridCallBackPorts.View.RefreshData();

            // Rebuilds the grid list, so a port whose properties changed in the sub-dialog is
            // shown from fresh data.
            this.InitCallBackPorts(this.editableEntity.EditableEntity.CallBackPorts);
        }

        /// <summary>
        /// Gets the call back ports.
        /// </summary>
        /// <param name="entityList">The entity list.</param>
        /// <returns>IList object.</returns>
        private IList<RoleBasedPortAssignmentWrapper> GetCallBackPorts(IEntityList<RoleBasedProvidedPortAssignment> entityList)
        {
            // The entity list is copied into a List so that ConvertAll can run. The result keeps
            // both the order and the count, which the index-based lookups in the handlers rely on.
            // An empty list gives an empty result.
            List<RoleBasedProvidedPortAssignment> entityListBack = new List<RoleBasedProvidedPortAssignment>(entityList);

            Converter<RoleBasedProvidedPortAssignment, RoleBasedPortAssignmentWrapper> conv =
                    delegate(RoleBasedProvidedPortAssignment entityElement)
                    {
                        // Each provided-port assignment is cast to the shared
                        // RoleBasedPortAssignment base type. This lets both grids use the same
                        // wrapper type.
                        return new RoleBasedPortAssignmentWrapper((RoleBasedPortAssignment)entityElement);
                    };

            return entityListBack.ConvertAll<RoleBasedPortAssignmentWrapper>(conv);
        }

        #endregion

        #region ServiceCallPort

        /// <summary>
        /// Inits the service call ports.
        /// </summary>
        /// <param name="entityList">The entity list.</param>
        private void InitServiceCallPorts(IEntityList<RoleBasedRequiredPortAssignment> entityList)
        {
            // Works the same way as InitCallBackPorts, but for the service-call port grid and its
            // binding source.
            this.gridServiceCallPorts.DataChanged += new EventHandler(this.ActivateApply);

            this.commonBindingServiceCallPorts.DataSource = this.GetServiceCallPorts(entityList);
        }

        /// <summary>
        /// Called when [new service call port clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnNewServiceCallPortClicked(object sender, EventArgs e)
        {
            // Same add flow as for call-back ports: check, add if allowed, rebuild, open the
            // sub-dialog, then refresh. It works on ServiceCallPorts and
            // RoleBasedRequiredPortAssignment.
            ElementCheckResult checkResult = this.editableEntity.EditableEntity.CheckAddNewServiceCallPorts();
            RoleBasedRequiredPortAssignment newItem = null;
            if (this.editableEntity != null)
            {
                if (checkResult)
                {
                    newItem = this.editableEntity.EditableEntity.AddNewServiceCallPorts();
                }

                this.commonBindingServiceCallPorts.DataSource =
                    this.GetServiceCallPorts(this.editableEntity.EditableEntity.ServiceCallPorts);

                if (newItem != null)
                {
                    // Show the properties of the new port
                    this.ShowSubDialog(newItem);
                }

                this.gridServiceCallPorts.View.RefreshData();

                this.InitServiceCallPorts(this.editableEntity.EditableEntity.ServiceCallPorts);
            }
        }

        /// <summary>
        /// Called when [delete service call port clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDeleteServiceCallPortClicked(object sender, EventArgs e)
        {
            // Works on ServiceCallPorts, and the grid row index must line up with that list just
            // as it does for call-back ports.
            if (this.gridServiceCallPorts.View.SelectedRowsCount == 1)
            {
                RoleBasedRequiredPortAssignment selItem =
                    this.editableEntity.EditableEntity.ServiceCallPorts[this.gridServiceCallPorts.SelectedDataSourceIndex];

                ElementCheckResult checkResult = this.editableEntity.EditableEntity.CheckRemoveServiceCallPorts(selItem);
                if (checkResult)
                {
                    this.editableEntity.EditableEntity.RemoveServiceCallPorts(selItem);
                }
            }

            this.commonBindingServiceCallPorts.DataSource =
                this.GetServiceCallPorts(this.editableEntity.EditableEntity.ServiceCallPorts);

            this.gridServiceCallPorts.View.RefreshData();
        }

        /// <summary>
        /// Called when [properties service call port clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnPropertiesServiceCallPortClicked(object sender, EventArgs e)
        {
            // Opens the sub-dialog for the single selected service-call port, then rebuilds the
            // grid list whether or not a dialog was shown.
            if (this.gridServiceCallPorts.View.SelectedRowsCount == 1)
            {
                RoleBasedRequiredPortAssignment selItem =
                    this.editableEntity.EditableEntity.ServiceCallPorts[this.gridServiceCallPorts.SelectedDataSourceIndex];
                if (selItem != null)
                {
                    this.ShowSubDialog(selItem);
                }
            }

            this.gridServiceCallPorts.View.RefreshData();

            this.InitServiceCallPorts(this.editableEntity.EditableEntity.ServiceCallPorts);
        }

        /// <summary>
        /// Gets the service call ports.
        /// </summary>
        /// <param name="entityList">The entity list.</param>
        /// <returns>IList object.</returns>
        private IList<RoleBasedPortAssignmentWrapper> GetServiceCallPorts(IEntityList<RoleBasedRequiredPortAssignment> entityList)
        {
            // Builds the service-call port list the same way GetCallBackPorts does, keeping order
            // and count so row indices still match ServiceCallPorts.
            List<RoleBasedRequiredPortAssignment> entityListBack = new List<RoleBasedRequiredPortAssignment>(entityList);

            Converter<RoleBasedRequiredPortAssignment, RoleBasedPortAssignmentWrapper> conv =
                    delegate(RoleBasedRequiredPortAssignment entityElement)
                    {
                        return new RoleBasedPortAssignmentWrapper((RoleBasedPortAssignment)entityElement);
                    };

            return entityListBack.ConvertAll<RoleBasedPortAssignmentWrapper>(conv);
        }

        #endregion

        /// <summary>
        /// Shows the sub dialog.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>DialogResult object.</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a DialogManager nothing is shown and Cancel is returned. The port handlers
            // ignore this result either way.
            if (this.DialogManager != null)
            {
                // Passes this dialog as the owner of the sub-dialog.
                return this.dialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Called when cancel button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool helper is told about the cancel before the base handler runs.
            this.iPool.CancelDialog();

            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Called when accept button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <returns>true if closed correctly.</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base handler runs first. CancelDialog is called only when the base handler
            // reports success, so a false result leaves the pool helper untouched.
            bool dialogResult = base.OnButtonAcceptClicked(sender, e);

            if (dialogResult)
            {
                this.iPool.CancelDialog();
            }

            return dialogResult;
        }

        /// <summary>
        /// Called when apply button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // When the wrapper is invalid, isValid is set to false and the base apply handler
            // still runs. ApplyDialog is not called, and the Apply button is not disabled.
            if (!this.editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                // This step runs only for a valid wrapper.
                this.iPool.ApplyDialog();

                // Apply stays disabled until the next ActivateApply call, which comes from one of
                // the change events wired in SetDataBinding or the grid handlers.
                this.ButtonApply.Enabled = false;

                // The caption is refreshed from the wrapper after applying.
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                // Runs in finally, so the cursor is restored even when ApplyDialog throws. The
                // exception itself still propagates to the caller.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Called when help button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The help context is built from three numbers. mapID is fixed, and the selected tab
            // picks chapID and secID. For example, the Call Back Ports tab gives 101, 730 and 622.
            // Any tab not listed here gives 101, 130 and 361.
            int mapID = 101;
            int chapID = 730;
            int secID = 0;

            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                secID = 620; // General
            }
            else if (this.tabControlInternal.SelectedTab == this.tabCallBackPort)
            {
                secID = 622; // CallBackPort
            }
            else if (this.tabControlInternal.SelectedTab == this.tabServiceCallPort)
            {
                secID = 621; // ServiceCallPort
            }
            else
            {
                chapID = 130; // ADVANCED/ Shortnames
                secID = 361; // Advanced tab page
            }

            this.helpContext = HelpManager.CreateHelpContext(
                mapID,
                chapID,
                secID);

            // CreateHelpContext may return null, and in that case no help is shown.
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        /// <summary>
        /// Lets the user pick the mirror block from the PerInstanceMemorySections of the entity's
        /// owner, with the current mirror block passed in as the preselection.
        /// </summary>
        private void OnMirrorBlockButtonClick()
        {
            PerInstanceMemorySelectionDialog selectedBlock = null;
            // The owner must be an InternalBehaviourEntity, or the as-cast yields null and reading
            // its sections throws.
            IEntityList<PerInstanceMemory> perinstmemList =
                (this.entityCopy.Owner as InternalBehaviourEntity).PerInstanceMemorySections;


            if (this.editableEntity.EditableEntity.MirrorBlock != null)
            {
                selectedBlock = new PerInstanceMemorySelectionDialog(
                    (IList<PerInstanceMemory>)perinstmemList,
                    this.editableEntity.EditableEntity.MirrorBlock);
            }
            else
            {
                selectedBlock = new PerInstanceMemorySelectionDialog((IList<PerInstanceMemory>)perinstmemList, null);
            }

            selectedBlock.StartPosition = FormStartPosition.CenterParent;
            try
            {
                // The mirror block changes only on OK with a node selected. Cancel, or OK with no
                // node, leaves both the block and the text as they were.
                if (selectedBlock.ShowDialog() == DialogResult.OK &&
                    selectedBlock.SelectedNode != null)
                {
                    // A node whose Tag is null sets MirrorBlock to null and clears the text below.
                    this.editableEntity.EditableEntity.MirrorBlock = (selectedBlock.SelectedNode.Tag as PerInstanceMemory);
                    if (selectedBlock.SelectedNode.Tag != null)
                    {
                       // MirrorBlock itself is not data-bound. Setting this text raises
                       // TextChanged, which SetDataBinding wired to ActivateApply, and that is how
                       // picking a block enables Apply.
                       this.textButtonMirrorBlock.Text = (selectedBlock.SelectedNode.Tag as PerInstanceMemory).Name;
                    }
                    else 
                    {
                        this.textButtonMirrorBlock.Text = string.Empty;
                    }
                }
            }
            finally
            {
                // The picker is a modal form, so it is disposed in finally whatever the outcome.
                selectedBlock.Dispose();
            }
        }

        private void OnRemoveMirrorBlockButtonClick()
        {
            // Clearing the text goes through the same TextChanged path that enables Apply.
            this.editableEntity.EditableEntity.MirrorBlock = null;
            this.textButtonMirrorBlock.Text = string.Empty;
        }

        /// <summary>
        /// Offers both the shared and the per-instance calibration parameters of the owning
        /// InternalBehaviourEntity, with the current default block passed in as the preselection.
        /// </summary>
        private void OnDefaultBlockButtonCklick() 
        {
            CalprmElementsSelectionDialog selectedBlock = null;
            IList<IBCalibrationParameter> sharedICP = 
                (this.entityCopy.Owner as InternalBehaviourEntity).SharedCalibrationParameters;
            IList<IBCalibrationParameter> instanceICP =
                (this.entityCopy.Owner as InternalBehaviourEntity).PerInstanceCalibrationParameters;

            if (this.editableEntity.EditableEntity.DefaultBlock != null)
            {
                selectedBlock = new CalprmElementsSelectionDialog(sharedICP, instanceICP, 
                    this.editableEntity.EditableEntity.DefaultBlock);
            }
            else
            {
                selectedBlock = new CalprmElementsSelectionDialog(sharedICP, instanceICP, null);
            }

            selectedBlock.StartPosition = FormStartPosition.CenterParent;
            try
            {
                if (selectedBlock.ShowDialog() == DialogResult.OK &&
                    selectedBlock.SelectedNode != null)
                {
                    // Unlike the mirror block, the default block is set through the wrapper's
                    // DefaultBlock property. The displayed text comes from the wrapper's
                    // DefaultBlockTargetName rather than from a Name.
                    this.editableEntity.DefaultBlock = (selectedBlock.SelectedNode.Tag as IBCalibrationParameter);
                    this.textButtonDefaultBlock.Text = this.editableEntity.DefaultBlockTargetName;
                }
            }
            finally
            {
                selectedBlock.Dispose();
            }
        }

        private void OnRemoveDefaultBlockButtonCklick()
        {
            // Cleared through the wrapper as well, which matches how the picker sets it.
            this.editableEntity.DefaultBlock = null;
            this.textButtonDefaultBlock.Text = string.Empty;
        }
    }
}
