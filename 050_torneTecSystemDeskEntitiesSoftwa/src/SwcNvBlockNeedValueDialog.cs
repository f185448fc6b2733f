/*
 * Edits one SwcNvBlockNeedValue in a tabbed property dialog. Setting DataObject asks the pool for
 * a working copy and wraps it. The general-tab controls are then bound to that wrapper, and the
 * call-back and service-call port grids are filled from the entity's port lists. Each bound
 * control and grid routes its change events to ActivateApply so that Apply becomes available.
 * After every new, delete or properties action, the port grids get a freshly built wrapper list,
 * and sub-dialogs open through the DialogManager. Apply checks the wrapper and then calls the
 * pool, while Cancel and a successful Accept end the pool session, so DataObject must be set
 * before any button handler runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Summary description for SwcNvBlockNeedDialog.
	/// </summary>
	[EntityType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.SwcNvBlockNeedValue))]
    public class SwcNvBlockNeedValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
	{
        /// <summary>
        /// Working copy returned by the pool when DataObject is set. Its Owner supplies the
        /// per-instance memory sections and calibration parameters offered by the mirror and
        /// default block selection dialogs. It stays null until an SwcNvBlockNeedValue arrives.
        /// </summary>
        private BaseElement entityCopy = null;

	    /// <summary>
	    /// Pool helper captured in the DataObject setter. The cancel, accept and apply handlers
	    /// call it without a null check, so they depend on DataObject having been set first.
	    /// </summary>
	    private IPoolDialogHelper iPool;


        /// <summary>
        /// Wrapper over entityCopy that the general-tab bindings target. Its EditableEntity gives
        /// the underlying value, with its port lists, add/remove checks and writeability checks.
        /// </summary>
        private SwcNvBlockNeedValueEntityWrapper editableEntity;

	    /// <summary>
	    /// Only OnButtonApplyClicked changes this flag: it becomes false when the wrapper reports
	    /// invalid data and true once an apply goes ahead.
	    /// </summary>
	    private bool isValid;

        /// <summary>
        /// Holds the help context created by the most recent help click; each click replaces it.
        /// </summary>
        private IHelpContext helpContext;

        /// <summary>
        /// Designer container that the binding sources, the inner numeric editor and the error
        /// provider are registered with; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor of the class <c>SwcNvBlockNeedValueDialog</c>
        /// </summary>
        public SwcNvBlockNeedValueDialog()
        {
            // The dialog reports itself valid until an apply finds otherwise.
            isValid = true;

            // Must come first, because every following line touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            // With this off on the form, focus moving onto the form does not raise validation on
            // the control being left.
            CausesValidation = false;
            // The items are the enum values themselves, in High, Medium, Low order; the
            // SelectedItem binding in SetDataBinding matches the entity's WritingPriority against
            // these objects.
            dropDownWritingPriority.AddRange(new object[] {
                                                              NvBlockNeedsWritingPriorityEnum.High,
                                                              NvBlockNeedsWritingPriorityEnum.Medium,
                                                              NvBlockNeedsWritingPriorityEnum.Low});

            // Same scheme as the priority list, matched against the entity's Reliability.
            dropDownReliability.AddRange(new object[] {
                                                          NvBlockNeedsReliabilityEnum.High,
                                                          NvBlockNeedsReliabilityEnum.Medium,
                                                          NvBlockNeedsReliabilityEnum.Low});

            // InitializeComponent leaves these tooltips at the UnSpecified resource, so the real
            // texts are assigned afterwards.
            textButtonDefaultBlock.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.DefaultBlockRemoveToolTip;
            textButtonDefaultBlock.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.DefaultBlockSelectToolTip;
            textButtonMirrorBlock.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.MirrorBlockRemoveToolTip;
            textButtonMirrorBlock.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.MirrorBlockSelectToolTip;
            
            // The grid events are subscribed once, here; each handler rebuilds its grid's data
            // source from the entity when it finishes.
            gridCallBackPorts.NewClicked += OnNewCallBackPortClicked;
            gridCallBackPorts.DeleteClicked += OnDeleteCallBackPortClicked;
            gridCallBackPorts.PropertiesClicked += OnPropertiesCallBackPortClicked;
            gridServiceCallPorts.NewClicked += OnNewServiceCallPortClicked;
            gridServiceCallPorts.DeleteClicked += OnDeleteServiceCallPortClicked;
            gridServiceCallPorts.PropertiesClicked += OnPropertiesServiceCallPortClicked;
        }


        /// <summary>
        /// Sets the data object
        /// </summary>
        public override object DataObject
        {
            set
            {
                //check if object to show is NvBlockNeed
                if (value is SwcNvBlockNeedValue)
                {
                    // The pool must implement IPoolDialogHelper. Otherwise iPool is null and the
                    // OpenDialog call on the next line throws.
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    //return the to be edit entity with changes so far or a copy of the to be edit entity
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    // Any object that is not an SwcNvBlockNeedValue is ignored and leaves the
                    // dialog's earlier state untouched.
                    InitDialog();
                }
            }
        }

        /// <summary>
        /// Initializes the dialog 
        /// </summary>
        private void InitDialog()
        {
            // The pooled copy is converted into its wrapper. If the copy is not an
            // SwcNvBlockNeedValue, the as-cast yields null before the conversion.
            editableEntity = (SwcNvBlockNeedValueEntityWrapper)(entityCopy as SwcNvBlockNeedValue);
            // The base dialog receives the wrapper, not the raw copy, so the base and the bindings
            // below work on the same object.
            base.DataObject = editableEntity;

            //Databinding
            SetDataBinding();
            // The port lists load after the general bindings. Each Init call also hooks the grid's
            // DataChanged to ActivateApply.
            InitCallBackPorts(editableEntity.EditableEntity.CallBackPorts);
            InitServiceCallPorts(editableEntity.EditableEntity.ServiceCallPorts);
        }

	    /// <summary>
	    /// Binds the general tab to editableEntity. It returns early when there is no entity, or
	    /// when the binding source already points at this wrapper, so a repeated call with the same
	    /// wrapper changes nothing. Each control binding is added only while the control has none,
	    /// because WinForms rejects a second binding to the same control property.
	    /// </summary>
	    private void SetDataBinding()
	    {
            if (editableEntity != null && editableEntity.EditableEntity != null && (commonBindingSwcNvBlockNeed.DataSource != editableEntity))
            {
                commonBindingSwcNvBlockNeed.DataSource = editableEntity;
            }
            else
            {
                return;
            }

            //Binding for errorprovider
            commonErrorProvider1.DataSource = commonBindingSwcNvBlockNeed;

            // Mirror and default block are shown by name, set by hand rather than bound; a missing
            // block shows an empty box.
            if(editableEntity.EditableEntity.MirrorBlock != null)
            {
                textButtonMirrorBlock.Text = editableEntity.EditableEntity.MirrorBlock.Name;
            }
            else
            {
                textButtonMirrorBlock.Text = string.Empty;
            }

            // This handler is attached after the initial text is assigned, so loading the entity
            // does not itself enable Apply.
            textButtonMirrorBlock.TextChanged += base.ActivateApply;

            if (editableEntity.EditableEntity.DefaultBlock != null)
            {
                textButtonDefaultBlock.Text = editableEntity.EditableEntity.DefaultBlock.Name;
            }
            else
            {
                textButtonDefaultBlock.Text = string.Empty;
            }

            textButtonDefaultBlock.TextChanged += base.ActivateApply;


            // Every binding here turns formatting on and uses OnPropertyChanged, so the entity
            // gets the value as soon as the control property changes, not only when validation
            // runs.
            if (numericUIntNvBlocks.DataBindings.Count == 0)
            {
                this.numericUIntNvBlocks.DataBindings.Add("Text", commonBindingSwcNvBlockNeed, "NumberNvBlocks", true, DataSourceUpdateMode.OnPropertyChanged);
                numericUIntNvBlocks.TextChanged += base.ActivateApply;
            }

            if (numericUIntBlockSize.DataBindings.Count == 0)
            {
                this.numericUIntBlockSize.DataBindings.Add("Text", commonBindingSwcNvBlockNeed, "BlockSize", true, DataSourceUpdateMode.OnPropertyChanged);
                numericUIntBlockSize.TextChanged += base.ActivateApply;
            }

            if (numericUIntNumberOfDataSets.DataBindings.Count == 0)
            {
                // This one binds to EditableEntity directly instead of going through the binding
                // source the other controls use.
                this.numericUIntNumberOfDataSets.DataBindings.Add("Text", editableEntity.EditableEntity, "NumberDataSets", true, DataSourceUpdateMode.OnPropertyChanged);
                numericUIntNumberOfDataSets.TextChanged += base.ActivateApply;
            }

            if (numericUIntWritingFrequency.DataBindings.Count == 0)
            {
                this.numericUIntWritingFrequency.DataBindings.Add("Text", commonBindingSwcNvBlockNeed, "WritingFrequency", true, DataSourceUpdateMode.OnPropertyChanged);
                numericUIntWritingFrequency.TextChanged += base.ActivateApply;
            }

            if (dropDownWritingPriority.DataBindings.Count == 0)
            {
                // SelectedItem is bound, so the entity value must equal one of the enum items
                // added in the constructor to appear selected.
                this.dropDownWritingPriority.DataBindings.Add("SelectedItem", commonBindingSwcNvBlockNeed, "WritingPriority", true, DataSourceUpdateMode.OnPropertyChanged);
                // Drop-downs and check boxes report edits through DataChanged rather than
                // TextChanged.
                dropDownWritingPriority.DataChanged += base.ActivateApply;
            }

            if (dropDownReliability.DataBindings.Count == 0)
            {
                this.dropDownReliability.DataBindings.Add("SelectedItem", commonBindingSwcNvBlockNeed, "Reliability", true, DataSourceUpdateMode.OnPropertyChanged);
                dropDownReliability.DataChanged += base.ActivateApply;
            }

            if (checkRestoreAtStart.DataBindings.Count == 0)
            {
                this.checkRestoreAtStart.DataBindings.Add("Checked", commonBindingSwcNvBlockNeed, "RestoreAtStart", true, DataSourceUpdateMode.OnPropertyChanged);
                checkRestoreAtStart.DataChanged += base.ActivateApply;
            }

            if (checkResistantToSw.DataBindings.Count == 0)
            {
                this.checkResistantToSw.DataBindings.Add("Checked", commonBindingSwcNvBlockNeed, "ResistantToChangedSw", true, DataSourceUpdateMode.OnPropertyChanged);
                checkResistantToSw.DataChanged += base.ActivateApply;
            }

            if (checkReadonly.DataBindings.Count == 0)
            {
                this.checkReadonly.DataBindings.Add("Checked", commonBindingSwcNvBlockNeed, "IsReadonly", true, DataSourceUpdateMode.OnPropertyChanged);
                checkReadonly.DataChanged += base.ActivateApply;
            }

            if (checkWriteOnlyOnce.DataBindings.Count == 0)
            {
                this.checkWriteOnlyOnce.DataBindings.Add("Checked", commonBindingSwcNvBlockNeed, "WriteOnlyOnce", true, DataSourceUpdateMode.OnPropertyChanged);
                checkWriteOnlyOnce.DataChanged += base.ActivateApply;
            }
	    }

        /// <summary>
        /// Update the library link status
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            // Each control's editability follows the matching Check...Writeable result on the
            // entity. Text buttons and check boxes are disabled, numeric and drop-down fields are
            // made read-only, and the grids switch to read-only state. The base update runs last.
            textButtonMirrorBlock.Enabled = editableEntity.EditableEntity.CheckIsMirrorBlockWriteable();
            textButtonDefaultBlock.Enabled = editableEntity.EditableEntity.CheckIsDefaultBlockWriteable();
            numericUIntBlockSize.ReadOnly = !editableEntity.EditableEntity.CheckIsNumberDataSetsWriteable();
            numericUIntNvBlocks.ReadOnly = !editableEntity.EditableEntity.CheckIsNumberDataSetsWriteable();
            numericUIntWritingFrequency.ReadOnly = !editableEntity.EditableEntity.CheckIsWritingFrequencyWriteable();
            dropDownWritingPriority.ReadOnly = !editableEntity.EditableEntity.CheckIsWritingPriorityWriteable();
            dropDownReliability.ReadOnly = !editableEntity.EditableEntity.CheckIsReliabilityWriteable();
            checkRestoreAtStart.Enabled = editableEntity.EditableEntity.CheckIsRestoreAtStartWriteable();
            checkResistantToSw.Enabled = editableEntity.EditableEntity.CheckIsResistantToChangedSwWriteable();
            checkReadonly.Enabled = editableEntity.EditableEntity.CheckIsIsReadonlyWriteable();
            checkWriteOnlyOnce.Enabled = editableEntity.EditableEntity.CheckIsWriteOnlyOnceWriteable();
            gridServiceCallPorts.ReadOnlyState(!editableEntity.EditableEntity.CheckAreServiceCallPortsWriteable());
            gridCallBackPorts.ReadOnlyState(!editableEntity.EditableEntity.CheckAreCallBackPortsWriteable());

            base.UpdateLibraryLinkStatus();
        }

        /// <summary>
        /// Gets a value indicating if the data of the dialog are valid
        /// </summary>
        public override bool IsValid
        {
            // Returns whatever the last apply decided, and true before any apply.
            get { return isValid; }
        }

        /// <summary>
        /// ShowSubDialog uses this manager; when it is null, sub-dialogs are not shown and Cancel
        /// is returned.
        /// </summary>
        IDialogManager dialogManager;
        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        public torneTec.SystemDesk.Components.IDialogManager DialogManager
        {
            get { return dialogManager; }
            set { dialogManager = value; }
        }

        IValidationManager validationManager;
        /// <summary>
        /// Gets or sets the validation manager.
        /// </summary>
        public torneTec.SystemDesk.Components.IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        /// <summary>
        /// Replaces the call-back grid's data source with a newly built wrapper list. The handlers
        /// below call it again after an edit so that the grid shows the current entity state.
        /// </summary>
        private void InitCallBackPorts(IEntityList<RoleBasedProvidedPortAssignmentValue> entityList)
        {
            gridCallBackPorts.DataChanged += base.ActivateApply;
            commonBindingCallBackPorts.DataSource = GetCallBackPorts(entityList);
        }

        /// <summary>
        /// Adds a call-back port only if the entity's check allows it. The grid source is rebuilt
        /// before the sub-dialog opens so the new row is already listed. The sub-dialog opens only
        /// for a port that was actually added, and the refresh and re-init afterwards pick up
        /// anything the sub-dialog changed. Without an entity, nothing happens.
        /// </summary>
        private void OnNewCallBackPortClicked(object sender, System.EventArgs e)
        {
            ElementCheckResult entityCheckResult;
            RoleBasedProvidedPortAssignmentValue valueData = null;

            if (editableEntity != null)
            {
                entityCheckResult = editableEntity.EditableEntity.CheckAddNewCallBackPorts();

                // ElementCheckResult is used as a bool here. On a failing check, valueData stays
                // null, no port is added and no sub-dialog opens, yet the grid is still rebuilt.
                if (entityCheckResult)
                {
                    valueData = editableEntity.EditableEntity.AddNewCallBackPorts();
                }
                commonBindingCallBackPorts.DataSource = GetCallBackPorts(editableEntity.EditableEntity.CallBackPorts);

                if (valueData != null)
                {
                    ShowSubDialog(valueData);
                }

                gridCallBackPorts.View.RefreshData();
                InitCallBackPorts(editableEntity.EditableEntity.CallBackPorts);

            }
        }

        private void OnDeleteCallBackPortClicked(object sender, System.EventArgs e)
        {

            // Removal is attempted only with exactly one row selected; with none or several
            // selected, the list is just rebuilt.
            if (gridCallBackPorts.View.SelectedRowsCount == 1)
            {
                // The grid index selects from the entity list directly, which works because
                // GetCallBackPorts keeps the entity's order: with ports [a, b, c], selecting row 1
                // picks b.
                RoleBasedProvidedPortAssignmentValue value = editableEntity.EditableEntity.CallBackPorts[gridCallBackPorts.SelectedDataSourceIndex];
                ElementCheckResult entityCheckResult = editableEntity.EditableEntity.CheckRemoveCallBackPorts(value);

                // The entity can refuse the removal, in which case the port stays and the rebuilt
                // grid still shows it.
                if (entityCheckResult)
                {
                    editableEntity.EditableEntity.RemoveCallBackPorts(value);
                }
            }

            commonBindingCallBackPorts.DataSource = GetCallBackPorts(editableEntity.EditableEntity.CallBackPorts);
            gridCallBackPorts.View.RefreshData();
        }

        private void OnPropertiesCallBackPortClicked(object sender, System.EventArgs e)
        {
            // Properties act only on a single selected row; the sub-dialog result is not checked,
            // so the grid is refreshed and reloaded either way.
            if (gridCallBackPorts.View.SelectedRowsCount == 1)
            {
                RoleBasedProvidedPortAssignmentValue value = editableEntity.EditableEntity.CallBackPorts[gridCallBackPorts.SelectedDataSourceIndex];

                if (value != null)
                {
                    ShowSubDialog(value);
                }
            }

            gridCallBackPorts.View.RefreshData();
            InitCallBackPorts(editableEntity.EditableEntity.CallBackPorts);
        }

        /// <summary>
        /// Copies the entity list into a new List and converts each element to the wrapper type
        /// through the lambda's return type. The result is a snapshot in the same order, so later
        /// changes to the entity show only after this runs again.
        /// </summary>
        private IList<RoleBasedPortAssignmentValueWrapper> GetCallBackPorts(IEntityList<RoleBasedProvidedPortAssignmentValue> entityList)
        {
            List<RoleBasedProvidedPortAssignmentValue> srccollectionzz = new List<RoleBasedProvidedPortAssignmentValue>(entityList);

            return srccollectionzz.ConvertAll<RoleBasedPortAssignmentValueWrapper>(entityElement => entityElement);
        }

        /// <summary>
        /// Same role as InitCallBackPorts, for the service-call grid and the entity's
        /// ServiceCallPorts.
        /// </summary>
        private void InitServiceCallPorts(IEntityList<RoleBasedRequiredPortAssignmentValue> entityList)
        {
            gridServiceCallPorts.DataChanged += base.ActivateApply;
            commonBindingServiceCallPorts.DataSource = GetServiceCallPorts(entityList);
        }

        /// <summary>
        /// Mirrors the call-back add flow: check, add, rebuild the grid, open the sub-dialog only
        /// for a new port, then refresh and reload.
        /// </summary>
        private void OnNewServiceCallPortClicked(object sender, System.EventArgs e)
        {
            ElementCheckResult entityCheckResult;
            RoleBasedRequiredPortAssignmentValue valueData = null;

            if (editableEntity != null)
            {
                entityCheckResult = editableEntity.EditableEntity.CheckAddNewServiceCallPorts();

                if (entityCheckResult)
                {
                    valueData = editableEntity.EditableEntity.AddNewServiceCallPorts();
                }
                commonBindingServiceCallPorts.DataSource = GetServiceCallPorts(editableEntity.EditableEntity.ServiceCallPorts);

                if (valueData != null)
                {
                    ShowSubDialog(valueData);
                }

                gridServiceCallPorts.View.RefreshData();
                InitServiceCallPorts(editableEntity.EditableEntity.ServiceCallPorts);

            }
        }

        /// <summary>
        /// Deletes a single selected service-call port when the entity's check allows it; in every
        /// case the list is rebuilt afterwards.
        /// </summary>
        private void OnDeleteServiceCallPortClicked(object sender, System.EventArgs e)
        {

            if (gridServiceCallPorts.View.SelectedRowsCount == 1)
            {
                // Relies on the wrapper list from GetServiceCallPorts keeping ServiceCallPorts
                // order, so the grid row index matches the entity index.
                RoleBasedRequiredPortAssignmentValue value = editableEntity.EditableEntity.ServiceCallPorts[gridServiceCallPorts.SelectedDataSourceIndex];
                ElementCheckResult entityCheckResult = editableEntity.EditableEntity.CheckRemoveServiceCallPorts(value);

                if (entityCheckResult)
                {
                    editableEntity.EditableEntity.RemoveServiceCallPorts(value);
                }
            }

            commonBindingServiceCallPorts.DataSource = GetServiceCallPorts(editableEntity.EditableEntity.ServiceCallPorts);
            gridServiceCallPorts.View.RefreshData();
        }

        /// <summary>
        /// Opens the sub-dialog for a single selected service-call port and reloads the grid
        /// whatever the sub-dialog returns.
        /// </summary>
        private void OnPropertiesServiceCallPortClicked(object sender, System.EventArgs e)
        {
            if (gridServiceCallPorts.View.SelectedRowsCount == 1)
            {
                RoleBasedRequiredPortAssignmentValue value = editableEntity.EditableEntity.ServiceCallPorts[gridServiceCallPorts.SelectedDataSourceIndex];

                if (value != null)
                {
                    ShowSubDialog(value);
                }
            }

            gridServiceCallPorts.View.RefreshData();
            InitServiceCallPorts(editableEntity.EditableEntity.ServiceCallPorts);
        }

        /// <summary>
        /// Snapshot of ServiceCallPorts as wrappers in entity order, built the same way as
        /// GetCallBackPorts.
        /// </summary>
        private IList<RoleBasedPortAssignmentValueWrapper> GetServiceCallPorts(IEntityList<RoleBasedRequiredPortAssignmentValue> entityList)
        {
            List<RoleBasedRequiredPortAssignmentValue> srccollectionzz = new List<RoleBasedRequiredPortAssignmentValue>(entityList);

            return srccollectionzz.ConvertAll<RoleBasedPortAssignmentValueWrapper>(entityElement => entityElement);
        }

        /// <summary>
        /// Opens subordinate dialog.
        /// </summary>
        /// <param name="entity">Entity to open in subordinate dialog</param>
        /// <returns>The dialog result</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // The property and the field hold the same manager. Without one, no dialog appears and
            // Cancel comes back; the port handlers ignore this result.
            if (DialogManager != null)
            {
                return dialogManager.ShowDialog(entity, this);
            }

            return DialogResult.Cancel;
        }

        /// <summary>
        /// Handles a click of the cancel button.
        /// </summary>
        public override void OnButtonCancelClicked(object sender, System.EventArgs e)
        {
            // The pool is told to cancel before the base handler closes the dialog.
            iPool.CancelDialog();
            // close this dialog
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Handles a click of the ok button.
        /// </summary>
        public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
        {
            // The base handler decides whether the accept succeeds. The pool session is ended only
            // on true; on false, the working copy stays open so the user can keep editing.
            bool retValue = base.OnButtonAcceptClicked(sender, e);

            // do the job
            if (retValue)
            {
                iPool.CancelDialog();
            }
            return retValue;
        }

        /// <summary>
        /// Handles a click of the apply button.
        /// </summary>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // Invalid data marks the dialog invalid and runs the base apply, but never reaches the
            // pool.
            if (!editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                isValid = true;
                //set waiting cursor
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                // Apply is disabled and the caption refreshed from the wrapper only after the
                // pool's ApplyDialog returns without an exception; a later ActivateApply enables
                // the button again.
                iPool.ApplyDialog();
                ButtonApply.Enabled = false;
                Text = editableEntity.DialogCaption;
            }
            finally
            {
                //restore standard cursor
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
		/// Handles a click of the help button
		/// </summary>
        public override void OnButtonHelpClicked(object sender, System.EventArgs e)
		{
            // The map and topic ids stay fixed for the general, call-back and service-call tabs,
            // and only the position changes per tab. Any other selected tab switches to a
            // different topic and position.
            int mapId = 101;

            int topicId = 730;
            int moveTo = 0;

            if (tabControlInternal.SelectedTab == tabPageGeneral)
            {
                moveTo = 620;
            }
            else if (tabControlInternal.SelectedTab == tabCallBackPort)
            {
                moveTo = 622;
            }
            else if (tabControlInternal.SelectedTab == tabServiceCallPort)
            {
                moveTo = 621;
            }
            else
            {
                topicId = 130;
                moveTo = 361;
            }

            // CreateHelpContext may return null, in which case the click shows nothing.
            helpContext = HelpManager.CreateHelpContext(mapId, topicId, moveTo);

            if (helpContext != null)
            {
                helpContext.Show();
            }		
		}

        /// <summary>
        /// Handles a button click.
        /// </summary>
        private void OnMirrorBlockButtonClick()
        {
            // Offers the per-instance memory sections of the copy's owner, with the current mirror
            // block preselected when there is one. The owner must be an
            // InternalBehaviourEntityValue; otherwise the as-cast gives null and reading its
            // sections throws.
            PerInstanceMemorySelectionDialog perInstanceMemoryDialog = null;
            IEntityList<PerInstanceMemory> perInstanceMemorySections = (entityCopy.Owner as InternalBehaviourEntityValue).PerInstanceMemorySections;

            if (editableEntity.EditableEntity.MirrorBlock != null)
            {
                perInstanceMemoryDialog = new PerInstanceMemorySelectionDialog(perInstanceMemorySections, editableEntity.EditableEntity.MirrorBlock);
            }
            else
            {
                perInstanceMemoryDialog = new PerInstanceMemorySelectionDialog(perInstanceMemorySections, null);
            }

            perInstanceMemoryDialog.StartPosition = FormStartPosition.CenterParent;

            try
            {
                // Only an OK result with a selected node changes the block. The node Tag is read
                // with an as-cast, so a tag that is not a PerInstanceMemory clears the mirror
                // block and empties the text.
                if (perInstanceMemoryDialog.ShowDialog() == DialogResult.OK)
                {
                    if (perInstanceMemoryDialog.SelectedNode != null)
                    {
                        editableEntity.EditableEntity.MirrorBlock = (perInstanceMemoryDialog.SelectedNode.Tag) as PerInstanceMemory;
                        if (editableEntity.EditableEntity.MirrorBlock != null)
                        {
                            textButtonMirrorBlock.Text = editableEntity.EditableEntity.MirrorBlock.Name;
                        }
                        else
                        {
                            textButtonMirrorBlock.Text = string.Empty;
                        }
                    }
                }
            }
            finally
            {
                // The selection dialog is disposed whether or not it returned OK.
                perInstanceMemoryDialog.Dispose();
            }
        }

        /// <summary>
        /// Clears the mirror block; emptying the text raises TextChanged, which enables Apply
        /// through the handler attached in SetDataBinding.
        /// </summary>
        private void OnRemoveMirrorBlockButtonClick()
        {
            editableEntity.EditableEntity.MirrorBlock = null;

            textButtonMirrorBlock.Text = string.Empty;
        }

        /// <summary>
        /// Handles a button click.
        /// </summary>
        private void OnDefaultBlockButtonCklick()
        {
            // Offers the owner's shared and per-instance calibration parameters together. Unlike
            // the mirror block, the selection is written through the wrapper, and its
            // DefaultBlockTargetName provides the displayed text.
            CalprmElementValueSelectionDialog dialog = null;
            IList<IBCalibrationParameterValue> sharedCalibrationParameters = (entityCopy.Owner as InternalBehaviourEntityValue).SharedCalibrationParameters;
            IList<IBCalibrationParameterValue> perInstanceCalibrationParameters = (entityCopy.Owner as InternalBehaviourEntityValue).PerInstanceCalibrationParameters;

            if (editableEntity.EditableEntity.DefaultBlock != null)
            {
                dialog = new CalprmElementValueSelectionDialog(sharedCalibrationParameters, perInstanceCalibrationParameters, editableEntity.EditableEntity.DefaultBlock);
            }
            else
            {
                dialog = new CalprmElementValueSelectionDialog(sharedCalibrationParameters, perInstanceCalibrationParameters, null);
            }

            dialog.StartPosition = FormStartPosition.CenterParent;

            try
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (dialog.SelectedNode != null)
                    {
                        // A tag that is not an IBCalibrationParameterValue passes null to the
                        // wrapper.
                        editableEntity.DefaultBlock = dialog.SelectedNode.Tag as IBCalibrationParameterValue;
                        textButtonDefaultBlock.Text = editableEntity.DefaultBlockTargetName;
                    }
                }
            }
            finally
            {
                dialog.Dispose();
            }

        }

        /// <summary>
        /// Clears the default block through the wrapper, matching how OnDefaultBlockButtonCklick
        /// sets it.
        /// </summary>
        private void OnRemoveDefaultBlockButtonCklick()
        {
            editableEntity.DefaultBlock = null;

            textButtonDefaultBlock.Text = string.Empty;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing )
        {
            // Only a disposing call releases the container; the base dispose runs in both cases.
            if (disposing)
            {
                if(components != null)
                {
                components.Dispose();
            }
        }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.labelMirrorBlock = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelDefaultBlock = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelNumberOfDataSets = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelWritingFrequency = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelWritingPriority = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelReliability = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.checkRestoreAtStart = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.checkResistantToSw = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.checkReadonly = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.checkWriteOnlyOnce = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.dropDownWritingPriority = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.dropDownReliability = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.textButtonMirrorBlock = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.textButtonDefaultBlock = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.numericUIntWritingFrequency = new torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl();
            this.numericUIntNumberOfDataSets = new torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl();
            this.commonBindingSwcNvBlockNeed = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabServiceCallPort = new System.Windows.Forms.TabPage();
            this.gridServiceCallPorts = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingServiceCallPorts = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabCallBackPort = new System.Windows.Forms.TabPage();
            this.gridCallBackPorts = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingCallBackPorts = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numericUIntNvBlocks = new torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl();
            this.dsNumericUInt = new torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntTextEdit(this.components);
            this.labelBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonErrorProvider1 = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.numericUIntBlockSize = new torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl();
            this.labelBlockSize = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSwcNvBlockNeed)).BeginInit();
            this.tabServiceCallPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCallPorts.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCallPorts.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingServiceCallPorts)).BeginInit();
            this.tabCallBackPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCallBackPorts.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCallBackPorts.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingCallBackPorts)).BeginInit();
            this.numericUIntNvBlocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsNumericUInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider1)).BeginInit();
            this.numericUIntBlockSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.numericUIntBlockSize);
            this.tabPageGeneral.Controls.Add(this.labelBlockSize);
            this.tabPageGeneral.Controls.Add(this.numericUIntNvBlocks);
            this.tabPageGeneral.Controls.Add(this.labelBaseControl1);
            this.tabPageGeneral.Controls.Add(this.textButtonMirrorBlock);
            this.tabPageGeneral.Controls.Add(this.textButtonDefaultBlock);
            this.tabPageGeneral.Controls.Add(this.numericUIntWritingFrequency);
            this.tabPageGeneral.Controls.Add(this.numericUIntNumberOfDataSets);
            this.tabPageGeneral.Controls.Add(this.checkWriteOnlyOnce);
            this.tabPageGeneral.Controls.Add(this.labelMirrorBlock);
            this.tabPageGeneral.Controls.Add(this.dropDownWritingPriority);
            this.tabPageGeneral.Controls.Add(this.dropDownReliability);
            this.tabPageGeneral.Controls.Add(this.checkReadonly);
            this.tabPageGeneral.Controls.Add(this.checkResistantToSw);
            this.tabPageGeneral.Controls.Add(this.labelReliability);
            this.tabPageGeneral.Controls.Add(this.labelWritingPriority);
            this.tabPageGeneral.Controls.Add(this.checkRestoreAtStart);
            this.tabPageGeneral.Controls.Add(this.labelDefaultBlock);
            this.tabPageGeneral.Controls.Add(this.labelNumberOfDataSets);
            this.tabPageGeneral.Controls.Add(this.labelWritingFrequency);
            this.tabPageGeneral.Size = new System.Drawing.Size(549, 407);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelWritingFrequency, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelNumberOfDataSets, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelDefaultBlock, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkRestoreAtStart, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelWritingPriority, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelReliability, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkResistantToSw, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkReadonly, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownReliability, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownWritingPriority, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelMirrorBlock, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkWriteOnlyOnce, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericUIntNumberOfDataSets, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericUIntWritingFrequency, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonDefaultBlock, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonMirrorBlock, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericUIntNvBlocks, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBlockSize, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericUIntBlockSize, 0);
            // 
            // nameDescriptionControl
            // 
            this.nameDescriptionControl.Size = new System.Drawing.Size(543, 100);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabServiceCallPort);
            this.tabControlInternal.Controls.Add(this.tabCallBackPort);
            this.tabControlInternal.Size = new System.Drawing.Size(557, 433);
            this.tabControlInternal.Controls.SetChildIndex(this.tabCallBackPort, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabServiceCallPort, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(557, 455);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(557, 433);
            // 
            // labelMirrorBlock
            // 
            this.labelMirrorBlock.AccessibleName = "dsLabel";
            this.labelMirrorBlock.Location = new System.Drawing.Point(6, 109);
            this.labelMirrorBlock.Name = "labelMirrorBlock";
            this.labelMirrorBlock.Size = new System.Drawing.Size(65, 13);
            this.labelMirrorBlock.TabIndex = 1;
            this.labelMirrorBlock.Text = "Mirror block:";
            // 
            // labelDefaultBlock
            // 
            this.labelDefaultBlock.AccessibleName = "dsLabel";
            this.labelDefaultBlock.Location = new System.Drawing.Point(6, 135);
            this.labelDefaultBlock.Name = "labelDefaultBlock";
            this.labelDefaultBlock.Size = new System.Drawing.Size(73, 13);
            this.labelDefaultBlock.TabIndex = 2;
            this.labelDefaultBlock.Text = "Default block:";
            // 
            // labelNumberOfDataSets
            // 
            this.labelNumberOfDataSets.AccessibleName = "dsLabel";
            this.labelNumberOfDataSets.Location = new System.Drawing.Point(6, 212);
            this.labelNumberOfDataSets.Name = "labelNumberOfDataSets";
            this.labelNumberOfDataSets.Size = new System.Drawing.Size(105, 13);
            this.labelNumberOfDataSets.TabIndex = 4;
            this.labelNumberOfDataSets.Text = "Number of data sets:";
            // 
            // labelWritingFrequency
            // 
            this.labelWritingFrequency.AccessibleName = "dsLabel";
            this.labelWritingFrequency.Location = new System.Drawing.Point(6, 238);
            this.labelWritingFrequency.Name = "labelWritingFrequency";
            this.labelWritingFrequency.Size = new System.Drawing.Size(93, 13);
            this.labelWritingFrequency.TabIndex = 5;
            this.labelWritingFrequency.Text = "Writing frequency:";
            // 
            // labelWritingPriority
            // 
            this.labelWritingPriority.AccessibleName = "dsLabel";
            this.labelWritingPriority.Location = new System.Drawing.Point(6, 264);
            this.labelWritingPriority.Name = "labelWritingPriority";
            this.labelWritingPriority.Size = new System.Drawing.Size(76, 13);
            this.labelWritingPriority.TabIndex = 6;
            this.labelWritingPriority.Text = "Writing priority:";
            // 
            // labelReliability
            // 
            this.labelReliability.AccessibleName = "dsLabel";
            this.labelReliability.Location = new System.Drawing.Point(6, 290);
            this.labelReliability.Name = "labelReliability";
            this.labelReliability.Size = new System.Drawing.Size(54, 13);
            this.labelReliability.TabIndex = 7;
            this.labelReliability.Text = "Reliability:";
            // 
            // checkRestoreAtStart
            // 
            this.checkRestoreAtStart.AccessibleName = "dsCheckBox";
            this.checkRestoreAtStart.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkRestoreAtStart.Checked = false;
            this.checkRestoreAtStart.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkRestoreAtStart.Location = new System.Drawing.Point(130, 312);
            this.checkRestoreAtStart.Name = "checkRestoreAtStart";
            this.checkRestoreAtStart.Size = new System.Drawing.Size(98, 17);
            this.checkRestoreAtStart.TabIndex = 8;
            this.checkRestoreAtStart.Text = "Restore at start";
            // 
            // checkResistantToSw
            // 
            this.checkResistantToSw.AccessibleName = "dsCheckBox";
            this.checkResistantToSw.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkResistantToSw.Checked = false;
            this.checkResistantToSw.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkResistantToSw.Location = new System.Drawing.Point(130, 335);
            this.checkResistantToSw.Name = "checkResistantToSw";
            this.checkResistantToSw.Size = new System.Drawing.Size(194, 17);
            this.checkResistantToSw.TabIndex = 9;
            this.checkResistantToSw.Text = "Resistant to changed configuration ";
            // 
            // checkReadonly
            // 
            this.checkReadonly.AccessibleName = "dsCheckBox";
            this.checkReadonly.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkReadonly.Checked = false;
            this.checkReadonly.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkReadonly.Location = new System.Drawing.Point(130, 358);
            this.checkReadonly.Name = "checkReadonly";
            this.checkReadonly.Size = new System.Drawing.Size(71, 17);
            this.checkReadonly.TabIndex = 10;
            this.checkReadonly.Text = "Readonly";
            // 
            // checkWriteOnlyOnce
            // 
            this.checkWriteOnlyOnce.AccessibleName = "dsCheckBox";
            this.checkWriteOnlyOnce.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkWriteOnlyOnce.Checked = false;
            this.checkWriteOnlyOnce.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkWriteOnlyOnce.Location = new System.Drawing.Point(130, 381);
            this.checkWriteOnlyOnce.Name = "checkWriteOnlyOnce";
            this.checkWriteOnlyOnce.Size = new System.Drawing.Size(100, 17);
            this.checkWriteOnlyOnce.TabIndex = 11;
            this.checkWriteOnlyOnce.Text = "Write only once";
            // 
            // dropDownWritingPriority
            // 
            this.dropDownWritingPriority.AccessibleName = "dsDropDown";
            this.dropDownWritingPriority.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.dropDownWritingPriority.AutoSize = false;
            this.dropDownWritingPriority.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownWritingPriority.Location = new System.Drawing.Point(130, 260);
            this.dropDownWritingPriority.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownWritingPriority.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownWritingPriority.Name = "dropDownWritingPriority";
            this.dropDownWritingPriority.ReadOnly = false;
            this.dropDownWritingPriority.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownWritingPriority.SelectedIndex = -1;
            this.dropDownWritingPriority.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownWritingPriority.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownWritingPriority.Size = new System.Drawing.Size(200, 20);
            this.dropDownWritingPriority.TabIndex = 6;
            this.dropDownWritingPriority.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownWritingPriority.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownReliability
            // 
            this.dropDownReliability.AccessibleName = "dsDropDown";
            this.dropDownReliability.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.dropDownReliability.AutoSize = false;
            this.dropDownReliability.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownReliability.Location = new System.Drawing.Point(130, 286);
            this.dropDownReliability.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownReliability.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownReliability.Name = "dropDownReliability";
            this.dropDownReliability.ReadOnly = false;
            this.dropDownReliability.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownReliability.SelectedIndex = -1;
            this.dropDownReliability.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownReliability.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownReliability.Size = new System.Drawing.Size(200, 20);
            this.dropDownReliability.TabIndex = 7;
            this.dropDownReliability.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownReliability.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textButtonMirrorBlock
            // 
            this.textButtonMirrorBlock.AccessibleName = "dsTextButton";
            this.textButtonMirrorBlock.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.textButtonMirrorBlock.AutoSize = false;
            this.textButtonMirrorBlock.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonMirrorBlock.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonMirrorBlock.ButtonLocalElementCaption = " L ";
            this.textButtonMirrorBlock.Location = new System.Drawing.Point(130, 105);
            this.textButtonMirrorBlock.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonMirrorBlock.Name = "textButtonMirrorBlock";
            this.textButtonMirrorBlock.ReadOnly = true;
            this.textButtonMirrorBlock.ShowDeleteButton = true;
            this.textButtonMirrorBlock.ShowLocalElementButton = false;
            this.textButtonMirrorBlock.Size = new System.Drawing.Size(409, 20);
            this.textButtonMirrorBlock.TabIndex = 1;
            this.textButtonMirrorBlock.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonMirrorBlock.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonMirrorBlock.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonMirrorBlock.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonMirrorBlock.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(OnRemoveMirrorBlockButtonClick);
            this.textButtonMirrorBlock.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(OnMirrorBlockButtonClick);
            // 
            // textButtonDefaultBlock
            // 
            this.textButtonDefaultBlock.AccessibleName = "dsTextButton";
            this.textButtonDefaultBlock.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.textButtonDefaultBlock.AutoSize = false;
            this.textButtonDefaultBlock.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDefaultBlock.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonDefaultBlock.ButtonLocalElementCaption = " L ";
            this.textButtonDefaultBlock.Location = new System.Drawing.Point(130, 131);
            this.textButtonDefaultBlock.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonDefaultBlock.Name = "textButtonDefaultBlock";
            this.textButtonDefaultBlock.ReadOnly = true;
            this.textButtonDefaultBlock.ShowDeleteButton = true;
            this.textButtonDefaultBlock.ShowLocalElementButton = false;
            this.textButtonDefaultBlock.Size = new System.Drawing.Size(409, 20);
            this.textButtonDefaultBlock.TabIndex = 2;
            this.textButtonDefaultBlock.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDefaultBlock.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDefaultBlock.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDefaultBlock.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDefaultBlock.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(OnRemoveDefaultBlockButtonCklick);
            this.textButtonDefaultBlock.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(OnDefaultBlockButtonCklick);
            // 
            // numericUIntWritingFrequency
            // 
            this.numericUIntWritingFrequency.AccessibleName = "dsNumericUInt";
            this.numericUIntWritingFrequency.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.numericUIntWritingFrequency.AutoSize = false;
            this.numericUIntWritingFrequency.Location = new System.Drawing.Point(130, 234);
            this.numericUIntWritingFrequency.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericUIntWritingFrequency.MaxValue = ((uint)(4294967295u));
            this.numericUIntWritingFrequency.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericUIntWritingFrequency.MinValue = ((uint)(0u));
            this.numericUIntWritingFrequency.Name = "numericUIntWritingFrequency";
            this.numericUIntWritingFrequency.NumericValue = ((uint)(0u));
            this.numericUIntWritingFrequency.Size = new System.Drawing.Size(200, 20);
            this.numericUIntWritingFrequency.TabIndex = 5;
            // 
            // numericUIntNumberOfDataSets
            // 
            this.numericUIntNumberOfDataSets.AccessibleName = "dsNumericUInt";
            this.numericUIntNumberOfDataSets.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.numericUIntNumberOfDataSets.AutoSize = false;
            this.numericUIntNumberOfDataSets.Location = new System.Drawing.Point(130, 208);
            this.numericUIntNumberOfDataSets.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericUIntNumberOfDataSets.MaxValue = ((uint)(255u));
            this.numericUIntNumberOfDataSets.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericUIntNumberOfDataSets.MinValue = ((uint)(1u));
            this.numericUIntNumberOfDataSets.Name = "numericUIntNumberOfDataSets";
            this.numericUIntNumberOfDataSets.NumericValue = ((uint)(0u));
            this.numericUIntNumberOfDataSets.ReadOnly = true;
            this.numericUIntNumberOfDataSets.Size = new System.Drawing.Size(200, 20);
            this.numericUIntNumberOfDataSets.TabIndex = 4;
            // 
            // tabServiceCallPort
            // 
            this.tabServiceCallPort.Controls.Add(this.gridServiceCallPorts);
            this.tabServiceCallPort.Location = new System.Drawing.Point(4, 22);
            this.tabServiceCallPort.Name = "tabServiceCallPort";
            this.tabServiceCallPort.Padding = new System.Windows.Forms.Padding(3);
            this.tabServiceCallPort.Size = new System.Drawing.Size(534, 333);
            this.tabServiceCallPort.TabIndex = 2;
            this.tabServiceCallPort.Text = "Service Call Ports";
            this.tabServiceCallPort.UseVisualStyleBackColor = true;
            // 
            // gridServiceCallPorts
            // 
            this.gridServiceCallPorts.AutoSize = false;
            this.gridServiceCallPorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridServiceCallPorts.EnableGridMenu = true;
            // 
            // gridServiceCallPorts.Grid
            // 
            this.gridServiceCallPorts.Grid.DataSource = this.commonBindingServiceCallPorts;
            this.gridServiceCallPorts.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridServiceCallPorts.Grid.EmbeddedNavigator
            // 
            this.gridServiceCallPorts.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridServiceCallPorts.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridServiceCallPorts.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridServiceCallPorts.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridServiceCallPorts.Grid.Name = "GridBaseControl";
            this.gridServiceCallPorts.Grid.ShowOnlyPredefinedDetails = true;
            this.gridServiceCallPorts.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridServiceCallPorts.Grid.TabIndex = 0;
            // 
            // gridServiceCallPorts
            // 
            this.gridServiceCallPorts.Location = new System.Drawing.Point(3, 3);
            this.gridServiceCallPorts.Name = "gridServiceCallPorts";
            this.gridServiceCallPorts.ShowMenuItemDelete = true;
            this.gridServiceCallPorts.ShowMenuItemNew = true;
            this.gridServiceCallPorts.ShowMenuItemNew2 = false;
            this.gridServiceCallPorts.ShowMenuItemProperties = true;
            this.gridServiceCallPorts.ShowMenuItemTypeProperties = false;
            this.gridServiceCallPorts.Size = new System.Drawing.Size(528, 327);
            this.gridServiceCallPorts.TabIndex = 0;
            // 
            // gridServiceCallPorts.View
            // 
            this.gridServiceCallPorts.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridServiceCallPorts.View.GridControl = this.gridServiceCallPorts.Grid;
            this.gridServiceCallPorts.View.Name = "GridMainView";
            this.gridServiceCallPorts.View.OptionsBehavior.Editable = false;
            this.gridServiceCallPorts.View.OptionsCustomization.AllowFilter = false;
            this.gridServiceCallPorts.View.OptionsMenu.EnableColumnMenu = false;
            this.gridServiceCallPorts.View.OptionsNavigation.UseTabKey = false;
            this.gridServiceCallPorts.View.OptionsView.ShowGroupPanel = false;
            this.gridServiceCallPorts.View.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Referenced Interface";
            this.gridColumn1.FieldName = "ReferencedInterface";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Role";
            this.gridColumn2.FieldName = "Role";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // tabCallBackPort
            // 
            this.tabCallBackPort.Controls.Add(this.gridCallBackPorts);
            this.tabCallBackPort.Location = new System.Drawing.Point(4, 22);
            this.tabCallBackPort.Name = "tabCallBackPort";
            this.tabCallBackPort.Padding = new System.Windows.Forms.Padding(3);
            this.tabCallBackPort.Size = new System.Drawing.Size(534, 333);
            this.tabCallBackPort.TabIndex = 3;
            this.tabCallBackPort.Text = "Call Back Ports";
            this.tabCallBackPort.UseVisualStyleBackColor = true;
            // 
            // gridCallBackPorts
            // 
            this.gridCallBackPorts.AutoSize = false;
            this.gridCallBackPorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCallBackPorts.EnableGridMenu = true;
            // 
            // gridCallBackPorts.Grid
            // 
            this.gridCallBackPorts.Grid.DataSource = this.commonBindingCallBackPorts;
            this.gridCallBackPorts.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridCallBackPorts.Grid.EmbeddedNavigator
            // 
            this.gridCallBackPorts.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridCallBackPorts.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridCallBackPorts.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCallBackPorts.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridCallBackPorts.Grid.Name = "GridBaseControl";
            this.gridCallBackPorts.Grid.ShowOnlyPredefinedDetails = true;
            this.gridCallBackPorts.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridCallBackPorts.Grid.TabIndex = 0;
            // 
            // gridCallBackPorts
            // 
            this.gridCallBackPorts.Location = new System.Drawing.Point(3, 3);
            this.gridCallBackPorts.Name = "gridCallBackPorts";
            this.gridCallBackPorts.ShowMenuItemDelete = true;
            this.gridCallBackPorts.ShowMenuItemNew = true;
            this.gridCallBackPorts.ShowMenuItemNew2 = false;
            this.gridCallBackPorts.ShowMenuItemProperties = true;
            this.gridCallBackPorts.ShowMenuItemTypeProperties = false;
            this.gridCallBackPorts.Size = new System.Drawing.Size(528, 327);
            this.gridCallBackPorts.TabIndex = 0;
            // 
            // gridCallBackPorts.View
            // 
            this.gridCallBackPorts.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5});
            this.gridCallBackPorts.View.GridControl = this.gridCallBackPorts.Grid;
            this.gridCallBackPorts.View.Name = "GridMainView";
            this.gridCallBackPorts.View.OptionsBehavior.Editable = false;
            this.gridCallBackPorts.View.OptionsCustomization.AllowFilter = false;
            this.gridCallBackPorts.View.OptionsMenu.EnableColumnMenu = false;
            this.gridCallBackPorts.View.OptionsNavigation.UseTabKey = false;
            this.gridCallBackPorts.View.OptionsView.ShowGroupPanel = false;
            this.gridCallBackPorts.View.OptionsView.ShowIndicator = false;
            this.commonBindingCallBackPorts.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RoleBasedPortAssignmentWrapper);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Referenced Interface";
            this.gridColumn4.FieldName = "ReferencedInterface";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Role";
            this.gridColumn5.FieldName = "Role";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // numericUIntNvBlocks
            // 
            this.numericUIntNvBlocks.AccessibleName = "dsNumericUInt";
            this.numericUIntNvBlocks.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.numericUIntNvBlocks.AutoSize = false;
            this.numericUIntNvBlocks.Controls.Add(this.dsNumericUInt);
            this.numericUIntNvBlocks.Location = new System.Drawing.Point(130, 182);
            this.numericUIntNvBlocks.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericUIntNvBlocks.MaxValue = ((uint)(255u));
            this.numericUIntNvBlocks.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericUIntNvBlocks.MinValue = ((uint)(1u));
            this.numericUIntNvBlocks.Name = "numericUIntNvBlocks";
            this.numericUIntNvBlocks.NumericValue = ((uint)(1u));
            this.numericUIntNvBlocks.Size = new System.Drawing.Size(200, 20);
            this.numericUIntNvBlocks.TabIndex = 3;
            this.numericUIntNvBlocks.Text = "1";
            // 
            // dsNumericUInt
            // 
            this.dsNumericUInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dsNumericUInt.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntInputType.UnSigned;
            this.dsNumericUInt.Location = new System.Drawing.Point(0, 0);
            this.dsNumericUInt.Margin = new System.Windows.Forms.Padding(0);
            this.dsNumericUInt.MaxValue = ((uint)(255u));
            this.dsNumericUInt.MinValue = ((uint)(1u));
            this.dsNumericUInt.Name = "dsNumericUInt";
            this.dsNumericUInt.NumericValue = ((uint)(0u));
            this.dsNumericUInt.Properties.AccessibleName = "dsNumericUInt";
            this.dsNumericUInt.Properties.Appearance.Options.UseTextOptions = true;
            this.dsNumericUInt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dsNumericUInt.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dsNumericUInt.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.dsNumericUInt.Properties.Mask.EditMask = "[0-9]*";
            this.dsNumericUInt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dsNumericUInt.Properties.Mask.PlaceHolder = ' ';
            this.dsNumericUInt.Properties.Mask.ShowPlaceHolders = false;
            this.dsNumericUInt.Properties.ValidateOnEnterKey = true;
            this.dsNumericUInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dsNumericUInt.Size = new System.Drawing.Size(200, 20);
            this.dsNumericUInt.TabIndex = 0;
            // 
            // labelBaseControl1
            // 
            this.labelBaseControl1.AccessibleName = "dsLabel";
            this.labelBaseControl1.Location = new System.Drawing.Point(6, 186);
            this.labelBaseControl1.Name = "labelBaseControl1";
            this.labelBaseControl1.Size = new System.Drawing.Size(108, 13);
            this.labelBaseControl1.TabIndex = 0;
            this.labelBaseControl1.Text = "Number of nv blocks:";
            // 
            // commonErrorProvider1
            // 
            this.commonErrorProvider1.ContainerControl = this;
            // 
            // numericUIntBlockSize
            // 
            this.numericUIntBlockSize.AccessibleName = "dsNumericUInt";
            this.numericUIntBlockSize.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.numericUIntBlockSize.AutoSize = false;
            this.numericUIntBlockSize.Location = new System.Drawing.Point(130, 156);
            this.numericUIntBlockSize.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericUIntBlockSize.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericUIntBlockSize.MinValue = ((uint)(0u));
            this.numericUIntBlockSize.Name = "numericUIntBlockSize";
            this.numericUIntBlockSize.NumericValue = ((uint)(1u));
            this.numericUIntBlockSize.Size = new System.Drawing.Size(200, 20);
            this.numericUIntBlockSize.TabIndex = 13;
            this.numericUIntBlockSize.Text = "1";
            // 
            // labelBlockSize
            // 
            this.labelBlockSize.AccessibleName = "dsLabel";
            this.labelBlockSize.Location = new System.Drawing.Point(6, 160);
            this.labelBlockSize.Name = "labelBlockSize";
            this.labelBlockSize.Size = new System.Drawing.Size(60, 13);
            this.labelBlockSize.TabIndex = 12;
            this.labelBlockSize.Text = "Block Size:";
            // 
            // SwcNvBlockNeedValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(557, 490);
            this.MinimumSize = new System.Drawing.Size(450, 475);
            this.Name = "SwcNvBlockNeedValueDialog";
            this.Text = "SwcNvBlockNeedDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSwcNvBlockNeed)).EndInit();
            this.tabServiceCallPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCallPorts.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCallPorts.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingServiceCallPorts)).EndInit();
            this.tabCallBackPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCallBackPorts.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCallBackPorts.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingCallBackPorts)).EndInit();
            this.numericUIntNvBlocks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsNumericUInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider1)).EndInit();
            this.numericUIntBlockSize.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelMirrorBlock;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl textButtonDefaultBlock;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl textButtonMirrorBlock;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownReliability;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownWritingPriority;
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkWriteOnlyOnce;
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkReadonly;
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkResistantToSw;
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkRestoreAtStart;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelReliability;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelWritingPriority;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelWritingFrequency;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelNumberOfDataSets;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelDefaultBlock;
        /// <summary>
        /// Writing frequency accepts the full unsigned range, 0 to 4294967295, and starts at 0.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl numericUIntWritingFrequency;
        /// <summary>
        /// Data set count is limited to 1..255 and starts read-only; UpdateLibraryLinkStatus does
        /// not change this control.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl numericUIntNumberOfDataSets;
        /// <summary>
        /// Binding source for the general tab; SetDataBinding points it at the wrapper, and every
        /// control binding there except the data set count goes through it.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSwcNvBlockNeed;
        private System.Windows.Forms.TabPage tabServiceCallPort;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridServiceCallPorts;
        private System.Windows.Forms.TabPage tabCallBackPort;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridCallBackPorts;
        /// <summary>
        /// Service-call grid source, replaced with a new wrapper list after each grid action.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingServiceCallPorts;
        /// <summary>
        /// Call-back grid source, replaced with a new wrapper list after each grid action.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingCallBackPorts;
        /// <summary>
        /// Both port grids show a wrapper's ReferencedInterface and Role in two read-only columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// Count of NV blocks, limited to 1..255 and starting at 1; dsNumericUInt fills it as the
        /// actual editor.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl numericUIntNvBlocks;
        /// <summary>
        /// Inner editor of numericUIntNvBlocks with the same 1..255 range, a digits-only regex
        /// mask, right-aligned text, and validation on Enter.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntTextEdit dsNumericUInt;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl1;
        /// <summary>
        /// Shows binding errors next to the form's controls once SetDataBinding links it to the
        /// general binding source.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider1;
        /// <summary>
        /// Block size has a minimum of 0 and starts at 1; the designer sets no maximum for it.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl numericUIntBlockSize;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBlockSize;
    }
}
