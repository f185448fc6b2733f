/*
 * Edits a SenderReceiverInterfaceType in a tabbed properties dialog. Setting DataObject either
 * asks the pool for a working copy through OpenDialog or uses the given entity as is. It then
 * wraps that entity in a SenderReceiverInterfaceTypeEntityWrapper and binds the grid to the
 * wrapper's element parts and the "Is service" check box to its IsService property. Grid buttons
 * add event messages or data elements, delete the selected row, or open a sub-dialog through the
 * dialog manager. Apply commits through the pool's ApplyDialog, while Cancel and a successful
 * Accept call CancelDialog, so DataObject must be set before any button is handled because iPool
 * is assigned only there.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

    [EntityType(typeof(SenderReceiverInterfaceType))]
    public partial class SenderReceiverInterfaceTypeDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// The entity actually being edited: the pool's working copy when canCopied is true,
        /// otherwise the object passed to DataObject.
        /// </summary>
        private BaseElement entityCopy;
        private IPoolDialogHelper iPool;
        private SenderReceiverInterfaceTypeEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        /// <summary>
        /// Set by each Apply from the wrapper's validity and reported by IsValid; it starts as
        /// true.
        /// </summary>
        private bool isValid;

        private IHelpContext helpContext;
        /// <summary>
        /// Decides whether DataObject asks the pool for a working copy; defaults to true.
        /// </summary>
        private bool canCopied;

        public SenderReceiverInterfaceTypeDialog()
        {
            this.isValid = true;
            this.canCopied = true;
            this.InitializeComponent();

            // With this off, moving focus between this form's controls does not raise WinForms
            // Validating events.
            this.CausesValidation = false;

            this.InitButtons();
            this.InitEventHandlers();
        }

        /// <summary>
        /// The default constructor runs first, so this value replaces the default true and must be
        /// in place before DataObject is set.
        /// </summary>
        public SenderReceiverInterfaceTypeDialog(bool canCopied)
            : this()
        {
            this.canCopied = canCopied;
        }

        /// <summary>
        /// On the grid control, the second "new" button and menu item create data elements and the
        /// first create event messages; InitEventHandlers wires them to the matching handlers.
        /// </summary>
        private void InitButtons()
        {
            this.gridDataElementsEventMessages.ButtonNew_2Text = Properties.EntitiesSoftwareSystemsPresentationResources.NewDataElement;
            this.gridDataElementsEventMessages.ButtonNewText = Properties.EntitiesSoftwareSystemsPresentationResources.NewEventMessage;
            this.gridDataElementsEventMessages.MenuNew_2Text = Properties.EntitiesSoftwareSystemsPresentationResources.NewDataElement;
            this.gridDataElementsEventMessages.MenuNewText = Properties.EntitiesSoftwareSystemsPresentationResources.NewEventMessage;
            this.gridDataElementsEventMessages.ShowMenuItemNew2 = true;
        }

        private void InitEventHandlers()
        {
            this.gridDataElementsEventMessages.New_2Clicked += this.OnNewDataElementClicked;
            this.gridDataElementsEventMessages.NewClicked += this.OnNewEventMessageClicked;
            this.gridDataElementsEventMessages.DeleteClicked += this.OnDeleteClicked;
            this.gridDataElementsEventMessages.PropertiesClicked += this.OnShowDataInterfaceElementPropertiesDialog;
        }

        public override object DataObject
        {
            // Values that are not a SenderReceiverInterfaceType are ignored, which leaves the
            // dialog's earlier state unchanged.
            set
            {
                if (value is SenderReceiverInterfaceType)
                {
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;
                    if (this.canCopied)
                    {
                        this.entityCopy = this.iPool.OpenDialog((IEntityId)(value as BaseElement), (IEnumerable<IEntityId>)null) as BaseElement;
                    }
                    else
                    {
                        this.entityCopy = value as BaseElement;
                    }

                    this.InitDialog();
                }
            }
        }

        /// <summary>
        /// The order matters: the wrapper has to exist before it becomes the base DataObject and
        /// before SetDataBinding, which does nothing while editableEntity is null.
        /// </summary>
        private void InitDialog()
        {
            this.editableEntity = new SenderReceiverInterfaceTypeEntityWrapper(this.entityCopy as SenderReceiverInterfaceType);
            base.DataObject = this.editableEntity;
            this.SetDataBinding();
        }

        public override bool IsValid
        {
            get
            {
                return this.isValid;
            }
        }

        public torneTec.SystemDesk.Components.IDialogManager DialogManager
        {
            set
            {
                this.dialogManager = value;
            }

            get
            {
                return this.dialogManager;
            }
        }

        public torneTec.SystemDesk.Components.IValidationManager ValidationManager
        {
            set
            {
                this.validationManager = value;
            }

            get
            {
                return this.validationManager;
            }
        }

        /// <summary>
        /// When no dialog manager is assigned, no sub-dialog opens and Cancel is returned.
        /// </summary>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }

            return System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// The pool's CancelDialog runs before the base class handles the cancel.
        /// </summary>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// CancelDialog is called only when the base accept reports success; a failed accept leaves
        /// the pool untouched and returns false.
        /// </summary>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result)
            {
                this.iPool.CancelDialog();
            }

            return result;
        }

        /// <summary>
        /// An invalid wrapper sets isValid to false and hands the click to the base class without
        /// calling ApplyDialog. A valid one is applied through the pool, then Apply is disabled and
        /// the caption is refreshed from the wrapper.
        /// </summary>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            if (!this.editableEntity.IsValid)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                this.iPool.ApplyDialog();
                this.ButtonApply.Enabled = false;
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                // Runs even if ApplyDialog throws, so the wait cursor is always reset.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The help target depends on the selected tab. General gives 730/303, the data elements
        /// tab gives 730/304, and any other tab gives 130/361; topicType is always 101.
        /// </summary>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int topicType = 101;
            int guideIndex = 730;
            int guideRef = 0;

            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                guideRef = 303;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageDataElementsEventMessages)
            {
                guideRef = 304;
            }
            else
            {
                guideIndex = 130;
                guideRef = 361;
            }

            this.helpContext = HelpManager.CreateHelpContext(topicType, guideIndex, guideRef);
            // CreateHelpContext may return null, in which case no help is shown.
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected. SelectedDataSourceIndex maps that row to its
        /// position in the wrapper's list, and the view is refreshed after the sub-dialog closes so
        /// any edits show up.
        /// </summary>
        private void OnShowDataInterfaceElementPropertiesDialog(object sender, EventArgs e)
        {
            DialogFoundation.ComplexControls.GridButtonControl gridButtonControl = this.gridDataElementsEventMessages;
            if (gridButtonControl.View.SelectedRowsCount == 1)
            {
                DataInterfaceElement dataInterfaceElement = this.editableEntity.PropertiesOfDataElement(gridButtonControl.SelectedDataSourceIndex);
                if (dataInterfaceElement != null)
                {
                    this.ShowSubDialog(dataInterfaceElement);
                }

                gridButtonControl.View.RefreshData();
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected and removes the element at that row's data
        /// source index.
        /// </summary>
        private void OnDeleteClicked(object sender, EventArgs e)
        {
            DialogFoundation.ComplexControls.GridButtonControl gridButtonControl = this.gridDataElementsEventMessages;
            if (gridButtonControl.View.SelectedRowsCount == 1)
            {
                this.editableEntity.RemoveElement(gridButtonControl.SelectedDataSourceIndex);
                gridButtonControl.View.RefreshData();
            }
        }

        /// <summary>
        /// The grid is refreshed before the sub-dialog opens so the new row is visible behind it,
        /// and again afterwards to pick up any edits.
        /// </summary>
        private void OnNewEventMessageClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                EventMessage dataInterfaceElement = this.editableEntity.AddNewEventMessage();
                if (dataInterfaceElement != null)
                {
                    this.gridDataElementsEventMessages.View.RefreshData();
                    this.ShowSubDialog(dataInterfaceElement);
                }

                this.gridDataElementsEventMessages.View.RefreshData();
            }
        }

        /// <summary>
        /// Unlike the event message handler, this one refreshes the grid only after the sub-dialog
        /// closes.
        /// </summary>
        private void OnNewDataElementClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                DataElement dataInterfaceElement = this.editableEntity.AddNewDataElement();
                if (dataInterfaceElement != null)
                {
                    this.ShowSubDialog(dataInterfaceElement);
                }

                this.gridDataElementsEventMessages.View.RefreshData();
            }
        }

        /// <summary>
        /// The grid source becomes the wrapper's element parts, and the service source becomes the
        /// wrapper itself. Any grid data change, or any toggle of the check box, calls
        /// ActivateApply.
        /// </summary>
        private void SetDataBinding()
        {
            if (this.editableEntity != null)
            {
                this.commonBindingSourceSenderReceiverInterface.DataSource = this.editableEntity.DataInterfaceElementParts;
                this.commonBindingSourceService.DataSource = this.editableEntity;
                this.gridDataElementsEventMessages.DataChanged += this.ActivateApply;

                // Checking the binding count means the check-box binding and its handler are added
                // only on the first call.
                if (this.checkControlIsService.DataBindings.Count == 0)
                {
                    // OnPropertyChanged writes IsService back to the wrapper as soon as the box is
                    // toggled, with no need to wait for the control to lose focus.
                    this.checkControlIsService.DataBindings.Add(
                        "Checked",
                        this.commonBindingSourceService,
                        "IsService",
                        false,
                        DataSourceUpdateMode.OnPropertyChanged);
                    this.checkControlIsService.CheckStateChanged += this.ActivateApply;
                }
            }
        }
    }
}
