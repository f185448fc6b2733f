using System;
using System.Windows.Forms;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Control to change the communication specification of data element senders of provided interfaces.
  /// </summary>
  public partial class SenderComSpecControl : DialogFoundation.Controls.BaseUserControl
  {
    #region DataChanged event

    /// <summary>
    /// Occurs when any data in the control has changed.
    /// </summary>
    [Description("Occurs when any data in the control has changed.")]
    public event EventHandler DataChanged;

    /// <summary>
    /// Handles events from the child controls and forwards the original sender to subscribers.
    /// </summary>
    private void OnDataChanged(object sender, EventArgs e)
    {
      if (DataChanged != null)
        DataChanged(sender, e);
    }

    #endregion

    /// <summary>
    /// Initializes a new instance of SenderComSpecControl.
    /// </summary>
    public SenderComSpecControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Gets or sets the data source that the control binds to. Currently only null, DataElementValue (provided) and DataElementSender[Value|Part]EntityWrapper are supported.
    /// </summary>
    [DefaultValue(null), Category("Bindables"), Description("Gets or sets the data source that the control binds to. Currently only null, DataElementValue (provided) and DataElementSender[Value|Part]EntityWrapper are supported.")]
    public object DataSource
    {
      get { return commonBindingSource.DataSource; }
      set
      {
        // Assigning the same source again keeps the existing bindings and control state.
        if (value == commonBindingSource.DataSource)
          return;

        //clear bindings
        DataBindings.Clear();
        // Bindings are removed before the source changes, so the controls never push values into
        // the old wrapper or read from a half-switched source.
        checkSenderCanInvalidate.DataBindings.Clear();
        numericFloatAcknowledgementTimeout.DataBindings.Clear();
        commonBindingSource.DataSource = null;

        // Null leaves the control empty with all bindings cleared; the enabled state of the
        // controls is left as it was.
        if (value == null)
          return;

        //set new data element modifier entity wrapper
        if (value is DataElementValue)
        {
          // A DataElementValue is wrapped here, so it must belong to a provided interface; any
          // other value throws before the previous bindings are restored, leaving the control
          // unbound.
          if (!((DataInterfaceElementValue)(DataElementValue)value).IsProvided)
            throw new ArgumentException("You can only bind to DataElementValue of a provided interface!");

          commonBindingSource.DataSource = new DataElementSenderValueEntityWrapper((DataElementValue)value);
        }
        else if (value is DataElementSenderValueEntityWrapper ||
          value is DataElementSenderPartEntityWrapper)
        {
          //set directly
          commonBindingSource.DataSource = value;
        }
        else
          throw new NotSupportedException("You can only bind to DataElementValue or DataElementSender[Value|Part]EntityWrapper!");

        //update controls state accourding to data source
        UpdateControlsState();

        //add bindings
        checkSenderCanInvalidate.DataBindings.Add("Checked", commonBindingSource, "SenderCanInvalidate", false, DataSourceUpdateMode.OnPropertyChanged);
        // OnPropertyChanged writes each keystroke or check change straight into the wrapper, and
        // the controls' change events then raise DataChanged.
        numericFloatAcknowledgementTimeout.DataBindings.Add("Text", commonBindingSource, "SenderAcknowledgementTimeout", false, DataSourceUpdateMode.OnPropertyChanged);
      }
    }

    private void UpdateControlsState()
    {
      if (commonBindingSource.DataSource is DataElementSenderValueEntityWrapper)
      {
        DataElementSenderValueEntityWrapper wrapper = (DataElementSenderValueEntityWrapper)commonBindingSource.DataSource;
        checkSenderCanInvalidate.Enabled = wrapper.IsComSpecAvailable && !wrapper.IsComSpecReadOnly;
        numericFloatAcknowledgementTimeout.Enabled = wrapper.IsComSpecAvailable;
        // Without a specification the field is both disabled and read-only; with a read-only
        // specification it stays enabled but cannot be edited.
        numericFloatAcknowledgementTimeout.ReadOnly = !wrapper.IsComSpecAvailable || (wrapper.IsComSpecAvailable && wrapper.IsComSpecReadOnly);
      }
      else if (commonBindingSource.DataSource != null)
      {
        // Any non-null source here is a part wrapper, since the DataSource setter accepts nothing
        // else; the read-only flag is not consulted for parts.
        DataElementSenderPartEntityWrapper wrapper = (DataElementSenderPartEntityWrapper)commonBindingSource.DataSource;
        checkSenderCanInvalidate.Enabled = wrapper.IsComSpecAvailable;
        numericFloatAcknowledgementTimeout.Enabled = wrapper.IsComSpecAvailable;
      }
    }

    #region Control Specific

    /// <summary>
		/// Resets the bindings of the internal binding source and updates the controls state according to the data source.
		/// </summary>
		public void ResetBindings()
		{
			//all internal bindings and controls states have to be restored either in Control and/or DataSource change
      commonBindingSource.ResetBindings(false);

      //update controls state accourding to modified data source
      UpdateControlsState();
		}

    #endregion
  }
}
