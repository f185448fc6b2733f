using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation {
  /// <summary>
  /// Drop down dialog used to enter constant value in data table
  /// </summary>
  public class ConstantValueDialog : GenericDialog {

    #region private variables
    private const string COLUMN0 = "Index";
    private const string COLUMN1 = "Value";

    // Pool
    private ConstantValue originalEntity;
    private ConstantValue editableEntity;

    // Datatype
    private NamedEntity dataType;
    private DataTable dataTable;
    private int? arrayWidth;

    // element limit stuff
    private int elementCount;
    private const int maxAllowedElements = 2000;
    private readonly Dictionary<ConstantValue, bool> errorPerConstant = new Dictionary<ConstantValue, bool>();

    private BaseTypeEnum baseType;

    #endregion

    #region private constructor
    /// <summary>
    /// Creates the ConstantValue dialog. Pool is used to create the
    /// EditableEntity from the constantValue
    /// </summary>
    /// <param name="constantValue">Constant value to present.</param>
    /// <param name="dataType">Datatype to get more information about the
    /// ConstantValue</param>
    /// <param name="parentElementName">Name of the parent element, can be
    /// BaseValue or RawValue</param>
    private ConstantValueDialog(ConstantValue constantValue, NamedEntity dataType, string parentElementName) {

      // The element count is taken before anything is built so that an oversized type can stop the
      // constructor before the tree and grid are filled. The count is also read again in the Load
      // handler.
      CalculateElementCount(dataType);

      InitializeComponent();
      InitDataTable();

      Text = EntitiesSoftwareSystemsPresentationResources.ConstantValueDialogCaption + parentElementName;

      this.dataType = dataType;
      ElementCheckResult createResult = new ElementCheckResult();

      if (this.dataType is DataType) {
        this.arrayWidth = ((DataType)dataType).ArrayWidth;
        this.baseType = ((DataType)dataType).BaseType;
        if (constantValue != null) {
          createResult = constantValue.CheckIsCompatibleToDataType((DataType)dataType);
        }
      } else {
        this.arrayWidth = ((DataTypeValue)dataType).ArrayWidth;
        this.baseType = ((DataTypeValue)dataType).BaseType;
        if (constantValue != null) {
          createResult = constantValue.CheckIsCompatibleToDataType((DataTypeValue)dataType);
        }
      }

      // An incompatible or missing constant value leaves originalEntity null. The dialog then
      // builds a fresh value from the data type, and Cancel does not call the pool.
      if (createResult) {
        this.originalEntity = constantValue;
      } else {
        createResult.Message.Submit().Display();
      }

      // When the type has more than maxAllowedElements elements, InitDialog is skipped and
      // editableEntity stays null. The Load handler then shows the size message and closes the
      // form before it is shown.
      if (elementCount > maxAllowedElements) {
        return;
      }

      InitDialog();

      this.nameDescriptionControl.DataObject = new NamedEntityWrapper<NamedEntity>(this.editableEntity);
      this.dataGridConstantValue.Select();
    }

    /// <summary>
    /// get the number of elements in value
    /// </summary>
    /// <param name="dataType">Data type whose elements are counted</param>
    private void CalculateElementCount(NamedEntity dataType) {
      if (dataType == null) {
        return;
      }

      // The type is dispatched at runtime. Anything that is not a DataTypeValue is cast to
      // DataType, so other NamedEntity kinds would throw here.
      DataTypeValue dataTypeValue = dataType as DataTypeValue;
      if (dataTypeValue != null) {
        CalculateElementCount(dataTypeValue);
      } else {
        CalculateElementCount((DataType)dataType);
      }
    }

    /// <summary>
    /// get the number of elements in value
    /// </summary>
    /// <param name="dataType">Data type whose elements are counted</param>
    private void CalculateElementCount(DataType dataType) {
      // Each type adds its array width, or 1 for a non-array, and then recurses into its struct
      // elements. For example, a struct holding an int[4] and a float counts 1 + 4 + 1 = 6.
      elementCount += dataType.ArrayWidth.HasValue ? dataType.ArrayWidth.Value : 1;

      foreach (torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElement eleInStruct in dataType.DataTypeStructElements) {
        if (eleInStruct.DataType != null) {
          CalculateElementCount(eleInStruct.DataType);
        }
      }
    }

    /// <summary>
    /// get the number of elements in value
    /// </summary>
    /// <param name="dataType">Data type whose elements are counted</param>
    private void CalculateElementCount(DataTypeValue dataType) {
      // Same counting rule as the DataType overload, applied to the value-side type tree.
      elementCount += dataType.ArrayWidth.HasValue ? dataType.ArrayWidth.Value : 1;

      foreach (torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElementValue eleInStruct in dataType.DataTypeStructElements) {
        if (eleInStruct.DataType != null) {
          CalculateElementCount(eleInStruct.DataType);
        }
      }
    }
    #endregion

    #region public constructor

    /// <summary>
    /// Creates the ConstantValue dialog. Pool is used to create the
    /// EditableEntity from the constantValue
    /// </summary>
    /// <param name="constantValue">Constant value to present.</param>
    /// <param name="dataType">Datatype to get more information about the
    /// ConstantValue</param>
    /// <param name="parentElementName">Name of the parent element, can be
    /// BaseValue or RawValue</param>
    public ConstantValueDialog(ConstantValue constantValue, DataTypeValue dataType, string parentElementName)
      : this(constantValue, dataType as NamedEntity, parentElementName) {
    }

    /// <summary>
    /// Creates the ConstantValue dialog. Pool is used to create the
    /// EditableEntity from the constantValue
    /// </summary>
    /// <param name="constantValue">Constant value to present.</param>
    /// <param name="dataType">Datatype to get more information about the
    /// ConstantValue</param>
    /// <param name="parentElementName">Name of the parent element, can be
    /// BaseValue or RawValue</param>
    public ConstantValueDialog(ConstantValue constantValue, DataType dataType, string parentElementName)
      : this(constantValue, dataType as NamedEntity, parentElementName) {
    }

    #endregion

    #region InitDialog()

    /// <summary>
    /// Returns the edited ConstantValue after the dialog has been closed.
    /// </summary>
    public ConstantValue ReturnedValue {
      get {
        return this.originalEntity;
      }
    }

    /// <summary>
    /// Init the datatable used in the datagrid
    /// </summary>
    private void InitDataTable() {
      dataTable = new DataTable();
      dataTable.Columns.Add(COLUMN0);
      dataTable.Columns.Add(COLUMN1);

      this.dataGridConstantValue.AutoGenerateColumns = false;
      this.dataGridConstantValue.DataSource = dataTable;
    }

    /// <summary>
    /// Initializes all controls of the dialog. Read/write access to 
    /// editables depends of Entity's read only state. (Object is in LibLink and is 
    /// not editable). 
    /// </summary>
    ///
    private void InitDialog() {

      Cursor oldCursor = Cursor.Current;

      try {
        Cursor.Current = Cursors.WaitCursor;

        // Editable Object
        if (this.originalEntity != null) {
          // The pool returns an editable copy tied to an open dialog session. Apply and Cancel
          // close that session, and they only do so when originalEntity is set.
          this.editableEntity = (ConstantValue)BaseElement.Pool.OpenDialog(this.originalEntity, null);
        }

        // Create nodes for each step in the structure          
        TreeNode rootNode = GetTreeNode();

        // add the root node with sub tree
        this.treeViewConstantValue.Nodes.Add(rootNode);
        // The whole tree is expanded and the root is selected so AfterSelect fills the grid at
        // once. The library link status is set after that so it sees the final editableEntity.
        this.treeViewConstantValue.Nodes[0].ExpandAll();

        // automatically selects first node, so that the displayed value is not null
        this.treeViewConstantValue.SelectedNode = this.treeViewConstantValue.Nodes[0];
        UpdateLibraryLinkStatusForBasicControls();
      }

      finally {
        Cursor.Current = oldCursor;
      }
    }

    /// <summary>
    /// Returns a filled tree node for the current data type
    /// </summary>
    /// <returns>Root node of the constant value tree</returns>
    private TreeNode GetTreeNode() {
      // Branches: a scalar (not a struct, no or zero array width) gets a ConstantValue. An array
      // of scalars gets an ArrayConstantValue with one portion per element. A struct gets a
      // ComplexConstantValue whose portions are built recursively.
      TreeNode rootNode = new TreeNode(this.dataType.Name);
      bool newInitValue;

      // is it a primitive data type?
      if ((this.baseType != BaseTypeEnum.structure)
        && (!(this.arrayWidth.HasValue) || (this.arrayWidth == 0))) {
        // create an editable data if there is not already one

        if (this.editableEntity == null) {
          this.editableEntity = new ConstantValue(string.Empty, null);
        }

        rootNode.Text += " (" + DataTypeEntityWrapper.BaseTypeToString(this.baseType) + ")";
      } else // is it struct of primitive types, struct if the base type is PSDT_STRUCT
        if ((this.baseType != BaseTypeEnum.structure) && (this.arrayWidth > 0)) {
          // create an editable data if there is not already one
          if (this.editableEntity == null) {
            this.editableEntity = new ArrayConstantValue(string.Empty, null);
            CreateArrayConstantValue((ArrayConstantValue)this.editableEntity, this.arrayWidth.Value);
          }

          rootNode.Text += "[" + this.arrayWidth + "] (" + DataTypeEntityWrapper.BaseTypeToString(this.baseType) + ")";
        } else // is it struct? struct if the base type is PSDT_STRUCT
          if (this.baseType == BaseTypeEnum.structure) {
            // create an editable data if there is not already one
            newInitValue = false;

            if (this.editableEntity == null) {
              newInitValue = true;
              this.editableEntity = new ComplexConstantValue((BaseElement)null);
            }

            rootNode.Text += " (" + DataTypeEntityWrapper.BaseTypeToString(this.baseType) + ")";

            // get the tree constant value of all elements
            rootNode = GetTreeNodeChildren(rootNode, this.dataType, newInitValue,
              (ComplexConstantValue)this.editableEntity);
          }

      // The root tag is set last, so it replaces any null that GetTreeNodeChildren set on the root
      // for a faulty element.
      rootNode.Tag = this.editableEntity;

      return rootNode;
    }


    /// <summary>
    /// Returns all child value nodes of entityDataType and appends them to 'root'. 
    /// </summary>
    /// <param name="root">Root value node</param>
    /// <param name="entityDataType">Current DataTypeValue</param>
    /// <param name="newInitValue">Type of ConstantValue creation mode: with or without ConstantValue</param>
    /// <param name="ownerInitValue">The owner init value of the currently proceeded node.</param>
    /// <returns>Filled node of ConstantValue elements</returns>
    private TreeNode GetTreeNodeChildren(TreeNode root,
      NamedEntity entityDataType, bool newInitValue, ComplexConstantValue ownerInitValue) {

      // currentElement maps struct elements to existing portions by position. It is incremented
      // for faulty elements too, so later elements still line up with their portions.
      int currentElement = 0;
      TreeNode node;
      string childName;
      ConstantValue childInitializationValue;
      TreeNode childNode;

      if (entityDataType is DataType) {
        if (((DataType)entityDataType).DataTypeStructElements != null
          && (((DataType)entityDataType).DataTypeStructElements.Count > 0)) {
          foreach (DataTypeStructElement dataTypeStructElement in ((DataType)entityDataType).DataTypeStructElements) {

            if ((dataTypeStructElement.DataType == null) || dataTypeStructElement.DataType.IsFaulty) {
              node = new TreeNode(dataTypeStructElement.Name);
              // in this case in DataTypeStructElement no reference to a datatype is set. This usually happens
              // when the datatype couldn't be imported in LTR.
              node.ToolTipText = EntitiesSoftwareSystemsPresentationResources.NoDataTypeDefined;
              root.Nodes.Add(node);
              // A null tag makes AfterSelect ignore the node, so the grid is not refilled for a
              // struct containing an element without a type.
              root.Tag = null;
            } else {

              // first calculate the child name
              childInitializationValue = null;
              // An existing portion is only reused when editing an existing value and the portion
              // index is in range. Otherwise a new portion is appended below.
              if (!newInitValue && (ownerInitValue != null)
                && (ownerInitValue.Portions != null) && (ownerInitValue.Portions.Count > 0)
                && (currentElement < ownerInitValue.Portions.Count)) {
                childInitializationValue = ownerInitValue.Portions[currentElement].PortionValue;
              }

              childName = dataTypeStructElement.Name;

              if (dataTypeStructElement.DataType.BaseType != BaseTypeEnum.structure
                && !dataTypeStructElement.DataType.ArrayWidth.HasValue) {
                childName += ": " + dataTypeStructElement.DataType.Name + " (" + DataTypeEntityWrapper.BaseTypeToString(dataTypeStructElement.DataType.BaseType) + ")";
              } else if (dataTypeStructElement.DataType.BaseType != BaseTypeEnum.structure
                && dataTypeStructElement.DataType.ArrayWidth.HasValue
                && (dataTypeStructElement.DataType.ArrayWidth > 0)) {
                // create an editable data if there is not already one

                if (newInitValue) {
                  childInitializationValue = ownerInitValue.AddNewComplexConstantValuePortion().SetNewArrayConstantValuePortionValue();
                  CreateArrayConstantValue((ArrayConstantValue)childInitializationValue, dataTypeStructElement.DataType.ArrayWidth.Value);
                }

                childName += ": " + dataTypeStructElement.DataType.Name + "[" + dataTypeStructElement.DataType.ArrayWidth + "] (" + DataTypeEntityWrapper.BaseTypeToString(dataTypeStructElement.DataType.BaseType) + ")";
              } else if (dataTypeStructElement.DataType.BaseType == BaseTypeEnum.structure) {
                if (newInitValue) {
                  childInitializationValue = ownerInitValue.AddNewComplexConstantValuePortion().SetNewComplexConstantValuePortionValue();
                }
                childName += ": " + dataTypeStructElement.DataType.Name + " (" + DataTypeEntityWrapper.BaseTypeToString(BaseTypeEnum.structure) + ")";
              }

              // This is the fallback for a scalar element, or for a missing existing portion. A
              // new scalar portion is appended to the owner, so ownerInitValue must not be null
              // here.
              if (childInitializationValue == null) {
                childInitializationValue = ownerInitValue.AddNewComplexConstantValuePortion().SetNewConstantValuePortionValue();
              }

              // add the child node with sub tree
              childNode = new TreeNode(childName);
              childNode.Tag = childInitializationValue;

              // Only struct elements recurse. Array and scalar elements are leaves whose values
              // are edited in the grid.
              if (dataTypeStructElement.DataType.BaseType != BaseTypeEnum.structure) {
                // zero base case, just add node without sub tree
                root.Nodes.Add(childNode);
              } else {
                // recursive case, add sub tree node
                root.Nodes.Add(
                  GetTreeNodeChildren(childNode,
                    dataTypeStructElement.DataType, newInitValue,
                    (ComplexConstantValue)childInitializationValue));
              }
            }
            // This advances in step with the struct element order, whether or not a node value was
            // created.
            currentElement++;
          }
        } else {
          // in this case the child don't exists, so add a node no child
          TreeNode treeNode = new TreeNode(EntitiesSoftwareSystemsPresentationResources.NoChildrenOfStruct);
          // A struct without elements gets one placeholder child with a null tag, which
          // AfterSelect ignores.
          treeNode.Tag = null;
          root.Nodes.Add(treeNode);
        }
      } else {
        if (((DataTypeValue)entityDataType).DataTypeStructElements != null
          && (((DataTypeValue)entityDataType).DataTypeStructElements.Count > 0)) {
          foreach (torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElementValue dataTypeStructElement in ((DataTypeValue)entityDataType).DataTypeStructElements) {

            if ((dataTypeStructElement.DataType == null) || dataTypeStructElement.DataType.IsFaulty) {
              node = new TreeNode(dataTypeStructElement.Name);
              // in this case in DataTypeStructElement no reference to a datatype is set. This usually happens
              // when the datatype couldn't be imported in LTR.
              node.ToolTipText = EntitiesSoftwareSystemsPresentationResources.NoDataTypeDefined;
              root.Nodes.Add(node);
              root.Tag = null;
            } else {

              // first calculate the child name
              childInitializationValue = null;
              // Same positional reuse rule as the DataType branch.
              if (!newInitValue && (ownerInitValue != null)
                && (ownerInitValue.Portions != null) && (ownerInitValue.Portions.Count > 0)
                && (currentElement < ownerInitValue.Portions.Count)) {
                childInitializationValue = ownerInitValue.Portions[currentElement].PortionValue;
              }

              childName = dataTypeStructElement.Name;

              // Unlike the DataType branch, an array width of 0 is treated as a scalar here.
              if ((dataTypeStructElement.DataType.BaseType != BaseTypeEnum.structure)
                && (!dataTypeStructElement.DataType.ArrayWidth.HasValue
                || (dataTypeStructElement.DataType.ArrayWidth == 0))) {
                childName += ": " + dataTypeStructElement.DataType.Name + " (" + DataTypeEntityWrapper.BaseTypeToString(dataTypeStructElement.DataType.BaseType) + ")";
              } else if ((dataTypeStructElement.DataType.BaseType != BaseTypeEnum.structure)
                && (dataTypeStructElement.DataType.ArrayWidth.HasValue
                && (dataTypeStructElement.DataType.ArrayWidth > 0))) {
                // create an editable data if there is not already one

                if (newInitValue == true) {
                  childInitializationValue = ownerInitValue.AddNewComplexConstantValuePortion().SetNewArrayConstantValuePortionValue();
                  CreateArrayConstantValue((ArrayConstantValue)childInitializationValue, dataTypeStructElement.DataType.ArrayWidth.Value);
                }

                childName += ": " + dataTypeStructElement.DataType.Name + "[" + dataTypeStructElement.DataType.ArrayWidth + "] (" + DataTypeEntityWrapper.BaseTypeToString(dataTypeStructElement.DataType.BaseType) + ")";
              } else if (dataTypeStructElement.DataType.BaseType == BaseTypeEnum.structure) {
                if (newInitValue == true) {
                  childInitializationValue = ownerInitValue.AddNewComplexConstantValuePortion().SetNewComplexConstantValuePortionValue();
                }
                childName += ": " + dataTypeStructElement.DataType.Name + " (" + DataTypeEntityWrapper.BaseTypeToString(dataTypeStructElement.DataType.BaseType) + ")";
              }

              // This is the fallback scalar portion, appended to the owner as in the DataType
              // branch.
              if (childInitializationValue == null) {
                childInitializationValue = ownerInitValue.AddNewComplexConstantValuePortion().SetNewConstantValuePortionValue();
              }

              // add the child node with sub tree
              childNode = new TreeNode(childName);
              childNode.Tag = childInitializationValue;

              if (dataTypeStructElement.DataType.BaseType != BaseTypeEnum.structure) {
                // zero base case, just add node without sub tree
                root.Nodes.Add(childNode);
              } else {
                // recursive case, add sub tree node
                root.Nodes.Add(
                  GetTreeNodeChildren(childNode,
                    dataTypeStructElement.DataType, newInitValue,
                    (ComplexConstantValue)childInitializationValue));
              }
            }
            currentElement++;
          }
        } else {
          // in this case the child don't exists, so add a node no child
          TreeNode treeNode = new TreeNode(EntitiesSoftwareSystemsPresentationResources.NoChildrenOfStruct);
          treeNode.Tag = null;
          root.Nodes.Add(treeNode);
        }
      }

      return root;
    }

    /// <summary>
    /// This appends arrayWidth scalar portions. A width of 0 or less adds none.
    /// </summary>
    private void CreateArrayConstantValue(ArrayConstantValue constantValue, int arrayWidth) {
      for (int constant = 0; constant < arrayWidth; constant++) {
        constantValue.AddNewArrayConstantValuePortion().SetNewConstantValuePortionValue();
      }
    }

    /// <summary>
    /// This builds a slash-separated path from the ancestors. Each parent text is cut at the first
    /// ':' to drop the type part. For example, "b: Int (int)" under "s: S (struct)" under root "T
    /// (struct)" gives "T (struct)/s/b: Int (int)". The root has no colon, so its full text is
    /// kept.
    /// </summary>
    private string GetSelectedTreeNodeName(TreeNode node) {
      // first get the node text for display on data list
      string text = string.Empty;

      //make sure we get the text of the selected node
      if (node != null) {
        text = node.Text;
      }

      // get the text of all parents
      string parentText = string.Empty;
      // node must not be null here. The null check above only protects the text lookup.
      while (node.Parent != null) {
        //strip the data type text off and building up the parent string
        string[] splittedText = node.Parent.Text.Split(':');
        if (parentText == string.Empty) {
          parentText = splittedText[0];
        } else {
          parentText = splittedText[0] + '/' + parentText;
        }

        node = node.Parent;
      }

      if (parentText != string.Empty) {
        text = parentText + '/' + text;
      }

      return text;
    }

    #endregion

    #region InitDialogEvents


    /// <summary>
    /// Presents ComplexConstantValue Struct data in the data table
    /// </summary>    
    private void TreeViewConstantValue_AfterSelect(object sender, TreeViewEventArgs e) {
      Cursor oldCursor = Cursor.Current;
      // Pending parse errors are forgotten when another node is selected, so IsValid only reflects
      // the edits made since the last selection.
      this.errorPerConstant.Clear();

      try {
        Cursor.Current = Cursors.WaitCursor;
        // BeginInit and EndInit bracket the refill. The early return for structs still reaches
        // EndInit through finally.
        dataTable.BeginInit();

        if (e.Node.Tag != null) {
          dataTable.Clear();
          int eleCount = 1;
          //Use label instead of TextBox for displaying the elements's name, needs cut the original name
          //using format like "/Parent1/Parent2/element.name" instead of "element.name : type"
          this.elementLabel.Text = GetSelectedTreeNodeName(e.Node);
          // only present Array and Constant Values, not ComplexConstantValue
          if (e.Node.Tag is ComplexConstantValue) {
            // Struct values have no number of their own. The table was already cleared, so the
            // grid shows no rows.
            return;
          }
          if (e.Node.Tag is ArrayConstantValue) {
            eleCount = ((ArrayConstantValue)e.Node.Tag).Portions.Count;
          }

          // A scalar gives one row. An array gives one row per portion, and a missing portion
          // value shows as 0.
          for (int i = 0; i < eleCount; i++) {
            double constVal = 0.0;

            // i.e. palette view - no original init value for structure element available
            if ((e.Node.Tag is ArrayConstantValue) && (((ArrayConstantValue)e.Node.Tag).Portions[i] != null)
              && (((ArrayConstantValue)e.Node.Tag).Portions[i].PortionValue != null)) {
              constVal = ((ConstantValueBase)((ArrayConstantValue)e.Node.Tag).Portions[i].PortionValue).Constant;
            } else if (e.Node.Tag is ConstantValue) {
              constVal = ((ConstantValueBase)(ConstantValue)e.Node.Tag).Constant;
            }

            // construct new row in dataTable with node values after adding node in tree  
            DataRow row = dataTable.NewRow();
            // The row is added before its values are set, and all cells are written as text
            // because the table columns are untyped.
            dataTable.Rows.Add(row);
            row[ConstantValueDialog.COLUMN1] = constVal;

            // The index column is hidden for a single scalar and shown with "[i]" labels for
            // arrays.
            if (eleCount == 1) {
              this.dataGridConstantValue.Columns[0].Visible = false;
            } else {
              this.dataGridConstantValue.Columns[0].Visible = true;
              row[ConstantValueDialog.COLUMN0] = '[' + i.ToString() + ']';
            }
          }
        }
      }
      finally {
        dataTable.EndInit();
        Cursor.Current = oldCursor;
      }
    }

    /// <summary>
    /// Stores ConstantValue value depending on the changed cell
    /// </summary>
    /// <param name="sender">The edited data grid</param>
    /// <param name="e">Position of the edited cell</param>
    private void OnDataGridConstantValueCellEndEdit(object sender, DataGridViewCellEventArgs e) {
      // Column 0 is the read-only index, so only edits in the value column are handled.
      if (e.ColumnIndex > 0) {
        double returnValue;

        DataGridView dgv = sender as DataGridView;
        DataGridViewCell dgvCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
        ConstantValue selectedValue = this.treeViewConstantValue.SelectedNode.Tag as ConstantValue;

        if ((dgvCell != null) && (selectedValue != null)) {
          string numStr = dgvCell.FormattedValue.ToString();

          // A comma is turned into a dot and the text is parsed with the invariant culture, so
          // "1,5" and "1.5" both give 1.5. Thousands separators are not accepted.
          if (numStr.IndexOf(',') >= 0) {
            numStr = numStr.Replace(',', '.');
          }
          bool successful = double.TryParse(numStr, NumberStyles.Float, CultureInfo.InvariantCulture, out returnValue);

          // If normal parsing fails, "inf", "+inf", "-inf", "nan" and the current culture's
          // infinity symbols are accepted, ignoring case.
          if (!successful) {
            // check for special constants we accept in C: "INF", "+/-INF" and "NAN"
            string numStrInCase = numStr.ToLower(CultureInfo.CurrentCulture);
            successful = true;
            if (String.Equals(numStrInCase, "-inf", StringComparison.OrdinalIgnoreCase) || String.Equals(numStrInCase, Double.NegativeInfinity.ToString().ToLower(), StringComparison.OrdinalIgnoreCase)) {
              returnValue = Double.NegativeInfinity;
            } else if (String.Equals(numStrInCase, "+inf", StringComparison.OrdinalIgnoreCase) || String.Equals(numStrInCase, "inf", StringComparison.OrdinalIgnoreCase) || String.Equals(numStrInCase, Double.PositiveInfinity.ToString().ToLower(), StringComparison.OrdinalIgnoreCase)) {
              returnValue = Double.PositiveInfinity;
            } else if (String.Equals(numStr.ToLower(), "nan", StringComparison.OrdinalIgnoreCase)) {
              returnValue = Double.NaN;
            } else {
              successful = false;
            }
          }

          // The parsed double is written back into the cell so the grid shows the value in its
          // parsed form.
          if (successful) {
            // store into data table
            dgv.Rows[e.RowIndex].ErrorText = string.Empty;
            int row = e.RowIndex;

            // save only for array and constant, otherwise struct element
            if (((selectedValue is ArrayConstantValue)) && (((ArrayConstantValue)(object)selectedValue).Portions[row] != null)
              && (((ArrayConstantValue)(object)selectedValue).Portions[row].PortionValue != null)) {
              ((ConstantValueBase)((ArrayConstantValue)(object)selectedValue).Portions[row].PortionValue).Constant = returnValue;
            } else {
              ((ConstantValueBase)selectedValue).Constant = returnValue;
            }
            dgvCell.Value = returnValue;
            // Errors are tracked per selected value, not per row. A valid edit in any row clears
            // the flag for the whole value.
            this.errorPerConstant.Remove(selectedValue);

          } else {
            dgv.Rows[e.RowIndex].ErrorText = EntitiesSoftwareSystemsPresentationResources.InvalidDouble;
            // A parse failure leaves the stored constant unchanged and blocks Apply through
            // IsValid.
            this.errorPerConstant[selectedValue] = true;
          }
        }
      }
    }    

    /// <summary>
    /// Returns whether some constant value have errors. use when quit the dialog.    
    /// </summary>
    public override bool IsValid {
      // This is valid only when no value of the current selection holds an unparsed entry.
      get {
        return this.errorPerConstant.Count == 0;
      }
    }

    /// <summary>
    /// Handles Cancel event of dialog, derived from GenericDialog.
    /// Useful for base tabs.
    /// </summary>
    public override void OnButtonCancelClicked(object sender, EventArgs e) {
      // no data changed   
      base.OnButtonCancelClicked(sender, e);
      // The pool session exists only when an original value was opened, so it is only cancelled in
      // that case.
      if (this.originalEntity != null) {
        BaseElement.Pool.CancelDialog();
      }
    }

    /// <summary>
    /// Handles Apply event of dialog, derived from GenericDialog.
    /// Closes this dialog and applies all changes made to ConstantValue.
    /// </summary>
    public override void OnButtonApplyClicked(object sender, EventArgs e) {
      // check if entity is valid
      if (IsValid) {
        // store data          
        if (this.originalEntity != null) {
          // store dialog values        
          BaseElement.Pool.ApplyDialog();
          // After applying the edits, the pool dialog session is closed. Without a pool session,
          // the new value is handed back through ReturnedValue.
          BaseElement.Pool.CancelDialog();
        } else {
          this.originalEntity = this.editableEntity;
        }
      }
      // close dialog
      base.OnButtonApplyClicked(sender, e);
    }
    
    /// <summary>
    /// Handles Help event of dialog, derived from GenericDialog.
    /// Shows contextual help.
    /// </summary>
    public override void OnButtonHelpClicked(object sender, EventArgs e) {   
      int helpTopicId = 101;
      int helpWindowHeight = 730;
      int helpWindowWidth  = 610;
      IHelpContext helpContext = HelpManager.CreateHelpContext(helpTopicId, helpWindowHeight, helpWindowWidth);
      
      if (helpContext != null) {
        helpContext.Show();
      }
    }

    private void OnDataGridConstantValuePreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
      // Tab moves to the next row's value cell instead of leaving the grid, and it stops at the
      // last row.
      if (e.KeyValue == (int)Keys.Tab) {
        DataGridView dgv = sender as DataGridView;
        if (dgv.CurrentCell != null) {
          DataGridViewCell dgvCell = dgv.CurrentCell;

          int columnIndex = dgvCell.ColumnIndex;
          int rowIndex = dgvCell.RowIndex;

          if (columnIndex == 1) // constant value column
          {
            if (e.Modifiers == Keys.None) // down only
            {
              rowIndex = rowIndex + 1;
              if (rowIndex < dgv.RowCount) {
                dgv.CurrentCell = dgv.Rows[rowIndex].Cells[1];
              }
            } else if (e.Shift) // up only
            {
              if (rowIndex >= 0) {
                dgv.CurrentCell = dgv.Rows[rowIndex].Cells[1];
              }
            }
          }
        }
      }
    }
    #endregion

    private void ConstantValueDialog_Load(object sender, EventArgs e) {
      // The size limit is enforced here because the constructor cannot close a form that has not
      // been loaded.
      if (elementCount > maxAllowedElements) {
        new InitValueTooLargeMessage().Submit().Display();
        this.Close();
        return;
      }

      if (this.Owner != null) {
        this.StartPosition = FormStartPosition.Manual;
        // The dialog opens 25 pixels right of and below its owner's top-left corner.
        this.Location = new Point(this.Owner.Location.X + 25, this.Owner.Location.Y + 25);
      }
    }

    public override void UpdateLibraryLinkStatusForBasicControls() {
      base.UpdateLibraryLinkStatusForBasicControls();

      // Set DataGridView's ReadOnly status when LibLink or when ParentElementName = BaseValue and mode = Configuration
      this.dataGridConstantValue.ReadOnly = !this.editableEntity.CheckIsSynchronizedPropertyWritable();
    }

    #region Generated Code
    /// <summary>
    /// Releases the resources used by the dialog.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region controls    
    private System.Windows.Forms.SplitContainer initValueContainer;
    private System.Windows.Forms.Label elementLabel;
    private System.Windows.Forms.DataGridView dataGridConstantValue;
    private TreeViewControl treeViewConstantValue;
    private CommonToolTip commonToolTip1;
    private DataGridViewTextBoxColumn ColumnIndex;
    private DataGridViewTextBoxColumn ColumnValue;

    // Container and container controls
    protected NameDescriptionControl nameDescriptionControl;    

    private System.ComponentModel.IContainer components;
    #endregion

    #region Initialization
    private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConstantValueDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nameDescriptionControl = new torneTec.SystemDesk.DialogFoundation.ComplexControls.NameDescriptionControl();
            this.initValueContainer = new System.Windows.Forms.SplitContainer();
            this.treeViewConstantValue = new torneTec.SystemDesk.DialogFoundation.Controls.TreeViewControl();
            this.dataGridConstantValue = new System.Windows.Forms.DataGridView();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.elementLabel = new System.Windows.Forms.Label();
            this.commonToolTip1 = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonToolTip();
            this.label1 = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.initValueContainer.Panel1.SuspendLayout();
            this.initValueContainer.Panel2.SuspendLayout();
            this.initValueContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridConstantValue)).BeginInit();
            this.SuspendLayout();
            //
            // panelMain
            //
            resources.ApplyResources(this.panelMain, "panelMain");
            //
            // panelContents
            //
            this.panelContents.Controls.Add(this.label1);
            this.panelContents.Controls.Add(this.nameDescriptionControl);
            this.panelContents.Controls.Add(this.initValueContainer);
            resources.ApplyResources(this.panelContents, "panelContents");
            //
            // nameDescriptionControl
            //
            resources.ApplyResources(this.nameDescriptionControl, "nameDescriptionControl");
            this.nameDescriptionControl.Name = "nameDescriptionControl";
            //
            // initValueContainer
            //
            resources.ApplyResources(this.initValueContainer, "initValueContainer");
            this.initValueContainer.Name = "initValueContainer";
            //
            // initValueContainer.Panel1
            //
            this.initValueContainer.Panel1.Controls.Add(this.treeViewConstantValue);
            //
            // initValueContainer.Panel2
            //
            this.initValueContainer.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.initValueContainer.Panel2.Controls.Add(this.dataGridConstantValue);
            this.initValueContainer.Panel2.Controls.Add(this.elementLabel);
            this.initValueContainer.TabStop = false;
            //
            // treeViewConstantValue
            //
            resources.ApplyResources(this.treeViewConstantValue, "treeViewConstantValue");
            this.treeViewConstantValue.AutoGrayNodeByEmptyTag = false;
            this.treeViewConstantValue.CheckedNodes = ((System.Collections.ArrayList)(resources.GetObject("treeViewConstantValue.CheckedNodes")));
            this.treeViewConstantValue.DoubleClickEvent = null;
            this.treeViewConstantValue.EnableContextMenue = false;
            this.treeViewConstantValue.LastSelectedNode = null;
            this.treeViewConstantValue.MultipleSelect = false;
            this.treeViewConstantValue.Name = "treeViewConstantValue";
            this.treeViewConstantValue.SelectedNode = null;
            this.treeViewConstantValue.SelectedNodes = ((System.Collections.ArrayList)(resources.GetObject("treeViewConstantValue.SelectedNodes")));
            this.treeViewConstantValue.SelectedTreeNodeCollection = null;
            this.treeViewConstantValue.SelectedTreeNodes = null;
            this.treeViewConstantValue.UseThreeStateCheckBoxes = false;
            this.treeViewConstantValue.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewConstantValue_AfterSelect);
            //
            // dataGridConstantValue
            //
            this.dataGridConstantValue.AllowUserToAddRows = false;
            this.dataGridConstantValue.AllowUserToDeleteRows = false;
            this.dataGridConstantValue.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridConstantValue, "dataGridConstantValue");
            this.dataGridConstantValue.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridConstantValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridConstantValue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridConstantValue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridConstantValue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnValue});
            this.dataGridConstantValue.MultiSelect = false;
            this.dataGridConstantValue.Name = "dataGridConstantValue";
            this.dataGridConstantValue.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dataGridConstantValue.VirtualMode = true;
            this.dataGridConstantValue.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnDataGridConstantValuePreviewKeyDown);
            this.dataGridConstantValue.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnDataGridConstantValueCellEndEdit);
            //
            // ColumnIndex
            //
            this.ColumnIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnIndex.DataPropertyName = "Index";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnIndex.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnIndex.Frozen = true;
            resources.ApplyResources(this.ColumnIndex, "ColumnIndex");
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            this.ColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // ColumnValue
            //
            this.ColumnValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnValue.DataPropertyName = "Value";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnValue.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.ColumnValue, "ColumnValue");
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // elementLabel
            //
            this.elementLabel.AutoEllipsis = true;
            resources.ApplyResources(this.elementLabel, "elementLabel");
            this.elementLabel.Name = "elementLabel";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Name = "label1";
            //
            // ConstantValueDialog
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "ConstantValueDialog";
            this.Load += new System.EventHandler(this.ConstantValueDialog_Load);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.initValueContainer.Panel1.ResumeLayout(false);
            this.initValueContainer.Panel2.ResumeLayout(false);
            this.initValueContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridConstantValue)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion

    #endregion
    private Label label1;
  }
}
