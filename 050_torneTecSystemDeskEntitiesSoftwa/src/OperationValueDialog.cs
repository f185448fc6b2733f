/*
 * Shows and edits the server queue length of one OperationValue, taken from the selected element
 * of an OperationComSpecContainer passed as the first data object. Setting DataObjects makes a
 * shallow copy of that element and binds the numeric text box to the copy's ServerQueueLength, so
 * typing changes only the copy. Apply then copies the edits back into the original with
 * DeepUpdate, the one step here that writes to the original. Text changes are forwarded to the
 * DataChanged handler, and clearing the box with Delete or Backspace puts 0 back into it.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

#endregion


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation

{
  /// <summary>
  /// This control enables showing the properties of an OperationValue element
  /// Especially it enables an input for the server queue length.
  /// </summary>
  public class OperationValueDialog : UserControl, IPropertyDialog, IPropertyUserControl
  {
    #region Declarations

    private IList objectList;
    private EventHandler dataChanged = null;
    private object containerObject = null;
    /// <summary>
    /// Element that Apply commits the edits to; DialogCaption also reads its names.
    /// </summary>
    private OperationValue originalOperationValue = null;
    /// <summary>
    /// Working copy edited by the text box; its changes reach the original only through Apply.
    /// </summary>
    private OperationValue editableOperationValue = null;
    private BindingSource bindingSource;

    private IContainer components;
    private System.Windows.Forms.Label queueLengthLabel;
    private NumericTextBox txtQueueLength;
    #endregion

    #region Constructors/Destructors    
    public OperationValueDialog()
    {
      InitializeComponent();
      // remove restore and maximize from the systemmenu
      SystemMenu.RemoveMenu(this.Handle);
    }

    #endregion

    #region Private Methods
    private void BindToDataSources()
    {
      // Check for basic problems
      if (this.editableOperationValue == null)
      {
        return;
      }

      // Clearing first keeps a second DataObjects assignment from adding another binding to Text,
      // which WinForms rejects for a property that is already bound.
      this.txtQueueLength.DataBindings.Clear();
      bindingSource = new BindingSource();
      ((ISupportInitialize)bindingSource).BeginInit();
      bindingSource.DataSource = editableOperationValue;
      ((ISupportInitialize)bindingSource).EndInit();
      // OnPropertyChanged writes each accepted change into editableOperationValue rather than
      // waiting for the box to lose focus.
      this.txtQueueLength.DataBindings.Add(new Binding("Text", this.bindingSource, "ServerQueueLength", false, DataSourceUpdateMode.OnPropertyChanged));
    }
    #endregion 

    #region IPropertyControl implementation

    public virtual IList DataObjects
    {
      set
      {
        objectList = value;
        // A null or empty list is stored but leaves the previous copy and binding untouched.
        if ((this.objectList != null) && ((this.objectList.Count > 0)))
        {
          // The first entry must be an OperationComSpecContainer, otherwise this cast throws
          // InvalidCastException.
          OperationValue.OperationComSpecContainer comSpecContainer = (OperationValue.OperationComSpecContainer)this.objectList[0];
          this.originalOperationValue = comSpecContainer.SelectedElement;
          this.editableOperationValue = (OperationValue)this.originalOperationValue.ShallowCopy();
          this.BindToDataSources();
        }
      }
      get { return objectList; }
    }

    public virtual object ContainerObject
    {
      get { return this.containerObject; }
      set { containerObject = value; }
    }

    public EventHandler DataChanged
    {
      get { return dataChanged; }
      set { dataChanged = value; }
    }

    public virtual bool IsValid
    {
      get { return true; }
    }

    public bool SupportsMultiEdit
    {
      // Multi editing not supported by this editor.
      get { return false; }
    }

    #endregion

    #region IPropertyDialog implementation

    #region public methods 
    public virtual void Apply()
    {
      try
      {
        // Processes pending window messages before the wait cursor is shown, so outstanding input
        // and painting are handled first.
        Application.DoEvents();
        Cursor.Current = Cursors.WaitCursor;
        Cursor.Show();
        this.originalOperationValue.DeepUpdate(this.editableOperationValue);
        
      }
      finally
      {
        // Runs even when DeepUpdate throws, so this method never leaves the wait cursor set.
        Cursor.Current = Cursors.Default;
      }
    }

    #endregion

    #region public properties

    public virtual IHelpContext HelpKey
    {
      get
      {
        int helpKeyPart1 = 101;
        int helpKeyPart2 = 730;
        int helpKeyPart3 = 307;
        return HelpManager.CreateHelpContext(helpKeyPart1, helpKeyPart2, helpKeyPart3);
      }
    }

    public string DialogCaption
    {
      // For example, a client-server part named Srv and an operation named Get give the caption
      // "Srv: Get".
      get { return this.originalOperationValue.PortOperationTarget.OwnerClientServerPart.NameGui + ": " + originalOperationValue.NameGui; }
    }

    public virtual bool IsDirty
    {
      // Reports no pending changes regardless of what has been typed into the copy.
      get { return false; }
    }

    #endregion

    #endregion

    private void txtQueueLength_TextChanged(object sender, EventArgs e)
    {
      if (dataChanged != null)
      {
        // Forwards with the text box as sender; nothing is raised while no handler is set.
        dataChanged(sender, e);
      }
    }

    private void txtQueueLength_KeyUp(object sender, KeyEventArgs e)
    {
      if ((e.KeyData == System.Windows.Forms.Keys.Delete) || (e.KeyData == Keys.Back))
      {

        // KeyUp runs after the key has taken effect, so an emptied box has length 0. For example,
        // with "42" fully selected, Delete leaves "", and the box is reset to "0", which the
        // binding then passes on to the copy.
        if (((txtQueueLength.SelectionLength == txtQueueLength.Text.Length) || (txtQueueLength.Text.Length == 0)))
        {
          // set value to 0;
          txtQueueLength.Text = "0";
        }
      }
    }



    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    #region Component Designer generated code

    //Required method for Designer support - do not modify 
    //the contents of this method with the code editor.

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.queueLengthLabel = new System.Windows.Forms.Label();
      this.txtQueueLength = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.NumericTextBox(this.components);
      this.SuspendLayout();
      // 
      // queueLengthLabel
      // 
      this.queueLengthLabel.AutoSize = true;
      this.queueLengthLabel.Location = new System.Drawing.Point(3, 11);
      this.queueLengthLabel.Name = "queueLengthLabel";
      this.queueLengthLabel.Size = new System.Drawing.Size(106, 13);
      this.queueLengthLabel.TabIndex = 0;
      this.queueLengthLabel.Text = "Server queue length:";
      // 
      // txtQueueLength
      // 
      this.txtQueueLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtQueueLength.InputType = torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.NumericTextBox.InputTypeEnum.IntegerTypeInput;
      this.txtQueueLength.Location = new System.Drawing.Point(174, 9);
      this.txtQueueLength.MaxValue = 2147483647D;
      this.txtQueueLength.MinValue = 0D;
      this.txtQueueLength.Name = "txtQueueLength";
      this.txtQueueLength.NaNAllowed = false;
      this.txtQueueLength.Size = new System.Drawing.Size(101, 20);
      this.txtQueueLength.TabIndex = 3;
      this.txtQueueLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtQueueLength.TextChanged += new System.EventHandler(this.txtQueueLength_TextChanged);
      this.txtQueueLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQueueLength_KeyUp);
      // 
      // OperationValueDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.txtQueueLength);
      this.Controls.Add(this.queueLengthLabel);
      this.Name = "OperationValueDialog";
      this.Size = new System.Drawing.Size(290, 66);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

  }
}
