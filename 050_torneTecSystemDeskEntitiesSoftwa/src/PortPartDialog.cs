/*
 * Lets the user edit a port element's properties on a working copy that the pool hands out, and
 * lets them attach or remove the port's interface. Setting DataObject opens the pool session and
 * creates the copy. It then wraps the copy for binding and listens for changes to the copy's
 * InterfacePart, which refreshes the interface text box and enables Apply. Apply pushes the copy
 * back through the pool, and Cancel ends the session. Accept ends it only when the base accept
 * succeeds. DataObject must be set before any button handler runs, since iPool and editableEntity
 * are null until then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components.Pool;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    [EntityType(typeof(PortElement))]
    public class PortPartDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region FIELDS

        /// <summary>
        /// Current DialogManager instance.
        /// </summary>
        private IDialogManager dialogManager;

        /// <summary>
        /// The Validation Manager allows to call the validation check manually.
        /// </summary>
        private IValidationManager validationManager;

        /// <summary>
        /// Reported by IsValid; the constructor sets it true, and Apply sets it false when the
        /// wrapper is invalid and back to true otherwise.
        /// </summary>
        private bool isValid = false;

        /// <summary>
        /// Holds the context built on the latest Help click; each click replaces it.
        /// </summary>
        private IHelpContext helpContext;

        /// <summary>
        /// IPool instance to work with the pool functionality for create/manipulate mdf entities with transaction playback handling.
        /// </summary>
        private IPoolDialogHelper iPool;

        /// <summary>
        /// contains the properties of the edited entity
        /// </summary>
        private PortPartEntityWrapper editableEntity = null;

        ///<summary>
        ///entity the properties of which are edited
        ///</summary>
        private BaseElement entityCopy;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Starts with the wrapper type as its data source so the designer binding resolves, and is
        /// switched to the wrapper instance once DataObject is set.
        /// </summary>
        private CommonBindingSource commonBindingSourcePort;

        private GridView View;

        private RepositoryItemPictureEdit repositoryItemPictureEdit1;

        private LabelBaseControl labelInterface;

        /// <summary>
        /// Read-only field showing PortPartInterfaceName; its ellipsis button runs
        /// AddInterfaceClick and its delete button runs RemoveInterfaceClick.
        /// </summary>
        private TextButtonControl textButtonControlInterface;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public PortPartDialog()
        {
            isValid = true;
            InitializeComponent();

            // With CausesValidation off, moving focus into this form does not trigger validation
            // of the previously focused control.
            CausesValidation = false;
            // The image lookup runs only at run time, so the designer can build the form without
            // loading entity data.
            if (!DesignMode)
            {
                textButtonControlInterface.ButtonControl.Image = (Image)BaseElement.DefaultImageOfElement<ProjectLibrary>();
            }
        }

        #endregion

        #region INTERFACE-IMPLEMENTATIONS

        #region IPropertiesDialog

        /// <summary>
        /// contains the entity which is to be edited
        /// </summary>
        public override object DataObject
        {
            // Only a setter is overridden, and any value that is not a PortElement is ignored,
            // leaving the dialog's previous state unchanged.
            set
            {
                if (value is PortElement) {
                    // Get the pool as dialog helper interface
                    iPool = BaseElement.Pool as IPoolDialogHelper;

                    // Get a copy of the edited entity
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

                    // Instantiate an editable entity
                    editableEntity = new PortPartEntityWrapper(entityCopy as PortElement);

                    // Bind the editable entity to the dialog controls
                    base.DataObject = editableEntity;

                    // The interface text box reads through this binding source, so the source must
                    // point at the live wrapper before any refresh in PortPart_PropertyChanged.
                    commonBindingSourcePort.DataSource = editableEntity;

                    // It is necessary to set up a property changed monitoring since the 
                    // editable entity's wrapper properties do not raise change events
                    (entityCopy as PortElement).PropertyChanged += new PropertyChangedEventHandler(PortPart_PropertyChanged);

                    // The delete button is enabled only when an interface part exists and the
                    // ellipsis only when none does, so a port with an interface starts with delete
                    // on and ellipsis off.
                    textButtonControlInterface.ButtonDelete.Enabled = (editableEntity.EditableEntity.InterfacePart != null);
                    textButtonControlInterface.ButtonControl.Enabled = (editableEntity.EditableEntity.InterfacePart == null);
                }
            }
        }

        /// <summary>
        /// Reacts only to InterfacePart changes on the copy; every other property name is ignored.
        /// </summary>
        private void PortPart_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "InterfacePart") {
                 
                // The handler stays attached to the copy, so this guard keeps a disposed form from
                // touching its controls.
                if (IsDisposed == false) {

                    // bind to edited copy
                    commonBindingSourcePort.ResetBindings(false);

                    // update reference
                    textButtonControlInterface.DataBindings[0].ReadValue();
                    
                    // Marks the dialog as changed so Apply becomes available.
                    ActivateApply(sender, e);
                }
            }
        }

        /// <summary>
        /// overrides the original IsValid method
        /// </summary>
        public override bool IsValid
        {
            // Returns the flag last set by the constructor or Apply rather than checking the
            // wrapper again.
            get { return isValid; }
        }

        /// <summary>
        /// Holds the IDialogManager instance.
        /// </summary>
        public IDialogManager DialogManager
        {
            get { return dialogManager; }
            set { dialogManager = value; }
        }

        /// <summary>
        /// Holds the ValidationManager instance.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        #endregion

        #region PoolingDialogBase
        /// <summary>
        /// Opens a sub dialog using the IDialogManager
        /// </summary>
        /// <param name="entity">The entity</param>
        /// <returns> A dialog result</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a dialog manager, no sub dialog is shown and Cancel is returned.
            return DialogManager != null
                ? DialogManager.ShowDialog(entity, this)
                : DialogResult.Cancel;
        }

        /// <summary>
        /// Cancels the edit transaction.
        /// </summary>
        /// <param name="sender">A clicke dButton</param>
        /// <param name="e">Event arguments</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool session is ended before the base closes the dialog, so changes on the copy
            // that were not applied are dropped.
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// OnButtonAcceptClicked(object, EventArgs)
        /// </summary>
        /// <param name="sender">A clicke dButton</param>
        /// <param name="e">Event arguments</param>
        /// <returns>The result of the base method</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base result decides the outcome: only on true is the pool session ended, and on
            // false it stays open for further editing.
            bool bReturn = base.OnButtonAcceptClicked(sender, e);
            if (bReturn) {
                iPool.CancelDialog();
            }
            return bReturn;
        }

        /// <summary>
        /// OnButtonApplyClicked(object, EventArgs)
        /// </summary>
        /// <param name="sender">A clicke dButton</param>
        /// <param name="e">Event arguments</param>
        /// <remarks>Writes data unto the copy of the <see cref="BaseElement">edited entity</see> in case the data is valid</remarks>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // Invalid wrapper data clears the flag and defers to the base apply without writing
            // anything through the pool.
            if (!editableEntity.IsValid) {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            // Copy values from editable copy to the original entity
            try {
                // When hosted by a GenericDialog, this dialog marks its own data as not validated
                // and activates the owner's Apply, so the owner also sees a pending change.
                if ((Owner != null) && (Owner is GenericDialog)) {
                    IsValidData = false;
                    (Owner as GenericDialog).ActivateApply(sender, e);
                }
                isValid = true;
                // The wait cursor covers ApplyDialog, and the finally block restores the default
                // cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                iPool.ApplyDialog();
                // Apply stays disabled until the next change, and the caption is reread from the
                // wrapper after the write.
                ButtonApply.Enabled = false;
                Text = editableEntity.DialogCaption;
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// OnButtonHelpClicked(object, EventArgs)
        /// </summary>
        /// <param name="sender">A clicked button</param>
        /// <param name="e">Event arguments</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // Topic 730 with context 430 is used for tab 0 and with context 431 for tab 1; any
            // other tab switches to topic 130 with context 361.
            int nTopicId = 101; // help file

            // help topic (uses the help id string defined in .hm file)
            int nTopic = 730;

            // help context (uses the display index of the help topic)
            int nContext = 0;

            // Determine tab index
            switch (tabControlInternal.SelectedIndex) {
                case 0:
                    nContext = 430;
                    break;
                case 1:
                    nContext = 431;
                    break;
                default:
                    nContext = 361;
                    nTopic = 130;
                    break;
            }

            helpContext = HelpManager.CreateHelpContext(nTopicId, nTopic, nContext);

            // CreateHelpContext may return null, in which case the click does nothing.
            if (helpContext != null) {
                helpContext.Show();
            }
        }
        #endregion PoolingDialogBase

        #region Interface

        /// <summary>
        /// adds an interface to the port part
        /// </summary>
        private void AddInterfaceClick()
        {
            // The project comes from the working copy, and selectedType preselects the current
            // interface's type; it stays null when there is no interface part or its type is not
            // an InterfaceType.
            Project project = entityCopy.GetProject();
            InterfaceSelectionDialog interfaceSelectionDialog;

            InterfaceType selectedType = null;

            if (editableEntity.EditableEntity.InterfacePart != null) {
                selectedType = editableEntity.EditableEntity.InterfacePart.TypeElement as InterfaceType;
            }
            // Ports owned by a CalibrationComponentType open the selection dialog with an extra
            // true argument; all other owners use the shorter constructor.
            if (editableEntity.EditableEntity.Owner is CalibrationComponentType) {
                interfaceSelectionDialog = new InterfaceSelectionDialog(this, selectedType,
                    dialogManager, project, true);
            }
            else {

                interfaceSelectionDialog = new InterfaceSelectionDialog(this, selectedType,
                 dialogManager, project);
            }
            try {
                interfaceSelectionDialog.SelectedElement = editableEntity.EditableEntity.InterfacePart;
                interfaceSelectionDialog.ShowDialog();

                // The interface is replaced only if the dialog was not cancelled, the selection is
                // an InterfaceType, and it differs from the current interface part.
                if ((interfaceSelectionDialog.InterfaceDilogResult != InterfaceSelectionDialog.InterfaceDilogResultEnum.Cancel)
                   && (interfaceSelectionDialog.SelectedElement is InterfaceType)
                   && (interfaceSelectionDialog.SelectedElement != editableEntity.EditableEntity.InterfacePart)) {

                    // The old interface is removed before the new one is set, so the port never
                    // carries two.
                    editableEntity.RemoveInterface();
                    InterfaceType newInterface = (InterfaceType)interfaceSelectionDialog.SelectedElement;
                    PortPartEntityWrapper.RequiredProvided requiredOrProvided;

                    // A Provided result maps to Provided; every other result that is not Cancel
                    // maps to Required.
                    requiredOrProvided =
                        interfaceSelectionDialog.InterfaceDilogResult == InterfaceSelectionDialog.InterfaceDilogResultEnum.Provided ?
                        PortPartEntityWrapper.RequiredProvided.Provided : PortPartEntityWrapper.RequiredProvided.Required;

                    editableEntity.SetInterface(newInterface, requiredOrProvided);

                    // After a successful selection both buttons are enabled, so the user can
                    // remove the interface or pick a different one.
                    textButtonControlInterface.ButtonDelete.Enabled = true;
                    textButtonControlInterface.ButtonControl.Enabled = true;
                }
            }
            finally {
                // The selection dialog is disposed even if ShowDialog or the interface update
                // throws.
                interfaceSelectionDialog.Dispose();
            }
        }

        /// <summary>
        /// removes an interface from the port part
        /// </summary>
        private void RemoveInterfaceClick()
        {
            // The removal goes through the wrapper onto the copy; only Apply writes it to the
            // original.
            editableEntity.RemoveInterface();

            textButtonControlInterface.ButtonDelete.Enabled = false;
            textButtonControlInterface.ButtonControl.Enabled = true;
        }

        #endregion

        #endregion

        #region METHODS

        void OnShowComponentTypePropertiesClicked(object sender, EventArgs e)
        {
        }
        #endregion

        #region DISPOSE

        /// <summary>
        /// Cleans up any resources being used
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Only on an explicit dispose are the designer components released, which include the
            // binding source.
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.commonBindingSourcePort = new CommonBindingSource(this.components);
            this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            this.View = new GridView();
            this.labelInterface = new LabelBaseControl();
            this.textButtonControlInterface = new TextButtonControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((ISupportInitialize)(this.commonBindingSourcePort)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((ISupportInitialize)(this.View)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.textButtonControlInterface);
            this.tabPageGeneral.Controls.Add(this.labelInterface);
            this.tabPageGeneral.Size = new Size(617, 358);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelInterface, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonControlInterface, 0);
            // 
            // nameDescriptionControl
            // 
            this.nameDescriptionControl.Size = new Size(608, 100);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabControlInternal.Size = new Size(625, 384);
            // 
            // panelMain
            // 
            this.panelMain.Size = new Size(625, 406);
            // 
            // panelContents
            // 
            this.panelContents.Size = new Size(625, 384);
            // 
            // commonBindingSourcePort
            // 
            this.commonBindingSourcePort.DataSource = typeof(PortPartEntityWrapper);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // View
            // 
            this.View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.View.Name = "View";
            this.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.View.OptionsView.ShowGroupPanel = false;
            // 
            // labelInterface
            // 
            this.labelInterface.AccessibleName = "dsLabel";
            this.labelInterface.Location = new Point(6, 112);
            this.labelInterface.Name = "labelInterface";
            this.labelInterface.Size = new Size(52, 13);
            this.labelInterface.TabIndex = 2;
            this.labelInterface.Text = "Interface:";
            // 
            // textButtonControlInterface
            // 
            this.textButtonControlInterface.AccessibleName = "dsTextButton";
            this.textButtonControlInterface.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textButtonControlInterface.AutoSize = false;
            this.textButtonControlInterface.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInterface.ButtonKind = ButtonPredefines.Glyph;
            this.textButtonControlInterface.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInterface.DataBindings.Add(new Binding("Text", this.commonBindingSourcePort, "PortPartInterfaceName", true));
            this.textButtonControlInterface.Location = new Point(103, 109);
            this.textButtonControlInterface.MaximumSize = new Size(10000, 22);
            this.textButtonControlInterface.Name = "textButtonControlInterface";
            this.textButtonControlInterface.ReadOnly = true;
            this.textButtonControlInterface.ShowDeleteButton = true;
            this.textButtonControlInterface.ShowLocalElementButton = false;
            this.textButtonControlInterface.Size = new Size(501, 22);
            this.textButtonControlInterface.TabIndex = 3;
            this.textButtonControlInterface.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInterface.ToolTipForButtonDelete = "Removes the selected interface";
            this.textButtonControlInterface.ToolTipForButtonEllipsis = "Opens the selection dialog for interface";
            this.textButtonControlInterface.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInterface.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.RemoveInterfaceClick);
            this.textButtonControlInterface.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.AddInterfaceClick);
            // 
            // PortPartDialog
            // 
            this.ClientSize = new Size(625, 441);
            this.Name = "PortPartDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((ISupportInitialize)(this.commonBindingSourcePort)).EndInit();
            ((ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((ISupportInitialize)(this.View)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
