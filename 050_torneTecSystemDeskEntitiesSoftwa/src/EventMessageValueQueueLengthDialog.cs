using System;
using System.Collections;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Usercontrol to show and edit the queue attribute
  /// </summary>
  public partial class EventMessageValueQueueLengthDialog : System.Windows.Forms.UserControl, IPropertyDialog, IPropertyUserControl
  {
    #region Fields

    private System.Collections.IList objectList = null;

    private System.EventHandler dataChanged = null;

    private object containerObject = null;

    /// <summary>
    /// Original event message value
    /// </summary>
    private EventMessageValue originalEventMessageValue = null;
    
    /// <summary>
    /// Editable event message value
    /// </summary>
    private EventMessageValue editableEventMessageValue = null;
    private BindingSource bindingSource;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public EventMessageValueQueueLengthDialog()
    {
      InitializeComponent();
      // Reading Handle here creates the window handle while the constructor is still running.
      SystemMenu.RemoveMenu(Handle);
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Binds the box to the editable copy, so typing changes only the copy until Apply. Does
    /// nothing when no copy exists yet.
    /// </summary>
    private void BindToDataSources()
    {
      if (null == editableEventMessageValue)
      {
        return;
      }

      bindingSource = new BindingSource();
      ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
      bindingSource.DataSource = editableEventMessageValue;
      ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();

      // OnPropertyChanged writes each keystroke into ReceiverQueueLength, not only when focus
      // leaves the box.
      this.txtQueueLength.DataBindings.Add("Text", this.bindingSource, "ReceiverQueueLength", false, DataSourceUpdateMode.OnPropertyChanged);
    }

    #endregion

    #region Implementation of IPropertyDialog

    /// <summary>
    /// Gets / sets the data objects
    /// </summary>
    public virtual System.Collections.IList DataObjects
    {
      get
      {
        return this.objectList;
      }
      set
      {
        // store in
        this.objectList = value;

        // Only the first object is edited, since multi-edit is not supported. A null or empty list
        // keeps the earlier copy and binding.
        if ((null != objectList) && (objectList.Count > 0))
        {
          // The first object must be an EventMessageComSpecContainer; any other type throws on
          // this cast.
          EventMessageValue.EventMessageComSpecContainer container = (EventMessageValue.EventMessageComSpecContainer)this.objectList[0];
          this.originalEventMessageValue = container.SelectedElement;
          // Edits go to a shallow copy; the original changes only in Apply.
          this.editableEventMessageValue = (EventMessageValue)this.originalEventMessageValue.ShallowCopy();

          this.BindToDataSources();
        }
      }
    }

    /// <summary>
    /// Gets / sets the container object
    /// </summary>
    public virtual object ContainerObject
    {
      get
      {
        return this.containerObject;
      }
      set
      {
        // store in
        this.containerObject = value;
      }
    }

    /// <summary>
    /// Gets / sets the datachanged event handler
    /// </summary>
    public System.EventHandler DataChanged
    {
      get
      {
        return this.dataChanged;
      }
      set
      {
        // store in
        this.dataChanged = value;
      }
    }

    /// <summary>
    /// Gets a value If the values is valid on call of apply
    /// </summary>
    public virtual bool IsValid
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Returns 'true' if multiedit is supported
    /// </summary>
    public bool SupportsMultiEdit
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// perform apply for the dialog values
    /// </summary>
    public virtual void Apply()
    {
      try
      {
        // set a waiting cursor
        Application.DoEvents();
        Cursor.Current = Cursors.WaitCursor;
        Cursor.Show();

        // Copies the edited values back into the original. The finally block restores the default
        // cursor even if this throws.
        this.originalEventMessageValue.DeepUpdate(this.editableEventMessageValue);
      }
      finally
      {
        // set the default cursor
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Gets the HelpContext of the dialog
    /// </summary>
    public virtual torneTec.SystemDesk.Core.IHelpContext HelpKey
    {
      get
      {
        // The three ids together select one help topic, so changing any one of them points to a
        // different page.
        int majorId = 101;
        int minorId = 730;
        int topicId = 306;
        return torneTec.SystemDesk.Core.HelpManager.CreateHelpContext(majorId, minorId, topicId);
      }
    }

    /// <summary>
    /// Gets the dialog caption text
    /// </summary>
    public string DialogCaption
    {
      get
      {
        // Gives "<owner name>: <value name>". DataObjects must have been set first, or this throws
        // on the null original.
        return this.originalEventMessageValue.PortEventMessageTarget.OwnerSenderReceiver.NameGui + ": " + 
          this.originalEventMessageValue.NameGui;
      }
    }

    /// <summary>
    /// Gets if any value has changed
    /// </summary>
    public virtual bool IsDirty
    {
      get
      {
        return false; 
      }
    }

    #endregion

    #region Events

    private void txtQueueLength_TextChanged(object sender, EventArgs e)
    {
      // Forwards every text change to the host so it learns of each edit.
      if (null != this.dataChanged)
      {
        this.dataChanged(sender, e);
      }
    }

    private void txtQueueLength_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyData == System.Windows.Forms.Keys.Delete || e.KeyData == System.Windows.Forms.Keys.Back)
      {
        // After Delete or Backspace, the box is refilled with "1" if it is empty or all its text
        // was selected. For example, clearing "12" gives "1".
        if (this.txtQueueLength.SelectionLength == this.txtQueueLength.Text.Length || this.txtQueueLength.Text.Length == 0)
        {
          this.txtQueueLength.Text = "1";
        }
      }
    }

    #endregion
  }
}
