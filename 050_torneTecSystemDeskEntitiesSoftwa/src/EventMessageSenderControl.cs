using System;
using System.ComponentModel;
using System.Windows.Forms;

using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// This class provides a data bindable control for communication with event messages.
    /// </summary>
    public partial class EventMessageSenderControl:BaseUserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventMessageSenderControl"/> class
        /// </summary>
        public EventMessageSenderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Occurs when any data in the control has changed.
        /// </summary>
        /// <include file='Resources/Documentation/Core.xml' path='docs/event[@name="DataChanged"]/*'/>
        [Description("Occurs when any data in the control has changed.")]
        public new event EventHandler DataChanged;

        /// <summary>
        /// Gets or sets the data source that the control binds to. Currently only <c>null</c>,
        /// <see cref="EventMessageValue"/> (required), <see cref="EventMessageReceiverValueEntityWrapper"/>,
        /// <see cref="OperationValue"/> (provided), <see cref="OperationValueServerEntityWrapper"/>,
        /// <see cref="ModeDeclarationGroupValue"/> (provided) and <see cref="ModeDeclarationGroupProvidedValueEntityWrapper"/>
        /// are supported.
        /// </summary>
        [DefaultValue(null)]
        [Description("Gets or sets the data source that the control binds to. Currently only null, "
            + "EventMessageValue (required), EventMessageReceiverValueEntityWrapper, OperationValue "
            + "(provided), OperationValueServerEntityWrapper, ModeDeclarationGroupValue (provided) and "
            + "ModeDeclarationGroupProvidedValueEntityWrapper are supported.")]
        [Category("Bindables")]
        public object DataSource
        {
            get
            {
                return this.commonBindingSource.DataSource;
            }
            set
            {
                // Assigning the same object again returns without touching bindings, so rebinding
                // to the current source never clears and re-adds the Text binding.
                if (value == this.commonBindingSource.DataSource)
                {
                    return;
                }
                //first we tidy up from previous binding
                this.DataBindings.Clear();
                this.numericFloatAcknowledgeRequest.DataBindings.Clear();
                // the binding source still uses the old data source, therefore we have to update our custom
                // bindingsource
                this.commonBindingSource.DataSource = null;

                // A null source leaves the control with no bindings and an empty binding source;
                // the enabled and read-only flags keep whatever values they last had.
                if (value == null)
                {
                    return;
                }
                // and do what we can do!
                if (value is EventMessageValue) // data source set by Designer or from code
                {
                    EventMessageValue valueTest = value as EventMessageValue;
                    // Only the provided side may be bound here; a required event message raises an
                    // exception with the source already cleared, so the control stays unbound.
                    if (!valueTest.IsProvided)
                    {
                        throw new ArgumentException(
                            "You can only bind to EventMessageValue of a provided interface!");
                    }
                    // right now we provide only EventMessageSenderValueEntityWrapper, but this will change if new wrappers
                    // are implemented
                    this.commonBindingSource.DataSource = new EventMessageSenderValueEntityWrapper(
                        (EventMessageValue)value);
                    // The results are discarded; the two property reads happen before the binding
                    // and state update below, and the value branches are the only ones that wrap
                    // the model themselves.
                    bool dummy = ((EventMessageValueEntityWrapper)
                        this.commonBindingSource.DataSource).IsComSpecAvailable;
                    dummy = ((EventMessageValueEntityWrapper)
                        this.commonBindingSource.DataSource).IsComSpecReadOnly;

                }
                else if (value is EventMessageSenderValueEntityWrapper) // data source set by connection
                {
                    this.commonBindingSource.DataSource = value;
                    bool dummy = ((EventMessageValueEntityWrapper)(EventMessageSenderValueEntityWrapper)
                        value).IsComSpecAvailable;
                    dummy = ((EventMessageValueEntityWrapper)(EventMessageSenderValueEntityWrapper)
                        value).IsComSpecReadOnly;
                }
                else if (value is EventMessageSenderPartEntityWrapper) // data source set by connection
                {
                    this.commonBindingSource.DataSource = value;
                    bool dummy = ((DataInterfaceElementPartEntityWrapper)(EventMessageSenderPartEntityWrapper)value).
                        IsComSpecAvailable;
                    dummy = ((DataInterfaceElementPartEntityWrapper)(EventMessageSenderPartEntityWrapper)value).
                        IsComSpecReadOnly;
                }
                else if (value is ModeDeclarationGroupValue) // data source set by Designer or from code
                {
                    ModeDeclarationGroupValue valueTest = value as ModeDeclarationGroupValue;
                    // The error message mentions OperationValue, but this branch checks a
                    // ModeDeclarationGroupValue.
                    if (!valueTest.IsProvided)
                    {
                        throw new ArgumentException(
                            "You can only bind to OperationValue of a provided interface!");
                    }
                    // right now we provide only ModeDeclarationGroupProvidedValueEntityWrapper, but this will change if new wrappers
                    // are implemented
                    this.commonBindingSource.DataSource = new ModeDeclarationGroupProvidedValueEntityWrapper(
                        (ModeDeclarationGroupValue)value);
                    bool dummy = ((ModeDeclarationGroupValueEntityWrapper)
                        this.commonBindingSource.DataSource).IsComSpecAvailable;
                    dummy = ((ModeDeclarationGroupValueEntityWrapper)
                        this.commonBindingSource.DataSource).IsComSpecReadOnly;

                }
                else if (value is ModeDeclarationGroupProvidedValueEntityWrapper) // data source set by connection
                {
                    this.commonBindingSource.DataSource = value;
                    bool dummy = ((ModeDeclarationGroupValueEntityWrapper)(ModeDeclarationGroupProvidedValueEntityWrapper)
                        value).IsComSpecAvailable;
                    dummy = ((ModeDeclarationGroupValueEntityWrapper)(ModeDeclarationGroupProvidedValueEntityWrapper)
                        value).IsComSpecReadOnly;
                }
                else if (value is ModeDeclarationGroupProvidedPartEntityWrapper) // data source set by connection
                {
                    // Unlike the other connection branches, only the availability flag is read
                    // here.
                    this.commonBindingSource.DataSource = value;
                    bool dummy = ((ModeDeclarationGroupPartEntityWrapper)(ModeDeclarationGroupProvidedPartEntityWrapper)
                        value).IsComSpecAvailable;                 
                }
                else
                {
                    // Any other type ends here after the old bindings were removed, so a failed
                    // assignment leaves the control unbound rather than on its previous source.
                    throw new NotSupportedException(
                        "You can only bind to DataElementValue or DataElementSenderValueEntityWrapper!");
                }

                // then we update the control enable/readonly status
                UpdateControlsState();

                // and we also need to be aware of all bindings for standard properties
                if (this.commonBindingSource.DataSource is EventMessageSenderValueEntityWrapper
                    || this.commonBindingSource.DataSource is EventMessageSenderPartEntityWrapper)
                {
                    // OnPropertyChanged writes every accepted edit straight to the wrapper,
                    // without waiting for focus to leave the field.
                    this.numericFloatAcknowledgeRequest.DataBindings.Add("Text", this.commonBindingSource,
                        "SenderAcknowledgementTimeout", false, DataSourceUpdateMode.OnPropertyChanged);
                }
                else if (this.commonBindingSource.DataSource is ModeDeclarationGroupProvidedValueEntityWrapper
                    || this.commonBindingSource.DataSource is ModeDeclarationGroupProvidedPartEntityWrapper)
                {
                    // Mode switch sources bind to a different property name; a source that is
                    // neither an event message nor a mode group never reaches this point because
                    // the chain above throws.
                    this.numericFloatAcknowledgeRequest.DataBindings.Add("Text", this.commonBindingSource,
                        "ModeSwitchAcknowledgementTimeout", false, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Updates the binding of the control.
        /// </summary>
        /// <include file='Resources/Documentation/Core.xml' path='docs/method[@name="ResetBindings"]/*'/>
        /// <remarks>Is established for compatibility to <c>DataElementEventMessageControl</c>.</remarks>
        public void ResetBindings()
        {
            // Passing false tells the binding source that only values changed, not the schema, so
            // the existing Text binding is kept and refreshed.
            this.commonBindingSource.ResetBindings(false);
            // Availability can change together with the model, so the enabled state is recomputed
            // after every refresh.
            UpdateControlsState();
        }

        /// <summary>
        /// Updates the controls state depending on the current <see cref="DataSource"/>.
        /// </summary>
        private void UpdateControlsState()
        {
            // The mode group part branch does not set ReadOnly; there ReadOnly keeps its last value,
            // and only Enabled follows IsComSpecAvailable.
            if (this.commonBindingSource.DataSource is EventMessageSenderValueEntityWrapper)
            {
                EventMessageSenderValueEntityWrapper data = (EventMessageSenderValueEntityWrapper)
                    this.commonBindingSource.DataSource;
                this.numericFloatAcknowledgeRequest.Enabled = data.IsComSpecAvailable;
                // The field is locked when no communication settings exist or when they exist but
                // are read-only; for example, available and not read-only gives ReadOnly false.
                this.numericFloatAcknowledgeRequest.ReadOnly = !data.IsComSpecAvailable || (data.IsComSpecAvailable
                    && data.IsComSpecReadOnly);
            }
            else if (this.commonBindingSource.DataSource is EventMessageSenderPartEntityWrapper)
            {
                EventMessageSenderPartEntityWrapper dataPart = (EventMessageSenderPartEntityWrapper)
                    this.commonBindingSource.DataSource;
                this.numericFloatAcknowledgeRequest.Enabled = dataPart.IsComSpecAvailable;
                this.numericFloatAcknowledgeRequest.ReadOnly = !dataPart.IsComSpecAvailable || (dataPart.IsComSpecAvailable
                    && dataPart.IsComSpecReadOnly);
            }
            else if (this.commonBindingSource.DataSource is ModeDeclarationGroupProvidedPartEntityWrapper)
            {
                ModeDeclarationGroupProvidedPartEntityWrapper dataPart = (ModeDeclarationGroupProvidedPartEntityWrapper)
                    this.commonBindingSource.DataSource;
                this.numericFloatAcknowledgeRequest.Enabled = dataPart.IsComSpecAvailable;
                this.numericFloatAcknowledgeRequest.Enabled = dataPart.IsComSpecAvailable;
            }
            else if (this.commonBindingSource.DataSource != null)
            {
                // Every non-null source not matched above is cast to the mode group value wrapper;
                // the setter only lets that type reach this branch, but any other type would make
                // this cast throw.
                ModeDeclarationGroupProvidedValueEntityWrapper data = (ModeDeclarationGroupProvidedValueEntityWrapper)
                    this.commonBindingSource.DataSource;
                this.numericFloatAcknowledgeRequest.Enabled = data.IsComSpecAvailable;
                this.numericFloatAcknowledgeRequest.ReadOnly = !data.IsComSpecAvailable || (data.IsComSpecAvailable
                    && data.IsComSpecReadOnly);
            }
        }

        /// <summary>
        /// Called of the wrapped combo data data changed events.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/>.</param>
        private void OnDataChanged(object sender, EventArgs e)
        {
            // The handler is attached to the inner numeric control, so listeners see the numeric
            // control as sender rather than this panel.
            if (this.DataChanged != null)
            {
                this.DataChanged(sender, e);
            }
        }

    }
}
