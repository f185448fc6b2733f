/*
 * Edits the ComSpec settings of a data element that belongs to a sender-receiver interface part.
 * When DataObject receives an InterfaceDataElementContainer, the setter opens the interface part
 * through the pool and looks up the matching data element by Id in that part's type. It then wraps
 * the element in a sender or a receiver wrapper, depending on the interface mode. One wrapper
 * instance feeds the binding source, the init value control and the ComSpec control that stays
 * visible. The checkbox only reads through its binding, so its change handler writes to the
 * wrapper and refreshes the controls, while any other DataObject value is handed to the base
 * dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Provides the ComSpec dialog for DataElements of Interfaces.
    /// </summary>
    [EntityType(typeof(InterfaceDataElementContainer))]
    public class DataElementComSpecDialog : DataElementDialog
    {
        #region Members

        /// <summary>
        /// Stays null until DataObject gets a container whose element was found; the checkbox
        /// handler returns early while it is null.
        /// </summary>
        private DataElementPartEntityWrapper wrapper;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPageComSpec;
        private CheckControl checkComSpecAvailable;
        private InitValueControl initValueControl;
        private ReceiverComSpecControl receiverComSpecControl;
        private SenderComSpecControl senderComSpecControl;
        private CommonErrorProvider commonErrorProvider;
        private CommonBindingSource commonBindingSource;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref = "DataElementComSpecDialog" /> class.
        /// </summary>
        public DataElementComSpecDialog()
        {
            // Must run first, because the following lines use the controls it creates.
            InitializeComponent();

            // place receiver ComSpec control at the location of the sender ComSpec control
            receiverComSpecControl.Location = senderComSpecControl.Location;

            // Edits in either ComSpec control enable the Apply button.
            senderComSpecControl.DataChanged += ActivateApply;
            receiverComSpecControl.DataChanged += ActivateApply;

            // A changed data type can change which init values are valid, so the init value
            // control rereads its bindings.
            dataTypePropertiesUserControl.DataTypeChanged += dataTypePropertiesUserControl_DataTypeChanged;
        }

        /// <summary>
        /// Provides the data object.
        /// </summary>
        /// <value>The data object.</value>
        public override object DataObject
        {
            set
            {
                // Any value that is not a container, including null, goes to the base setter at
                // the end.
                if (value is InterfaceDataElementContainer)
                {
                    var container = (InterfaceDataElementContainer)value;
                    // The direct cast throws InvalidCastException if OpenDialog returns a non-null
                    // object of another type.
                    var interfaceItem = (Interface.SenderReceiverInterfacePart)((IPoolDialogHelper)BaseElement.Pool).OpenDialog(container.InterfacePart, null);

                    // workaround to get a correct copy of the entity
                    entityCopy = IterateToDataElement(interfaceItem, container.Element);

                    // Runs before the wrapper is built and also runs when the element lookup
                    // returned null.
                    InitDialog();

                    // If the element was not found, no wrapper is made and the ComSpec controls
                    // get no new data source.
                    if (entityCopy != null && interfaceItem != null)
                    {
                        // get the corresponding datalement part (sender or receiver)
                        if (interfaceItem.InterfaceMode == Interface.InterfaceClass.Provided)
                        {
                            // Only the Provided mode gets a sender wrapper; every other mode falls
                            // to the receiver branch.
                            wrapper = new DataElementSenderPartEntityWrapper(
                                (InterfaceElements.DataElement)entityCopy,
                                interfaceItem);

                            // manage the senderCOMSpec component
                            receiverComSpecControl.Visible = false;
                            // The chained assignment gives the binding source and both controls
                            // the same wrapper instance.
                            commonBindingSource.DataSource = initValueControl.DataSource =
                                                             senderComSpecControl.DataSource = wrapper;
                        }
                        else
                        {
                            wrapper = new DataElementReceiverPartEntityWrapper(
                                (InterfaceElements.DataElement)entityCopy,
                                interfaceItem);

                            // manage the receiverCOMSpec component
                            senderComSpecControl.Visible = false;
                            commonBindingSource.DataSource = initValueControl.DataSource =
                                                             receiverComSpecControl.DataSource = wrapper;
                        }

                        // Clearing first keeps a second DataObject assignment from adding a
                        // duplicate "Checked" binding, which would throw.
                        checkComSpecAvailable.DataBindings.Clear();
                        // With DataSourceUpdateMode.Never, the binding only pushes
                        // IsComSpecAvailable into the checkbox; changes in the other direction go
                        // through checkComSpecAvailable_CheckedChanged.
                        checkComSpecAvailable.DataBindings.Add
                            (
                                "Checked",
                                commonBindingSource,
                                "IsComSpecAvailable",
                                false,
                                DataSourceUpdateMode.Never);
                    }
                }
                else
                {
                    base.DataObject = value;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Iterates to data element.
        /// </summary>
        /// <param name="interfaceCopy">The interface copy.</param>
        /// <param name="dataElement">The data element.</param>
        /// <returns>BaseElement.</returns>
        private BaseElement IterateToDataElement(Interface.SenderReceiverInterfacePart interfaceCopy, InterfaceElements.DataElement dataElement)
        {
            // The "as" cast yields null when the type element is not a sender-receiver type, and
            // the method then returns null.
            var senderReceiverInterfaceType = interfaceCopy.TypeElement as Interface.SenderReceiverInterfaceType;

            if (senderReceiverInterfaceType != null)
            {
                foreach (var element in senderReceiverInterfaceType.OwnedDataInterfaceElements)
                {
                    // Elements are matched by Id, not by reference, and the first match is
                    // returned.
                    if (element.Id == dataElement.Id)
                    {
                        return element;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Called when button help is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> that contains the event data.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // Only the ComSpec tab has its own help context; every other tab uses the base
            // behaviour.
            if (tabControlInternal.SelectedTab == tabPageComSpec)
            {
                var helpContext = HelpManager.CreateHelpContext(
                    101,
                    730,
                    372);

                // CreateHelpContext can return null, in which case nothing is shown.
                if (helpContext != null)
                {
                    helpContext.Show();
                }
            }
            else
            {
                base.OnButtonHelpClicked(sender, e);
            }
        }

        /// <summary>
        /// Called when if the value of the ComSpecAvailable data binding changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void checkComSpecAvailable_CheckedChanged(object sender, EventArgs e)
        {
            // The wrapper gets the value directly because the binding never writes back; without
            // a wrapper there is nothing to update.
            if (wrapper == null)
            {
                return;
            }
            wrapper.IsComSpecAvailable = checkComSpecAvailable.Checked;

            // The availability flag changes what the wrapper exposes, so all three controls reread
            // it, including the hidden one.
            initValueControl.ResetBindings();
            senderComSpecControl.ResetBindings();
            receiverComSpecControl.ResetBindings();

            // The change counts as an edit, so Apply is enabled.
            ActivateApply(sender, e);
        }

        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        /// <value>The dialog manager.</value>
        public override IDialogManager DialogManager
        {
            get
            {
                return base.DialogManager;
            }

            set
            {
                base.DialogManager = value;
                // Only the receiver control receives the manager; the sender control is not given
                // one here.
                receiverComSpecControl.DialogManager = value;
            }
        }

        /// <summary>
        /// Datatypes the properties user control_ data type changed.
        /// </summary>
        private void dataTypePropertiesUserControl_DataTypeChanged()
        {
            initValueControl.ResetBindings();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the error provider and the binding source created in
            // InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabPageComSpec = new System.Windows.Forms.TabPage();
            receiverComSpecControl = new ReceiverComSpecControl();
            senderComSpecControl = new SenderComSpecControl();
            initValueControl = new InitValueControl();
            checkComSpecAvailable = new CheckControl();
            commonErrorProvider = new CommonErrorProvider(components);
            commonBindingSource = new CommonBindingSource(components);
            tabPageGeneral.SuspendLayout();
            tabControlInternal.SuspendLayout();
            panelMain.SuspendLayout();
            panelContents.SuspendLayout();
            tabPageComSpec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)commonErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commonBindingSource).BeginInit();
            SuspendLayout();
            // 
            // tabControlInternal
            // 
            tabControlInternal.Controls.Add(tabPageComSpec);
            tabControlInternal.Controls.SetChildIndex(tabPageComSpec, 0);
            tabControlInternal.Controls.SetChildIndex(tabPageGeneral, 0);
            // 
            // tabPageComSpec
            // 
            tabPageComSpec.Controls.Add(receiverComSpecControl);
            tabPageComSpec.Controls.Add(senderComSpecControl);
            tabPageComSpec.Controls.Add(initValueControl);
            tabPageComSpec.Controls.Add(checkComSpecAvailable);
            tabPageComSpec.Location = new System.Drawing.Point(4, 22);
            tabPageComSpec.Name = "tabPageComSpec";
            tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
            tabPageComSpec.Size = new System.Drawing.Size(534, 340);
            tabPageComSpec.TabIndex = 4;
            tabPageComSpec.Text = "ComSpec";
            tabPageComSpec.UseVisualStyleBackColor = true;
            // 
            // receiverComSpecControl
            // 
            receiverComSpecControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            receiverComSpecControl.AutoSize = false;
            receiverComSpecControl.Location = new System.Drawing.Point(3, 101);
            receiverComSpecControl.Margin = new System.Windows.Forms.Padding(0);
            receiverComSpecControl.Name = "receiverComSpecControl";
            receiverComSpecControl.Size = new System.Drawing.Size(528, 104);
            receiverComSpecControl.TabIndex = 3;
            // 
            // senderComSpecControl
            // 
            senderComSpecControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            senderComSpecControl.AutoSize = false;
            senderComSpecControl.Location = new System.Drawing.Point(3, 52);
            senderComSpecControl.Margin = new System.Windows.Forms.Padding(0);
            senderComSpecControl.Name = "senderComSpecControl";
            senderComSpecControl.Size = new System.Drawing.Size(528, 49);
            senderComSpecControl.TabIndex = 2;
            // 
            // initValueControl
            // 
            initValueControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            initValueControl.AutoSize = false;
            initValueControl.Location = new System.Drawing.Point(3, 26);
            initValueControl.Margin = new System.Windows.Forms.Padding(0);
            initValueControl.Name = "initValueControl";
            initValueControl.Size = new System.Drawing.Size(528, 26);
            initValueControl.TabIndex = 1;
            // 
            // checkComSpecAvailable
            // 
            checkComSpecAvailable.AccessibleName = "dsCheckBox";
            checkComSpecAvailable.Appearance = System.Windows.Forms.Appearance.Normal;
            checkComSpecAvailable.Checked = false;
            checkComSpecAvailable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            checkComSpecAvailable.Location = new System.Drawing.Point(6, 6);
            checkComSpecAvailable.Name = "checkComSpecAvailable";
            checkComSpecAvailable.Size = new System.Drawing.Size(117, 17);
            checkComSpecAvailable.TabIndex = 0;
            checkComSpecAvailable.Text = "ComSpec available";
            checkComSpecAvailable.CheckedChanged += new System.EventHandler(checkComSpecAvailable_CheckedChanged);
            // 
            // commonErrorProvider
            // 
            commonErrorProvider.ContainerControl = this;
            commonErrorProvider.DataSource = commonBindingSource;
            // 
            // DataElementComSpecDialog
            // 
            ClientSize = new System.Drawing.Size(542, 423);
            Name = "DataElementComSpecDialog";
            tabPageGeneral.ResumeLayout(false);
            tabPageGeneral.PerformLayout();
            tabControlInternal.ResumeLayout(false);
            panelMain.ResumeLayout(false);
            panelContents.ResumeLayout(false);
            tabPageComSpec.ResumeLayout(false);
            tabPageComSpec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)commonErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)commonBindingSource).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
