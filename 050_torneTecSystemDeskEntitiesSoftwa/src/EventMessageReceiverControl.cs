/*
 * A Windows Forms control that edits a receiver queue length and, for event message receivers
 * only, a data filter, for one of three kinds of interface element. Setting DataSource clears the
 * old bindings. It then checks a raw entity value and wraps it, or takes a ready wrapper as it is.
 * It binds the numeric field to the wrapper's queue length property and shows or hides the filter
 * row. UpdateDataFilterButtons sets the enabled and read-only states from the wrapper's com spec
 * flags. It runs again through ResetBindings after each filter edit or removal, and each edit also
 * raises DataChanged.
 */
using System;
using System.Windows.Forms;

using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Each of the three kinds (event message, operation, mode declaration group) is accepted either
  /// as a raw value or as a main or part wrapper. Only the event message wrappers carry a data
  /// filter.
  /// </summary>
  public class EventMessageReceiverControl : BaseUserControl
  {
    private System.ComponentModel.IContainer components;
    private LabelBaseControl labelReceiverQueueLength;
    /// <summary>
    /// Shared by all three kinds: it is bound to ReceiverQueueLength or to ServerQueueLength,
    /// depending on the wrapper. The designer limits it to positive values from 1 to 2147483647.
    /// </summary>
    private NumericSIntControl numericSIntReceiverQueueLength;
    private LabelBaseControl labelFilterKind;
    /// <summary>
    /// Shows the filter name read-only and offers an ellipsis and a delete button. It is visible
    /// only for event message receivers.
    /// </summary>
    private TextButtonControl textButtonControlDataFilter;
    private CommonErrorProvider commonErrorProvider;
    /// <summary>
    /// Holds the current wrapper and is the control's only binding state. The DataSource getter,
    /// UpdateDataFilterButtons and the button handlers all read the wrapper from here.
    /// </summary>
    private CommonBindingSource commonBindingSource;

    public EventMessageReceiverControl()
    {
      this.InitializeComponent(); 


      // The enabled state of the filter control's buttons is set by UpdateDataFilterButtons from
      // the wrapper's flags.
      this.textButtonControlDataFilter.SetNoAutomaticEnabling();
    }

    /// <summary>
    /// Occurs when any data in the control has changed.
    /// </summary>
    [System.ComponentModel.Description("Occurs when any data in the control has changed.")]
    public event EventHandler DataChanged;

    /// <summary>
    /// Gets or sets the data source that the control binds to. Currently only null, 
    /// <see cref="EventMessageValue">EventMessageValue</see> (required), 
    /// <see cref="EventMessageReceiverValueEntityWrapper">EventMessageReceiverValueEntityWrapper</see>, 
    /// <see cref="OperationValue">OperationValue</see> (provided), 
    /// <see cref="OperationValueServerEntityWrapper">OperationValueServerEntityWrapper</see>, 
    /// <see cref="ModeDeclarationGroupValue">ModeDeclarationGroupValue</see> (provided) and
    /// <see cref="ModeDeclarationGroupProvidedValueEntityWrapper">ModeDeclarationGroupProvidedValueEntityWrapper</see> are supported.
    /// </summary>
    [System.ComponentModel.DefaultValue(null)]
    [System.ComponentModel.Category("Bindables")]
    [System.ComponentModel.Description("Gets or sets the data source that the control binds to. " +
      "Currently only null, EventMessageValue (required), EventMessageReceiverValueEntityWrapper, " +
      "OperationValue (provided), OperationValueServerEntityWrapper, " +
      "ModeDeclarationGroupValue (provided) and ModeDeclarationGroupProvidedValueEntityWrapper are supported.")]
    public object DataSource
    {
      get
      {
        return commonBindingSource.DataSource;
      }
      set
      {
        // Compares references, so passing the same instance again keeps the existing bindings. A
        // new wrapper around the same entity is a different object and causes a full rebind.
        if (value == this.commonBindingSource.DataSource)
          return;

        // remove old bindings
        this.DataBindings.Clear();
        // Old bindings are removed before the source changes; otherwise a binding to a property
        // the new wrapper lacks, such as DataFilterName or ServerQueueLength, would remain. If a
        // later check throws, the control is left unbound with a null source.
        this.numericSIntReceiverQueueLength.DataBindings.Clear();
        this.textButtonControlDataFilter.DataBindings.Clear();
        this.commonBindingSource.DataSource = null;

        // if nothing to bind to, exit
        if (value == null)
          return;

        // convert supplied type to a dialog object wrapper object
        if (value is EventMessageValue)                                                                   // SystemDesk.NET type - entity
        {
          // A raw event message must belong to a required interface. Otherwise an
          // ArgumentException is thrown after the old bindings are already gone.
          if (!(value as EventMessageValue).IsRequired)
          {
            throw new System.ArgumentException("You can only bind to EventMessageValue of a required interface!");
          }
          else
          {
            // Every assignment of a raw value creates a new wrapper, so the getter returns the
            // wrapper and not the value that was passed in.
            this.commonBindingSource.DataSource = new EventMessageReceiverValueEntityWrapper(value as EventMessageValue);  // wrap in decorator
          }
        }
        else if ((value is EventMessageReceiverValueEntityWrapper)                                        // already dialog object - main element
          || (value is EventMessageReceiverPartEntityWrapper))                                            // already dialog object - part element
        {
          // Ready-made wrappers are taken as they are, without the IsRequired check that raw
          // values get.
          this.commonBindingSource.DataSource = value;
        }
        else if (value is OperationValue)                                                                 // SystemDesk.NET type - entity
        {
          // A raw operation must belong to a provided interface; the mode declaration group branch
          // below applies the same rule.
          if (!(value as OperationValue).IsProvided)
          {
            throw new System.ArgumentException("You can only bind to OperationValue of a provided interface!");
          }
          else
          {
            this.commonBindingSource.DataSource = new OperationValueServerEntityWrapper(value as OperationValue);     // wrap in decorator
          }
        }
        else if ((value is OperationValueServerEntityWrapper)                                             // already dialog object - main element
          || (value is OperationServerEntityWrapper))                                                     // already dialog object - part element
        {
          this.commonBindingSource.DataSource = value;
        }
        else if (value is ModeDeclarationGroupValue)                                                      // SystemDesk.NET type - entity
        {
          if (!(value as ModeDeclarationGroupValue).IsProvided)
          {
            throw new System.ArgumentException("You can only bind to ModeDeclarationGroupValue of a provided interface!");
          }
          else
          {
            this.commonBindingSource.DataSource = new ModeDeclarationGroupProvidedValueEntityWrapper(value as ModeDeclarationGroupValue);     // wrap in decorator
          }
        }
        else if ((value is ModeDeclarationGroupProvidedValueEntityWrapper)                                // already dialog object - main element
          || (value is ModeDeclarationGroupProvidedPartEntityWrapper))                                    // already dialog object - part element
        {
          this.commonBindingSource.DataSource = value;
        }
        else
        {
          // Any other type, for example a plain string, ends here with the control left unbound.
          throw new System.NotSupportedException("The supplied type is not supported!");
        }

        // add new bindings
        if ((this.commonBindingSource.DataSource is EventMessageReceiverValueEntityWrapper) || (this.commonBindingSource.DataSource is EventMessageReceiverPartEntityWrapper))
        {
          // OnPropertyChanged writes each accepted edit straight into the wrapper.
          this.numericSIntReceiverQueueLength.DataBindings.Add("Text", this.commonBindingSource, "ReceiverQueueLength", false, DataSourceUpdateMode.OnPropertyChanged);
          // Never makes the filter text display-only. The filter itself changes only through the
          // button handlers, which then call ResetBindings to refresh this text.
          this.textButtonControlDataFilter.DataBindings.Add("Text", this.commonBindingSource, "DataFilterName", false, DataSourceUpdateMode.Never);
          this.ShowDataFilter(true);
        }
        else if ((this.commonBindingSource.DataSource is OperationValueServerEntityWrapper) || (this.commonBindingSource.DataSource is OperationServerEntityWrapper))
        {
          // Operations expose their queue length as ServerQueueLength and have no filter, so the
          // filter row is hidden.
          this.numericSIntReceiverQueueLength.DataBindings.Add("Text", this.commonBindingSource, "ServerQueueLength", false, DataSourceUpdateMode.OnPropertyChanged);
          this.ShowDataFilter(false);
        }
        else if ((this.commonBindingSource.DataSource is ModeDeclarationGroupProvidedValueEntityWrapper) || (this.commonBindingSource.DataSource is ModeDeclarationGroupProvidedPartEntityWrapper))
        {
          // Mode declaration groups use the same ReceiverQueueLength property name as event
          // messages but have no filter.
          this.numericSIntReceiverQueueLength.DataBindings.Add("Text", this.commonBindingSource, "ReceiverQueueLength", false, DataSourceUpdateMode.OnPropertyChanged);
          this.ShowDataFilter(false);
        }

        // update delete buttons
        this.UpdateDataFilterButtons();
      }
    }

 
    /// <summary>
    /// Resets the databindings. Use this if you know that the data source has changed and you want to update the UI.
    /// </summary>
    public void ResetBindings()
    {
      // Passing false rereads all bound values but not property metadata. The buttons are
      // recomputed afterwards because a filter may have been added or removed.
      this.commonBindingSource.ResetBindings(false);
      this.UpdateDataFilterButtons();
    }

    #region Event Handling Methods

    /// <summary>
    /// This method is called if the underlying data has changed.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">The event parameters.</param>
    void OnDataChanged(object sender, EventArgs e)
    {
      // When the call comes from the numeric field's TextChanged event, the sender is that field;
      // when it comes from the filter handlers, the sender is this control.
      if (DataChanged != null)
        DataChanged(sender, e);
    }

    #endregion

    #region private methods

    /// <summary>
    /// Value wrappers: the ellipsis button is enabled when the com spec is available and either
    /// writable or already holding a filter, so a read-only filter can still be opened. Delete
    /// needs the com spec to be available, writable and holding a filter. Example: available,
    /// read-only, filter present gives ellipsis on, delete off and a read-only numeric field.
    /// </summary>
    private void UpdateDataFilterButtons()
    {
      if (this.commonBindingSource.DataSource is EventMessageReceiverValueEntityWrapper)
      {
        EventMessageReceiverValueEntityWrapper eventMessageReceiverValueEntityWrapper = this.commonBindingSource.DataSource as EventMessageReceiverValueEntityWrapper;

        this.textButtonControlDataFilter.ButtonControl.Enabled = eventMessageReceiverValueEntityWrapper.IsComSpecAvailable && (!eventMessageReceiverValueEntityWrapper.IsComSpecReadOnly || (eventMessageReceiverValueEntityWrapper.DataFilter != null));
        this.textButtonControlDataFilter.ButtonDelete.Enabled = eventMessageReceiverValueEntityWrapper.IsComSpecAvailable && !eventMessageReceiverValueEntityWrapper.IsComSpecReadOnly && (eventMessageReceiverValueEntityWrapper.DataFilter != null);

        // Reduces to "not available or read-only": an unavailable com spec also makes the field
        // both read-only and disabled.
        this.numericSIntReceiverQueueLength.ReadOnly = (!eventMessageReceiverValueEntityWrapper.IsComSpecAvailable) || (eventMessageReceiverValueEntityWrapper.IsComSpecAvailable && eventMessageReceiverValueEntityWrapper.IsComSpecReadOnly);
        this.numericSIntReceiverQueueLength.Enabled = eventMessageReceiverValueEntityWrapper.IsComSpecAvailable;
      }
      else if (this.commonBindingSource.DataSource is EventMessageReceiverPartEntityWrapper)
      {
        EventMessageReceiverPartEntityWrapper eventMessageReceiverPartEntityWrapper = this.commonBindingSource.DataSource as EventMessageReceiverPartEntityWrapper;

        // Part wrappers ignore the read-only flag: availability alone enables the ellipsis button,
        // and delete additionally needs an existing filter.
        this.textButtonControlDataFilter.ButtonControl.Enabled = eventMessageReceiverPartEntityWrapper.IsComSpecAvailable;
        this.textButtonControlDataFilter.ButtonDelete.Enabled = eventMessageReceiverPartEntityWrapper.IsComSpecAvailable && (eventMessageReceiverPartEntityWrapper.DataFilter != null);

        this.numericSIntReceiverQueueLength.Enabled = (eventMessageReceiverPartEntityWrapper).IsComSpecAvailable;
      }
      // This second chain handles the operation and mode group wrappers; the chain above handles
      // the event message wrappers.
      if (this.commonBindingSource.DataSource is OperationValueServerEntityWrapper)
      {
        OperationValueServerEntityWrapper operationValueServerEntityWrapper = this.commonBindingSource.DataSource as OperationValueServerEntityWrapper;

        this.numericSIntReceiverQueueLength.Enabled = operationValueServerEntityWrapper.IsComSpecAvailable;
        this.numericSIntReceiverQueueLength.ReadOnly = (!operationValueServerEntityWrapper.IsComSpecAvailable) || (operationValueServerEntityWrapper.IsComSpecAvailable && operationValueServerEntityWrapper.IsComSpecReadOnly);
      }
      else if (this.commonBindingSource.DataSource is OperationServerEntityWrapper)
      {
        OperationServerEntityWrapper operationServerEntityWrapper = this.commonBindingSource.DataSource as OperationServerEntityWrapper;
        this.numericSIntReceiverQueueLength.Enabled = operationServerEntityWrapper.IsComSpecAvailable;
      }
      else if (this.commonBindingSource.DataSource is ModeDeclarationGroupProvidedValueEntityWrapper)
      {
        ModeDeclarationGroupProvidedValueEntityWrapper modeDeclarationGroupProvidedValueEntityWrapper = this.commonBindingSource.DataSource as ModeDeclarationGroupProvidedValueEntityWrapper;

        this.numericSIntReceiverQueueLength.Enabled = modeDeclarationGroupProvidedValueEntityWrapper.IsComSpecAvailable;
        this.numericSIntReceiverQueueLength.ReadOnly = (!modeDeclarationGroupProvidedValueEntityWrapper.IsComSpecAvailable) || (modeDeclarationGroupProvidedValueEntityWrapper.IsComSpecAvailable && modeDeclarationGroupProvidedValueEntityWrapper.IsComSpecReadOnly);
      }
      else if (this.commonBindingSource.DataSource is ModeDeclarationGroupProvidedPartEntityWrapper)
      {
        ModeDeclarationGroupProvidedPartEntityWrapper modeDeclarationGroupProvidedPartEntityWrapper = this.commonBindingSource.DataSource as ModeDeclarationGroupProvidedPartEntityWrapper;

        this.numericSIntReceiverQueueLength.Enabled = (modeDeclarationGroupProvidedPartEntityWrapper).IsComSpecAvailable;
      }
    }

    /// <summary>
    /// The height of 52 is the designer height with both rows visible. When hidden, the height
    /// shrinks to the filter row's top (Y 29), which cuts off the second row. MinimumSize is set
    /// first so the new Size is not held at the previous minimum of 52.
    /// </summary>
    private void ShowDataFilter(bool show)
    {
      this.labelFilterKind.Visible = this.textButtonControlDataFilter.Visible = show;
      int newHeight = (show ? 52 : this.textButtonControlDataFilter.Location.Y);
      this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, newHeight);
      this.Size = new System.Drawing.Size(this.Size.Width, newHeight);
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Only event message wrappers have a filter, so the handler does nothing for any other source.
    /// </summary>
    private void textButtonControlDataFilter_ButtonEllipsisClick()
    {
      if (this.commonBindingSource.DataSource is EventMessageReceiverValueEntityWrapper)
      {
        EventMessageReceiverValueEntityWrapper eventMessageReceiverValueEntityWrapper = this.commonBindingSource.DataSource as EventMessageReceiverValueEntityWrapper;

        // Records whether a filter existed beforehand. If the dialog is not confirmed, a filter
        // created just for the dialog is removed again, while an existing one is kept.
        bool dataFilterExists = (eventMessageReceiverValueEntityWrapper.DataFilter != null);
        // Opens the existing filter, or a new one from CreateNewDataFilter when there is none.
        DialogResult result = this.DialogManager.ShowDialog(eventMessageReceiverValueEntityWrapper.DataFilter == null ? eventMessageReceiverValueEntityWrapper.CreateNewDataFilter() : eventMessageReceiverValueEntityWrapper.DataFilter);
        if (result != DialogResult.OK)
        {
          if (!dataFilterExists)
            eventMessageReceiverValueEntityWrapper.RemoveDataFilter();
        }
        else
        {
          // After OK, rebinding refreshes the DataFilterName text and the button states before
          // listeners are told about the change.
          this.ResetBindings();
          this.OnDataChanged(this, EventArgs.Empty);
        }
      }
      else if (this.commonBindingSource.DataSource is EventMessageReceiverPartEntityWrapper)
      {
        EventMessageReceiverPartEntityWrapper eventMessageReceiverPartEntityWrapper = this.commonBindingSource.DataSource as EventMessageReceiverPartEntityWrapper;

        bool dataFilterExists = (eventMessageReceiverPartEntityWrapper.DataFilter != null);
        // Same flow as for the value wrapper: create a filter if there is none, show it, and
        // remove it again if the dialog is not confirmed.
        DialogResult result = this.DialogManager.ShowDialog(eventMessageReceiverPartEntityWrapper.DataFilter == null ? eventMessageReceiverPartEntityWrapper.CreateNewDataFilter() : eventMessageReceiverPartEntityWrapper.DataFilter);
        if (result != DialogResult.OK)
        {
          if (!dataFilterExists)
            eventMessageReceiverPartEntityWrapper.RemoveDataFilter();
        }
        else
        {
          this.ResetBindings();
          this.OnDataChanged(this, EventArgs.Empty);
        }
      }
    }

    /// <summary>
    /// Removes the filter, then rebinds so the text clears and the delete button turns off, then
    /// raises DataChanged. Sources of other types are ignored.
    /// </summary>
    private void textButtonControlDataFilter_ButtonDeleteClick()
    {
      if (this.commonBindingSource.DataSource is EventMessageReceiverValueEntityWrapper)
      {
        EventMessageReceiverValueEntityWrapper eventMessageReceiverValueEntityWrapper = this.commonBindingSource.DataSource as EventMessageReceiverValueEntityWrapper;

        eventMessageReceiverValueEntityWrapper.RemoveDataFilter();

        this.ResetBindings();
        this.OnDataChanged(this, EventArgs.Empty);
      }
      else if (this.commonBindingSource.DataSource is EventMessageReceiverPartEntityWrapper)
      {
        EventMessageReceiverPartEntityWrapper eventMessageReceiverPartEntityWrapper = this.commonBindingSource.DataSource as EventMessageReceiverPartEntityWrapper;

        eventMessageReceiverPartEntityWrapper.RemoveDataFilter();

        this.ResetBindings();
        this.OnDataChanged(this, EventArgs.Empty);
      }
    }

    #endregion

    #region needed for ControlUtilities

    /// <summary>
    /// Set from outside the control; it is read only by the ellipsis handler, which fails with a
    /// null reference if it is unset when clicked.
    /// </summary>
    internal torneTec.SystemDesk.Components.IDialogManager DialogManager { get; set; }

    #endregion

    #region Component Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        // Unbinds the numeric field before the container, which also owns the binding source, is
        // disposed.
        this.numericSIntReceiverQueueLength.DataBindings.Clear();
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer setup. It connects the numeric field's TextChanged event to OnDataChanged and both
    /// filter buttons to their handlers, and it points the error provider at the binding source.
    /// The starting size of 264 by 52 matches the "shown" height used by ShowDataFilter.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.labelReceiverQueueLength = new LabelBaseControl();
      this.numericSIntReceiverQueueLength = new NumericSIntControl();
      this.labelFilterKind = new LabelBaseControl();
      this.textButtonControlDataFilter = new TextButtonControl();
      this.commonErrorProvider = new CommonErrorProvider(this.components);
      this.commonBindingSource = new CommonBindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // labelReceiverQueueLength
      // 
      this.labelReceiverQueueLength.AccessibleName = "dsLabel";
      this.labelReceiverQueueLength.Location = new System.Drawing.Point(3, 7);
      this.labelReceiverQueueLength.Name = "labelReceiverQueueLength";
      this.labelReceiverQueueLength.Size = new System.Drawing.Size(118, 13);
      this.labelReceiverQueueLength.TabIndex = 0;
      this.labelReceiverQueueLength.Text = "Receiver queue length:";
      // 
      // numericSIntReceiverQueueLength
      // 
      this.numericSIntReceiverQueueLength.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
      this.numericSIntReceiverQueueLength.InputType = NumericSIntInputType.Positive;
      this.numericSIntReceiverQueueLength.Location = new System.Drawing.Point(143, 3);
      this.numericSIntReceiverQueueLength.Margin = new Padding(3, 3, 20, 3);
      this.numericSIntReceiverQueueLength.MaxValue = 2147483647L;
      this.numericSIntReceiverQueueLength.MinValue = 1L;
      this.numericSIntReceiverQueueLength.Name = "numericSIntReceiverQueueLength";
      this.numericSIntReceiverQueueLength.NumericValue = 1L;
      this.numericSIntReceiverQueueLength.RightToLeft = RightToLeft.No;
      this.numericSIntReceiverQueueLength.Size = new System.Drawing.Size(111, 20);
      this.numericSIntReceiverQueueLength.TabIndex = 1;
      this.numericSIntReceiverQueueLength.TextChanged += new EventHandler(this.OnDataChanged);
      // 
      // labelFilterKind
      // 
      this.labelFilterKind.AccessibleName = "dsLabel";
      this.labelFilterKind.Location = new System.Drawing.Point(3, 33);
      this.labelFilterKind.Name = "labelFilterKind";
      this.labelFilterKind.Size = new System.Drawing.Size(32, 13);
      this.labelFilterKind.TabIndex = 2;
      this.labelFilterKind.Text = "Filter:";
      // 
      // textButtonControlDataFilter
      // 
      this.textButtonControlDataFilter.AccessibleName = "dsTextButton";
      this.textButtonControlDataFilter.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
      this.textButtonControlDataFilter.AutoSize = false;
      this.textButtonControlDataFilter.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonControlDataFilter.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
      this.textButtonControlDataFilter.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonControlDataFilter.Location = new System.Drawing.Point(143, 29);
      this.textButtonControlDataFilter.Margin = new Padding(3, 3, 20, 3);
      this.textButtonControlDataFilter.MaximumSize = new System.Drawing.Size(10000, 20);
      this.textButtonControlDataFilter.Name = "textButtonControlDataFilter";
      this.textButtonControlDataFilter.ReadOnly = true;
      this.textButtonControlDataFilter.ShowDeleteButton = true;
      this.textButtonControlDataFilter.ShowLocalElementButton = false;
      this.textButtonControlDataFilter.Size = new System.Drawing.Size(111, 20);
      this.textButtonControlDataFilter.TabIndex = 3;
      this.textButtonControlDataFilter.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonControlDataFilter.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonControlDataFilter.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonControlDataFilter.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonControlDataFilter.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.textButtonControlDataFilter_ButtonEllipsisClick);
      this.textButtonControlDataFilter.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.textButtonControlDataFilter_ButtonDeleteClick);
      // 
      // commonErrorProvider
      // 
      this.commonErrorProvider.ContainerControl = this;
      this.commonErrorProvider.DataSource = this.commonBindingSource;
      // 
      // EventMessageReceiverControl
      // 
      this.AutoSize = false;
      this.Controls.Add(this.textButtonControlDataFilter);
      this.Controls.Add(this.labelFilterKind);
      this.Controls.Add(this.numericSIntReceiverQueueLength);
      this.Controls.Add(this.labelReceiverQueueLength);
      this.Margin = new Padding(0);
      this.Name = "EventMessageReceiverControl";
      this.Size = new System.Drawing.Size(264, 52);
      ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
