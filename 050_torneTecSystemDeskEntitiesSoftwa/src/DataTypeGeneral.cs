/*
 * A WinForms user control that edits one DataType: its base type, array width, minimum and maximum
 * limits with inclusion flags, its scaling and, for the structure base type, an ordered grid of
 * struct elements. Setting DataObjects takes the first item as the edited DataType, fills the grid
 * through GridItemsLoad and then binds the controls in RefreshTypeInfo. The grid shows
 * WrapDataTypeStruct wrappers that must stay in the same order as the DataType's own element
 * collection, so add, delete and move update both lists together. Minimum and maximum text goes
 * into a RangeData buffer, and the Validating handlers write it to the DataType as Limit values.
 * Model change events are forwarded to the DataChanged delegate, and scaling and element types are
 * picked through an IDialogManager taken from ContainerObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Provides general information about the data type 
  /// and the editor controls thereof
  /// </summary>
  internal partial class DataTypeGeneral : UserControl, IPropertyUserControl
  {
    /// <summary>
    /// Grid column width in pixels for the name, base type and description columns.
    /// </summary>
    private const int length = 80;
    /// <summary>
    /// Narrower column width for the read-only width column.
    /// </summary>
    private const int width = 60;
    /// <summary>
    /// The list assigned through DataObjects; only its first element is edited.
    /// </summary>
    private IList objectList;
    /// <summary>
    /// The DataType being edited, set by DataObjects or RefreshTypeInfo; the event handlers expect
    /// it to be set before the user interacts with the control.
    /// </summary>
    private DataType editableDataType;
    /// <summary>
    /// Data source of the grid; the wrapper at position i stands for element i of
    /// editableDataType.DataTypeStructElements, because moves, deletes and type edits index both
    /// lists with the same value.
    /// </summary>
    private List<WrapDataTypeStruct> wrapDataTypeStructList = null;
    /// <summary>
    /// Backs ContainerObject; it is cast to IServiceProvider to reach the IDialogManager, and the
    /// scaling button does nothing while it is null.
    /// </summary>
    private object containerObject = null;
    private CommonBindingSource generalBindingSource;
    /// <summary>
    /// Delegate invoked by every forwarding handler; when it is null, changes are not reported.
    /// </summary>
    private EventHandler dataChanged;
    /// <summary>
    /// Holds minimum and maximum as nullable doubles between the text boxes and the Limit values
    /// that are written to the DataType on validation.
    /// </summary>
    private RangeData rangeData = null;
    private List<DataType> dataTypeList;
    private CommonBindingSource rangeBinding = null;
    private Project projects;
    /// <summary>
    /// Number of struct elements added and not deleted again, used as a suffix for default names;
    /// it grows on each New click and shrinks on each delete, but never below zero.
    /// </summary>
    int elementsCounter = 0;
    /// <summary>
    /// First struct element of the current DataType, reset on every DataObjects assignment.
    /// </summary>
    private DataTypeStructElement dataTypeStructElement;
    /// <summary>
    /// Initializes a new instance of the DataTypeGeneral class.
    /// </summary>
    public DataTypeGeneral()
    {
      // Must run first, because every control used below is created there.
      this.InitializeComponent();      
      wrapDataTypeStructList = new List<WrapDataTypeStruct>();
      rangeData = new RangeData();      
      // Down shares the Up handler; BtnUp_Click tells the two buttons apart by sender.
      this.btnDown.Click += new System.EventHandler(this.BtnUp_Click);
      this.dataView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.DataView_FocusedRowChanged);      
      this.grdStruct.ContextMenuStrip = this.cmnuStruct;
      // Sets up the grid columns once, while the wrapper list is still empty.
      DataTypeGeneral_Load();
    }

    private void DataTypeGeneral_Load()
    {
      
      // Binding the wrapper list makes the GridView create one column for each public property of
      // WrapDataTypeStruct; the lines below look these columns up by property name, so the names
      // must match the wrapper's properties.
      this.grdStruct.DataSource = this.wrapDataTypeStructList;
      this.dataView.OptionsSelection.MultiSelect = false;
      this.dataView.OptionsNavigation.UseTabKey = false;
      this.dataView.Columns["WrapName"].Caption = EntitiesSoftwareSystemsPresentationResources.Name;
      this.dataView.Columns["WrapName"].Width = length;
      this.dataView.Columns["WrapName"].VisibleIndex = 0;    
      this.dataView.Columns["WrapDataType"].Caption = EntitiesSoftwareSystemsPresentationResources.BaseType;
      this.dataView.Columns["WrapDataType"].Width = length;
      this.dataView.Columns["WrapDataType"].VisibleIndex = 1;
      // The base type cell gets a button editor and is read-only, so a struct element's type can
      // only be changed through the dialog opened by TypeButtonEdit_ButtonClick.
      DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit typeButtonEdit = this.grdStruct.RepositoryItems.Add("ButtonEdit") as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
      dataView.Columns["WrapDataType"].ColumnEdit = typeButtonEdit;
      this.dataView.Columns["WrapDataType"].OptionsFilter.AllowFilter = false;
      this.dataView.Columns["WrapDataType"].OptionsColumn.ReadOnly = true;
      typeButtonEdit.ButtonClick += new ButtonPressedEventHandler(this.TypeButtonEdit_ButtonClick);
      // At this point the grid has no rows, so Delete, Up and Down start disabled.
      ButtonEnableDisable();
      this.dataView.Columns["WrapWidth"].Caption = EntitiesSoftwareSystemsPresentationResources.Width;
      this.dataView.Columns["WrapWidth"].Width = width;
      this.dataView.Columns["WrapWidth"].VisibleIndex = 2;
      this.dataView.Columns["WrapWidth"].OptionsColumn.AllowEdit = false;
      this.dataView.Columns["WrapDescription"].Caption = EntitiesSoftwareSystemsPresentationResources.Description;
      this.dataView.Columns["WrapDescription"].Width = length;
      this.dataView.Columns["WrapDescription"].VisibleIndex = 3;
      // The wrapped element stays in the data source for lookups but is not shown.
      this.dataView.Columns["WrapStructElement"].Visible = false;
      // The buttons and the context menu items share the same handlers, so both routes add and
      // delete in the same way.
      this.btnNew.Click += new EventHandler(BtnNew_Click);
      this.cmnuItemNew.Click += new EventHandler(this.BtnNew_Click);
      this.btnDelete.Click += new EventHandler(BtnDelete_Click);
      this.cmnuItemDelete.Click += new EventHandler(this.BtnDelete_Click);
    }

    /// <summary>
    /// Gets or sets the property container, for example DataTypeProperty or DataTypeFolderProperty
    /// </summary>
    public object ContainerObject
    {
      get
      {
        return this.containerObject;
      }
      set
      {
        this.containerObject = value;
      }
    }

    /// <summary>
    /// Gets or sets the method that is invoked when the data is changed.
    /// </summary>
    public EventHandler DataChanged
    {
      get
      {
        return this.dataChanged;
      }
      set
      {
        this.dataChanged = value;
      }
    }

    /// <summary>
    /// Fills the base type combo with every BaseTypeEnum value and rebuilds the wrapper list from
    /// the DataType's struct elements. Each element is subscribed to BaseType_PropertyChanged so
    /// that edits in the grid raise DataChanged. When the element collection is null, only the
    /// combo is filled and the wrapper list is left untouched.
    /// </summary>
    private void GridItemsLoad()
    {
      this.cmboDataType.DataSource = Enum.GetValues(typeof(BaseTypeEnum));
      if (this.editableDataType.DataTypeStructElements != null)
      {
        this.editableDataType.DataTypeStructElements.ShallowCopyOfChilds();
        this.wrapDataTypeStructList.Clear();
        foreach (DataTypeStructElement dataTypeStructType in this.editableDataType.DataTypeStructElements)
        {
          // Null entries in the collection get no grid row.
          if (dataTypeStructType != null)
          {
            dataTypeStructType.PropertyChanged += BaseType_PropertyChanged;
            this.wrapDataTypeStructList.Add(new WrapDataTypeStruct(dataTypeStructType));
          }
        }

        // A plain List raises no change notifications, so the grid only shows the rebuilt rows
        // after RefreshData.
        this.dataView.RefreshData();
      }
    }

    // Update Up-Down button state.
    private void DataView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      ButtonEnableDisable();
    }

    /// <summary>
    /// Forwards PropertyChanged from the DataType, its struct elements and RangeData to DataChanged
    /// with the original sender and arguments.
    /// </summary>
    private void BaseType_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (dataChanged != null)
      {
        dataChanged(sender, e);
      }
    }

    /// <summary>
    /// For Collection change event
    /// </summary>
    /// <param name="sender">DataTypeStructElement collection</param>
    /// <param name="e">ListChangedEventArgs</param>
    protected void BaseType_ListChanged(object sender, ListChangedEventArgs e)
    {
      // Forwards changes to the struct element collection (subscribed in the DataObjects setter)
      // to DataChanged.
      if (dataChanged != null)
      {
        dataChanged(sender, e);
      }
    }

    /// <summary>
    /// Invokes on the new row creation
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void BtnNew_Click(object sender, EventArgs e)
    {
      // The first new element keeps its default NameGui; from the second one on, the default name
      // plus the counter is passed to Namespace.CreateNewDefaultName together with the existing
      // elements, e.g. with a counter of 2 the proposal is NameGui followed by "2".
      DataTypeStructElement newDataTypeStructElement = new DataTypeStructElement();
      if (newDataTypeStructElement != null && elementsCounter > 0)
      {
        newDataTypeStructElement.NameGui = Namespace.CreateNewDefaultName("DataTypeStructElement", newDataTypeStructElement.NameGui + elementsCounter, editableDataType.DataTypeStructElements);
      }

      // The counter advances even if CheckAdd later refuses the element.
      elementsCounter++;
      if (this.editableDataType.DataTypeStructElements != null)
      {
        // Only an element accepted by CheckAdd is appended, to the wrapper list and the model
        // collection alike, which keeps both in the same order.
        if (this.editableDataType.DataTypeStructElements.CheckAdd(newDataTypeStructElement))
        {
          newDataTypeStructElement.PropertyChanged += BaseType_PropertyChanged;
          this.wrapDataTypeStructList.Add(new WrapDataTypeStruct(newDataTypeStructElement));
          this.editableDataType.DataTypeStructElements.Add(newDataTypeStructElement);
        }
      }

      // Focus moves to the last row so the new element can be edited right away.
      this.dataView.FocusedRowHandle = dataView.RowCount - 1;
      this.dataView.RefreshData();
      // Button states follow the new focus and row count.
      ButtonEnableDisable();
    }

    /// <summary>
    /// Invokes on each row deletion
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void BtnDelete_Click(object sender, EventArgs e)
    {
      // Converts the focused row handle to an index in the wrapper list; a negative index means no
      // data row is focused, and nothing is deleted.
      int index = dataView.GetDataSourceRowIndex(dataView.FocusedRowHandle);
      if (index < 0)
      {
        return;
      }

      if (dataView.FocusedRowHandle >= 0 && dataView.FocusedRowHandle <= dataView.RowCount)
      {
        // The element is taken from the wrapper before removal, so the same element is removed
        // from the model collection.
        DataTypeStructElement structElement = wrapDataTypeStructList[index].WrapStructElement;
        wrapDataTypeStructList.RemoveAt(index);
        editableDataType.DataTypeStructElements.Remove(structElement);
        // If the first row was focused, focus stays on the first row; if the focused handle is at
        // or past the end after the removal, it moves back to the last remaining row.
        if (dataView.RowCount > 0)
        {
          if (this.dataView.FocusedRowHandle == 0)
          {
            this.dataView.FocusedRowHandle = 0;
          }
          else if (this.dataView.FocusedRowHandle == dataView.RowCount - 1 || this.dataView.FocusedRowHandle == dataView.RowCount)
          {
            this.dataView.FocusedRowHandle = dataView.RowCount - 1;
          }
        }

        // Keeps the name suffix counter in step with the number of added elements.
        if (elementsCounter > 0)
        {
          elementsCounter--;
        }

        this.dataView.RefreshData();
        ButtonEnableDisable();
      }
    }

    /// <summary>
    /// Delete is enabled only while a row is selected. Up and Down need at least two rows: on the
    /// first row only Down is enabled, on the last only Up, in between both. Example: three rows
    /// with the middle one focused enables both; a single row disables both.
    /// </summary>
    private void ButtonEnableDisable()
    {
      if (dataView.SelectedRowsCount == 0)
      {
        this.btnDelete.Enabled = false;
        this.cmnuItemDelete.Enabled = false;
      }
      else
      {
        this.btnDelete.Enabled = true;
        this.cmnuItemDelete.Enabled = true;
      }

      if (this.dataView.RowCount > 1)
      {
        if (this.dataView.IsFirstRow)
        {
          this.btnUP.Enabled = false;
          this.btnDown.Enabled = true;
        }
        else
        {
          if (this.dataView.IsLastRow)
          {
            this.btnDown.Enabled = false;
            btnUP.Enabled = true;
          }
          else
          {
            this.btnDown.Enabled = true;
            btnUP.Enabled = true;
          }
        }
      }
      else
      {
        this.btnUP.Enabled = false;
        this.btnDown.Enabled = false;
      }
    }

    /// <summary>
    /// Invokes on Button click to move up and down the rows
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void BtnUp_Click(object sender, EventArgs e)
    {
      // Senders other than the two buttons are ignored.
      if (sender == this.btnUP)
      {
        RowUpAndDown();
      }
      else if (sender == this.btnDown)
      {
        RowDownAndUp();
      }
    }

    /// <summary>
    /// Moving an row up
    /// </summary>
    private void RowUpAndDown()
    {
      // Swaps the focused wrapper with the one above, then moves the same model element one slot
      // earlier with Remove and Insert, so both lists keep the same order. Row handles are used as
      // list indices, which relies on sorting and filtering being switched off for the grid view.
      // Example: with focus on row 2, rows 1 and 2 trade places and focus moves to row 1.
      if (dataView.FocusedRowHandle > 0)
      {
        int focusedRowHandle = dataView.FocusedRowHandle;
        WrapDataTypeStruct tmpWrapperParameter = wrapDataTypeStructList[focusedRowHandle];
        wrapDataTypeStructList[focusedRowHandle] = wrapDataTypeStructList[focusedRowHandle - 1];
        wrapDataTypeStructList[focusedRowHandle - 1] = tmpWrapperParameter;
        dataView.RefreshData();
        DataTypeStructElement element = editableDataType.DataTypeStructElements[focusedRowHandle];
        editableDataType.DataTypeStructElements.Remove(element);
        editableDataType.DataTypeStructElements.Insert(focusedRowHandle - 1, element);
        // Focus follows the moved row, so repeated clicks keep moving the same element.
        dataView.FocusedRowHandle = focusedRowHandle - 1;
      }
    }

    /// <summary>
    /// Moving an item down
    /// </summary>
    private void RowDownAndUp()
    {
      // Mirror of RowUpAndDown; the guard uses the wrapper list count so the last row is never
      // moved. Example: with three rows and focus on row 0, rows 0 and 1 trade places and focus
      // moves to row 1.
      if (dataView.FocusedRowHandle < wrapDataTypeStructList.Count - 1)
      {
        int focusedRowHandle = dataView.FocusedRowHandle;
        WrapDataTypeStruct tmpStruct = wrapDataTypeStructList[focusedRowHandle];
        wrapDataTypeStructList[focusedRowHandle] = wrapDataTypeStructList[focusedRowHandle + 1];
        wrapDataTypeStructList[focusedRowHandle + 1] = tmpStruct;
        dataView.RefreshData();
        DataTypeStructElement element = editableDataType.DataTypeStructElements[focusedRowHandle];
        editableDataType.DataTypeStructElements.Remove(element);
        editableDataType.DataTypeStructElements.Insert(focusedRowHandle + 1, element);
        this.dataView.FocusedRowHandle = focusedRowHandle + 1;
      }
    }

    /// <summary>
    /// Enables and disables controls depending on the selection.
    /// </summary>
    /// <param name="sender">The object that invokes this method.</param>
    /// <param name="e">EventArgs class.</param>
    private void cmboDataType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Compares the combo text with the name of the structure enum value: for a structure the
      // struct group is shown and all scalar controls (width, range, scaling, inclusion check
      // boxes) are hidden; any other base type does the reverse.
      if (cmboDataType.Text == BaseTypeEnum.structure.ToString())
      {
        gbxStructVariables.Visible = true;
        lblArrayWidth.Visible = false;
        lblScaling.Visible = false;
        lblMaximumValue.Visible = false;
        lblMiniumValue.Visible = false;
        txtMinimumValue.Visible = false;
        txtMaximumValue.Visible = false;
        txtArrayWidth.Visible = false;
        btnEditScaling.Visible = false;
        maxContainedCheckBox.Visible = false;
        minContainedCheckBox.Visible = false;
      }
      else
      {
        gbxStructVariables.Visible = false;
        lblArrayWidth.Visible = true;
        lblScaling.Visible = true;
        lblMaximumValue.Visible = true;
        lblMiniumValue.Visible = true;
        txtMinimumValue.Visible = true;
        txtMaximumValue.Visible = true;
        txtArrayWidth.Visible = true;
        btnEditScaling.Visible = true;
        maxContainedCheckBox.Visible = true;
        minContainedCheckBox.Visible = true;
      }
    }

    /// <summary>
    /// DataChanged event is triggered on selection change through Drop down event. 
    /// </summary>
    /// <param name="sender">The object that invokes this method.</param>
    /// <param name="e">EventArgs class.</param>
    private void cmboDataType_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // SelectionChangeCommitted is raised only for selections made by the user, so changes made
      // through data binding do not report DataChanged here.
      if (dataChanged != null)
      {
        dataChanged(sender, e);
      }
    }

    /// <summary>
    /// Method to edit the data type scaling selection.
    /// </summary>
    /// <param name="sender">The object that invokes this method.</param>
    /// <param name="e">ButtonPressedEventArgs class.</param>
    private void BtnEditScaling_ButtonPressed(object sender, ButtonPressedEventArgs e)
    {
      // Opens the scaling dialog for the DataType. An existing scaling with an entity type is
      // preselected; otherwise a local ScalingType is installed first so the dialog has something
      // to show. After OK on a writeable DataType the choice is applied; after Cancel, or on a
      // read-only DataType, a scaling installed here is removed again.
      ScalingType.ScalingSelection tmpScalingSelection = null;
      if (containerObject == null)
      {
        return;
      }

      bool localScalingCreated = false;
      if (editableDataType != null && editableDataType.CheckGetScaling() &&
          editableDataType.Scaling != null && editableDataType.Scaling.CheckGetScalingEntityType())
      {
        tmpScalingSelection = new ScalingType.ScalingSelection(editableDataType.Scaling.ScalingEntityType);
        if (tmpScalingSelection != null)
        {
          tmpScalingSelection.SelectedPart = editableDataType.Scaling;
        }
      }
      else
      {
        // Records that a temporary local scaling was set, so the cancel path knows it must drop
        // it.
        localScalingCreated = true;
        ScalingType localScaling = new ScalingType(EntitiesSoftwareSystemsPresentationResources.LocalScaling);
        editableDataType.SetScalingInstance(localScaling);               
        tmpScalingSelection = new ScalingType.ScalingSelection(editableDataType.Scaling.ScalingEntityType);
      }      

      // The dialog receives the selection in a one-element list and returns its result in the same
      // slot.
      List<object> list = new List<object>(1);
      list.Add(tmpScalingSelection);
      IServiceProvider serviceProvider = this.containerObject as IServiceProvider;
      IDialogManager dialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
      if (dialogManager != null)
      {
        DialogResult scalingResult = dialogManager.ShowDialog(list);
        if (scalingResult == DialogResult.OK && editableDataType.IsWriteable )
        {
          tmpScalingSelection = list[0] as ScalingType.ScalingSelection;
          if (tmpScalingSelection != null && tmpScalingSelection.SelectedType != null && tmpScalingSelection.SelectedType.NameGui != null)
          {
            // Choosing the scaling type that is already set only refreshes the text and reports a
            // change.
            if (editableDataType.Scaling != null && tmpScalingSelection.SelectedType == editableDataType.Scaling.ScalingEntityType)
            {
              this.btnEditScaling.Text = editableDataType.Scaling.ScalingEntityType.NameGui;
              DataChanged(this, null);
              return;
            }

            // Library types and types without an owner become the scaling instance; for any other
            // selection the current scaling stays, and the text below is refreshed from it.
            if (tmpScalingSelection.SelectedType.IsLibEntityType)
            {
              editableDataType.SetScalingInstance(tmpScalingSelection.SelectedType);
            }
            else if (tmpScalingSelection.SelectedType.Owner == null)
            {
              editableDataType.SetScalingInstance(tmpScalingSelection.SelectedType);
            }         
            this.btnEditScaling.Text = editableDataType.Scaling.ScalingEntityType.NameGui;
            DataChanged(this, null);
          }
          else if (tmpScalingSelection.SelectedType == null)
          {
            // Clearing the selection in the dialog removes the scaling and empties the button
            // text.
            this.btnEditScaling.Text = string.Empty;       
            editableDataType.Scaling = null;
          }
        }
        else
        {
          if (localScalingCreated)
          {
            // Removes the local scaling that was only installed so the dialog could open.
            editableDataType.Scaling = null;
          }
          else
          {
            // An existing scaling whose type has the same Id as the returned selection, but whose
            // NameGui differs from the shown text, gets its text updated and reports a change even
            // though the dialog was not confirmed.
            tmpScalingSelection = list[0] as ScalingType.ScalingSelection;
            if (tmpScalingSelection != null && tmpScalingSelection.SelectedType != null && tmpScalingSelection.SelectedType.NameGui != null && editableDataType.Scaling.ScalingEntityType.Id == tmpScalingSelection.SelectedType.Id && this.btnEditScaling.Text != editableDataType.Scaling.ScalingEntityType.NameGui)
            {
              this.btnEditScaling.Text = tmpScalingSelection.SelectedType.NameGui;                                          
              DataChanged(this, null);
            }
          }
        }
      }
    }

    /// <summary>
    /// Validates the edited name or description of a struct element.
    /// </summary>
    /// <param name="sender">The object that invokes this method.</param>
    /// <param name="e">BaseContainerValidateEditorEventArgs class.</param>
    private void DataView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
      // Only edits in the name and description columns are checked through the element's TrySet
      // methods; values in any other column pass unchanged.
      if (dataView.FocusedColumn != null)
      {
        // The element is found by the focused row handle, relying on row handles matching wrapper
        // list positions.
        DataTypeStructElement dataTypeStructType = this.wrapDataTypeStructList[dataView.FocusedRowHandle].WrapStructElement;
        if (dataTypeStructType != null)
        {
          EntityMessageContainer entityMessageContainer = new EntityMessageContainer();
          bool checkSet = true;
          try
          {
            switch (dataView.FocusedColumn.Name)
            {
              case "colWrapName":
                checkSet = dataTypeStructType.TrySetName((string)e.Value, entityMessageContainer);
                break;
              case "colWrapDescription":
                checkSet = dataTypeStructType.TrySetDescription((string)e.Value, entityMessageContainer);
                break;
            } // switch (dataView.FocusedColumn.Name)
          }
          catch (Exception ex)
          {
            // An exception from the model also rejects the edit, with the exception's message as
            // the grid's error text.
            e.Valid = false;
            e.ErrorText = ex.Message;
          }

          // A rejected TrySet marks the edit invalid and shows the model's messages.
          if (!checkSet)
          {
            e.Valid = false;
            // The grid's own error text stays empty, so only the messages gathered in the
            // container are shown.
            e.ErrorText = string.Empty;
            entityMessageContainer.SubmitDisplayFirstMessages();
          }
        }
      }
    }

    /// <summary>
    /// Sets the data binding to components for better updation of value
    /// </summary>
    /// <param name="baseType">DataType instance.</param>
    public void RefreshTypeInfo(DataType baseType)
    {
      // A null DataType leaves the controls unchanged.
      if (baseType == null)
      {
        return;
      }

      this.editableDataType = baseType;
      // A new binding source per call keeps the general information and array width tied to the
      // current DataType.
      this.generalBindingSource = new CommonBindingSource();      
      ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).BeginInit();
      this.generalBindingSource.DataSource = this.editableDataType;
            ((System.ComponentModel.ISupportInitialize)(this.generalBindingSource)).EndInit();
      this.editableDataType.PropertyChanged += new PropertyChangedEventHandler(BaseType_PropertyChanged);
      if (this.generalBindingSource != null)
      {
        this.generalInformation.BindingControls(this.generalBindingSource);   
      }

      // The range text boxes bind to RangeData, not to the DataType; values reach the DataType
      // only as Limit values in the Validating handlers.
      this.rangeBinding = new CommonBindingSource();
      ((System.ComponentModel.ISupportInitialize)(this.rangeBinding)).BeginInit();
      this.rangeBinding.DataSource = this.rangeData;
      ((System.ComponentModel.ISupportInitialize)(this.rangeBinding)).EndInit();
      this.rangeData.PropertyChanged += new PropertyChangedEventHandler(BaseType_PropertyChanged);      
      // WinForms rejects a second binding for the same property, so old bindings are cleared
      // before each call adds new ones.
      this.txtArrayWidth.DataBindings.Clear();
      txtMaximumValue.DataBindings.Clear();
      txtMinimumValue.DataBindings.Clear();
      // OnPropertyChanged pushes each change of the text to ArrayWidthGui; the Parse handler turns
      // empty text into null.
      this.txtArrayWidth.DataBindings.Add(new Binding("Text", this.generalBindingSource, "ArrayWidthGui", true, DataSourceUpdateMode.OnPropertyChanged));
      this.txtArrayWidth.DataBindings["Text"].Parse += new ConvertEventHandler(DataTypeGeneral_Parse);
      // A binding for the minimum is only added when the DataType has a minimum; then RangeData is
      // seeded, the text set and the check box mirrors IsValueIncluded. Without a minimum, the box
      // is emptied, the check box disabled and no binding added.
      if (this.editableDataType.MinValueGui != null)
      {       
        if (this.editableDataType.MinValueGui.HasValue)
        {                   
          this.rangeData.MinValueNullable = this.editableDataType.MinValueGui.Value.Value;
          this.txtMinimumValue.Text = this.editableDataType.MinValueGui.Value.Value.ToString();          
          this.minContainedCheckBox.Checked = this.editableDataType.MinValueGui.Value.IsValueIncluded;
          minContainedCheckBox.Enabled = true;
          this.txtMinimumValue.DataBindings.Add(new Binding("Text", this.rangeBinding, "MinValueNullable", true, DataSourceUpdateMode.OnPropertyChanged));
          this.txtMinimumValue.DataBindings["Text"].Parse += new ConvertEventHandler(this.DataTypeGeneral_Parse);
        }
        else
        {
          this.txtMinimumValue.Text = string.Empty;
          minContainedCheckBox.Enabled = false;
        }
      }
      else
      {
        this.txtMinimumValue.Text = string.Empty;       
        minContainedCheckBox.Enabled = false;
      }

      // Same handling for the maximum as for the minimum above.
      if (this.editableDataType.MaxValueGui != null)
      {        
        if (this.editableDataType.MaxValueGui.HasValue)
        {          
          this.rangeData.MaxValueNullable = this.editableDataType.MaxValueGui.Value.Value;
          this.txtMaximumValue.Text = this.editableDataType.MaxValueGui.Value.Value.ToString();          
          this.maxContainedCheckBox.Checked = this.editableDataType.MaxValueGui.Value.IsValueIncluded;
          maxContainedCheckBox.Enabled = true;
          this.txtMaximumValue.DataBindings.Add(new Binding("Text", this.rangeBinding, "MaxValueNullable", true, DataSourceUpdateMode.OnPropertyChanged));
          this.txtMaximumValue.DataBindings["Text"].Parse += new ConvertEventHandler(DataTypeGeneral_Parse);
        }
        else
        {
          this.txtMaximumValue.Text = string.Empty;
          maxContainedCheckBox.Enabled = false;
        }
      }
      else
      {
        this.txtMaximumValue.Text = string.Empty;        
        this.maxContainedCheckBox.Enabled = false;
      }

      this.cmboDataType.DataBindings.Clear();
      // The combo's items are the BaseTypeEnum values set in GridItemsLoad, so SelectedItem binds
      // directly to the enum property BaseType.
      this.cmboDataType.DataBindings.Add(new Binding("SelectedItem", this.generalBindingSource, "BaseType", true, DataSourceUpdateMode.OnPropertyChanged));
      if (this.editableDataType.IsWriteable)
      {
        this.gbxStructVariables.Enabled = true;        
      }
      else
      {
        // On a read-only DataType the scaling button stays enabled when a scaling exists, so it
        // can still be opened, while the struct group and the inclusion check boxes are disabled.
        if (this.editableDataType.Scaling == null)
        {
          this.btnEditScaling.Enabled = false;
        }

        gbxStructVariables.Enabled = false;        
        minContainedCheckBox.Enabled = false;
        maxContainedCheckBox.Enabled = false;
      }

      if (this.editableDataType.Scaling != null && this.editableDataType.Scaling.CheckGetScalingEntityType() &&
          this.editableDataType.Scaling.ScalingEntityType != null)
      {
        this.btnEditScaling.Text = this.editableDataType.Scaling.ScalingEntityType.NameGui;
      }
      else
      {
        this.btnEditScaling.Text = string.Empty;
      }

      // The struct group visibility is set to match the base type that the combo shows after
      // binding.
      if (cmboDataType.Text == BaseTypeEnum.structure.ToString())
      {
        gbxStructVariables.Visible = true;
      }
      else
      {
        gbxStructVariables.Visible = false;
      }

      ButtonEnableDisable();
    }

    /// <summary>
    /// Turns empty text into null before it is written to the bound nullable property, e.g. ""
    /// becomes null while "3.5" passes on unchanged.
    /// </summary>
    private void DataTypeGeneral_Parse(object sender, ConvertEventArgs e)
    {
      if (e.Value == null || e.Value.ToString().Length == 0)
      {
        e.Value = null;
      }
    }

    /// <summary>
    /// Builds a Limit from the buffered maximum and the inclusion check box and lets TrySetMaxValue
    /// decide; if it is accepted it becomes MaxValueGui, while a rejected or empty value clears
    /// MaxValueGui. The collected messages are not displayed, and e is never used to cancel, so it
    /// may be null when the check box handler calls this. Example: 100 with the box checked gives
    /// Limit(100, true).
    /// </summary>
    private void TxtMaximumValue_Validating(object sender, CancelEventArgs e)
    {
      EntityMessageContainer entityMessageContainer = new EntityMessageContainer();
      if (this.rangeData.MaxValueNullable != null)
      {
        Limit? limitMax = new Limit(this.rangeData.MaxValueNullable.Value, this.maxContainedCheckBox.Checked);        
        if (this.editableDataType.TrySetMaxValue(limitMax, entityMessageContainer))
        {
          this.editableDataType.MaxValueGui = limitMax;
        }
        else
        {
          this.editableDataType.MaxValueGui = null;
        }
      }
      else
      {
        this.editableDataType.MaxValueGui = null;
      }
    }

    /// <summary>
    /// Same as TxtMaximumValue_Validating for the minimum, using TrySetMinValue and the minimum
    /// check box.
    /// </summary>
    private void TxtMinimumValue_Validating(object sender, CancelEventArgs e)
    {
      EntityMessageContainer entityMessageContainer = new EntityMessageContainer();
      if (this.rangeData.MinValueNullable != null)
      {
        Limit? limitMin = new Limit(this.rangeData.MinValueNullable.Value, this.minContainedCheckBox.Checked);        
        if (this.editableDataType.TrySetMinValue(limitMin, entityMessageContainer))
        {
          this.editableDataType.MinValueGui = limitMin;
        }
        else
        {
          this.editableDataType.MinValueGui = null;
        }
      }
      else
      {
        this.editableDataType.MinValueGui = null;
      }
    }

    /// <summary>
    /// Clears the error provider and checks both bounds; the non-short-circuit &amp;= makes the
    /// maximum be checked even when the minimum fails.
    /// </summary>
    private bool CheckMinMaxValue()
    {
      this.errDatTypes.Clear();
      bool noError = this.CheckSetMinValue();
      noError &= this.CheckSetMaxValue();
      return noError;
    }

    /// <summary>
    /// Reads the minimum text into RangeData. Empty or blank text clears the buffered and model
    /// minimum and disables the check box, and returns true. Otherwise the check box is enabled
    /// unless the error provider has an error for the box, and it is checked when the model has no
    /// minimum yet. Text that double.TryParse rejects under the current culture returns false and
    /// leaves RangeData unchanged.
    /// </summary>
    private bool CheckSetMinValue()
    {
      if (string.IsNullOrEmpty(this.txtMinimumValue.Text.Trim()))
      {
        this.rangeData.MinValueNullable = null;
        this.editableDataType.MinValueGui = null;  
        // Changing Checked raises CheckedChanged, which calls this method and
        // TxtMinimumValue_Validating again.
        this.minContainedCheckBox.Checked = false;
        minContainedCheckBox.Enabled = false;
        return true;
      }

      if (!string.IsNullOrEmpty(this.errDatTypes.GetError(this.txtMinimumValue)))
      {
        minContainedCheckBox.Enabled = false;
      }
      else
      {
        if (!this.editableDataType.MinValueGui.HasValue)
        {
          this.minContainedCheckBox.Checked = true;
        }

        minContainedCheckBox.Enabled = true;
      }

      double dTmp;
      if (!double.TryParse(this.txtMinimumValue.Text, out dTmp))
      {
        return false;
      }

      this.rangeData.MinValueNullable = dTmp;
      return true;
    }

    /// <summary>
    /// Same as CheckSetMinValue for the maximum text box, the maximum check box and MaxValueGui.
    /// </summary>
    private bool CheckSetMaxValue()
    {
      if (string.IsNullOrEmpty(this.txtMaximumValue.Text.Trim()))
      {
        this.rangeData.MaxValueNullable = null;
        this.editableDataType.MaxValueGui = null;         
        this.maxContainedCheckBox.Checked = false;
        maxContainedCheckBox.Enabled = false;
        return true;
      }

      if (!string.IsNullOrEmpty(this.errDatTypes.GetError(this.txtMaximumValue)))
      {
        maxContainedCheckBox.Enabled = false;
      }
      else
      {
        if (!this.editableDataType.MaxValueGui.HasValue)
        {
          this.maxContainedCheckBox.Checked = true;
        }

        maxContainedCheckBox.Enabled = true;
      }

      double dTmp;
      if (!double.TryParse(this.txtMaximumValue.Text, out dTmp))
      {
        return false;
      }

      this.rangeData.MaxValueNullable = dTmp;
      return true;
    }

    /// <summary>
    /// Gets or sets the data objects.
    /// </summary>
    public IList DataObjects
    {
      get
      {
        return this.objectList;
      }

      // A null list is ignored and the previous data stays. GridItemsLoad runs before
      // RefreshTypeInfo so that the combo already has the enum values as items when its
      // SelectedItem is bound.
      set
      {
        if (value != null)
        {
          this.dataTypeStructElement = null;
          this.objectList = value;
          this.editableDataType = this.objectList[0] as DataType;
          if (this.editableDataType != null)
          {
            this.GridItemsLoad();
            this.RefreshTypeInfo(this.editableDataType);
            if (this.editableDataType.DataTypeStructElements != null)
            {
              if (this.editableDataType.DataTypeStructElements.Count > 0)
              {
                this.dataTypeStructElement = this.editableDataType.DataTypeStructElements[0];
              }

              // Collection changes such as add, remove and move are forwarded to DataChanged
              // through BaseType_ListChanged.
              this.editableDataType.DataTypeStructElements.ListChanged += BaseType_ListChanged; 
            }

            this.dataTypeList = new List<DataType>();
          }
        }
      }
    }

    /// <summary>
    /// Gets the valid data getter.
    /// </summary>
    public bool IsValid
    {
      // True only when a DataType is set, neither range text box has an error in the error
      // provider, and the DataType's Error text is empty.
      get
      {
        bool noError = false;
        if (this.editableDataType != null && string.IsNullOrEmpty(errDatTypes.GetError(txtMaximumValue)) && string.IsNullOrEmpty(errDatTypes.GetError(txtMinimumValue)))
        {
          noError = string.IsNullOrEmpty(this.editableDataType.Error);
        }

        return noError;
      }
    }

    /// <summary>
    /// Gets the flag wether the control supports the multiselect.
    /// </summary>
    public bool SupportsMultiEdit
    {
      // Only a single DataType can be edited at a time.
      get { return false; }
    }

    /// <summary>
    /// Validates minimum value.
    /// </summary>
    /// <param name="sender">The object that invokes the event.</param>
    /// <param name="e">EventArgs class.</param>
    private void minContainedCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // Re-reads the minimum text, then applies the limit again with the new inclusion flag; a
      // null CancelEventArgs is passed.
      this.CheckSetMinValue();
      TxtMinimumValue_Validating(sender, null);
    }
    /// <summary>
    /// Validates maximum value.
    /// </summary>
    /// <param name="sender">The object that invokes the event.</param>
    /// <param name="e">EventArgs class.</param>
    private void maxContainedCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // Same as the minimum handler, for the maximum value.
      this.CheckSetMaxValue();
      TxtMaximumValue_Validating(sender, null);
    }
    /// <summary>
    /// Takes over the minimum value from the text box.
    /// </summary>
    /// <param name="sender">The object that invokes the event.</param>
    /// <param name="e">EventArgs class.</param>
    private void txtMinimumValue_TextChanged(object sender, EventArgs e)
    {
      // Each edit of the text updates RangeData; the DataType itself changes only in the
      // Validating handler.
      this.CheckSetMinValue();
    }
    /// <summary>
    /// Takes over the maximum value from the text box.
    /// </summary>
    /// <param name="sender">The object that invokes the event.</param>
    /// <param name="e">EventArgs class.</param>
    private void txtMaximumValue_TextChanged(object sender, EventArgs e)
    {
      this.CheckSetMaxValue();
    }

    /// <summary>
    /// Method to edit the data type.
    /// </summary>
    /// <param name="sender">The object that invokes this method.</param>
    /// <param name="e">ButtonPressedEventArgs class.</param>
    private void TypeButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // Opens the type dialog for the focused struct element, preselecting its current type or a
      // new local DataType named from resources, and sets the edited DataType as
      // StructElementOwner. A null result or null selected type clears the element's type. A type
      // owned by a library folder is checked and then set as an instance, and a rejection shows
      // the first messages. Any other type becomes a new DataTypePart whose entity type is
      // deep-updated from the selection.
      DataType.DataTypeSelection selection = null;
      EntityMessageContainer msgContainer = new EntityMessageContainer();
      IServiceProvider serviceProvider = this.containerObject as IServiceProvider;
      IDialogManager dialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
      if (dialogManager == null)
      {
        return;
      }
      List<object> list = new List<object>(1);
      if (this.editableDataType.DataTypeStructElements == null || this.editableDataType.DataTypeStructElements.Count == 0)
      {
        return;
      }

      if (dataView.FocusedRowHandle >= 0)
      {
        // The element is read from the model collection by row handle, which relies on the grid
        // order matching that collection.
        DataTypeStructElement element = this.editableDataType.DataTypeStructElements[dataView.FocusedRowHandle];
        if (element == null)
        {
          return;
        }

        if (element.DataType != null && element.DataType.CheckGetDataTypeEntityType() &&
            element.DataType.DataTypeEntityType != null)
        {
          selection = new DataType.DataTypeSelection(element.DataType.DataTypeEntityType);
        }
        else
        {
          selection = new DataType.DataTypeSelection();
          selection.SelectedType = new DataType(EntitiesSoftwareSystemsPresentationResources.NewLocalDataType);
        }        

        selection.StructElementOwner = this.editableDataType;
        list.Add(selection);
        if (dialogManager.ShowDialog(list) == DialogResult.OK)
        {
          selection = list[0] as DataType.DataTypeSelection;
        }
        else
        {
          return;
        }

        if (selection == null)
        {
          element.DataType = null;
          dataView.RefreshData();
          return;
        }

        DataType dataType = selection.SelectedType;
        if (dataType == null)
        {
          element.DataType = null;
          dataView.RefreshData();
          return;
        }        

        DataTypePart dataTypePart;
        // Library types are referenced as instances and not copied.
        if (dataType.Owner != null && dataType.CheckGetOwningLibraryFolder())
        {
          if (element.CheckSetDataTypeInstance(dataType, msgContainer))
          {
            element.SetDataTypeInstance(dataType);
          }
          else
          {
            msgContainer.SubmitDisplayFirstMessages();
            return;
          }
        }
        else
        {
          // A type without an owning library folder is copied into a new part of this element
          // through DeepUpdate.
          dataTypePart = element.SetNewDataType();
          dataTypePart.DataTypeEntityType.DeepUpdate(dataType);
        }

        // The grid refresh shows the new base type in the type column.
        dataView.RefreshData();        
      }
    }
  }
}
