namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using System.ComponentModel;

  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;

  /// <summary>
  /// Defines the BaseUserControl&lt;TEntity&gt;
  /// </summary>
  /// <typeparam name="TMainEntity">Type parameter.</typeparam>
  public class BaseUserControl<TMainEntity> :
              System.Windows.Forms.UserControl,
              IPropertyUserControl where TMainEntity : EntityBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BaseUserControl&lt;TEntity&gt;"/> class.
    /// </summary>
    public BaseUserControl()
    {
      this.InitializeComponent();
    }

    // Protected declaration
    protected IList objectList;
    /// <summary>
    /// originalEntity is the first item of DataObjects; editableEntity is its shallow copy and is
    /// what the controls bind to and validate.
    /// </summary>
    protected TMainEntity originalEntity;
    protected TMainEntity editableEntity;
    protected BindingSource bindingSource;
    protected object containerObject;
    protected System.EventHandler dataChanged;
    private bool readOnlyState;

    /// <summary>
    /// Gets or sets the ContainerObject.
    /// </summary>
    public virtual object ContainerObject
    {
      get { return (this.containerObject); }
      set { this.containerObject = value; }
    }

    /// <summary>
    /// Additional objects to store when the control is used as a multi-edit control.
    /// </summary>
    /// <param name="value">The additional values.</param>
    protected virtual void AdditionalContainerObjects(object value)
    {
    }

    /// <summary>
    /// Gets or sets the DataChanged.
    /// </summary>
    public System.EventHandler DataChanged
    {
      get { return this.dataChanged; }
      set
      {
        this.dataChanged = value;
        // Setting the handler also passes it to derived controls.
        this.AdditionalDataChanged(value);
      }
    }

    /// <summary>
    /// Additional objects to store when the control is used as a multi-edit control.
    /// </summary>
    /// <param name="value">An Array of DataChangedEvents.</param>
    protected virtual void AdditionalDataChanged(System.EventHandler value)
    {
    }

    /// <summary>
    /// Gets or sets the list of the edited entities.
    /// </summary>
    public virtual IList DataObjects
    {
      get
      {
        return this.objectList;
      }

      // A null or empty list is stored but leaves the entities, binding and subscriptions from the
      // previous assignment in place; only the first item is edited.
      set
      {
        this.objectList = value;

        if (this.objectList != null)
        {
          if (this.objectList.Count > 0)
          {
            this.originalEntity = (TMainEntity)this.objectList[0];
            // A shallow copy, so nested references are shared with the original entity.
            this.editableEntity = (TMainEntity)this.originalEntity.ShallowCopy();

            List<object> aoshallowCopy = new List<object>(1);
            aoshallowCopy.Add(this.editableEntity);

            // Derived controls receive the one-item list holding the copy, not the original list.
            this.AdditionalDataObjects(aoshallowCopy);

            this.BindToDataSources();
          }
        }
      }
    }

    /// <summary>
    /// Additional object to store when the control is used as a multi-edit control.
    /// </summary>
    /// <param name="value">An Array of DataObjects.</param>
    protected virtual void AdditionalDataObjects(IList value)
    {
    }

    /// <summary>
    /// Each call creates a new BindingSource and adds another PropertyChanged subscription; earlier
    /// subscriptions are not removed.
    /// </summary>
    private void BindToDataSources()
    {
      this.bindingSource = new System.Windows.Forms.BindingSource();
      ((System.ComponentModel.ISupportInitialize)this.bindingSource).BeginInit();

      this.bindingSource.DataSource = this.editableEntity;

      ((System.ComponentModel.ISupportInitialize)this.bindingSource).EndInit();

      // Derived controls bind their editors here, after the binding source's data source is set
      // and before change notification is hooked up.
      this.AdditionalBindToDataSources();
      if (this.editableEntity != null)
      {
        this.editableEntity.PropertyChanged += this.BaseUserControlPropertyChanged;
      }
    }

    /// <summary>
    /// BindToDataSources
    /// </summary>
    protected virtual void AdditionalBindToDataSources()
    {
    }

    /// <summary>
    /// Gets a value indicating whether the control supports multi editing.
    /// </summary>
    public bool SupportsMultiEdit
    {
      get
      {
        return (false);
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control is valid.
    /// </summary>
    public virtual bool IsValid
    {
      get
      {
        bool returnValue = true;
        // With no edited entity the control counts as valid; otherwise the entity must report no
        // IDataErrorInfo error.
        if (this.editableEntity != null)
        {
          returnValue = string.IsNullOrEmpty(((IDataErrorInfo)this.editableEntity).Error);
        }

        return (returnValue);
      }
    }

    /// <summary>
    /// BaseUserControlPropertyChanged
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">the e.</param>
    protected void BaseUserControlPropertyChanged(object sender, System.EventArgs e)
    {
      if (this.dataChanged != null)
      {
        this.dataChanged(sender, e);
      }
    }

    protected void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // BaseUserControl
      // 
      this.Name = "BaseUserControl";
      this.Size = new System.Drawing.Size(204, 160);
      this.ResumeLayout(false);
    }
  }
}
