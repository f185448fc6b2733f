using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Dialog to edit the initial value of a variable.
    /// </summary>
    public class InitValueDialog : UserControl, IPropertyDialog, IPropertyUserControl
    {
        #region Fields

        private IList objectList = null;
        private EventHandler dataChanged = null;
        private object containerObject = null;

        private DataElementValue originalDataElementValue = null;
        private DataElementValue editableDataElementValue = null;
        private DataTypePart dataType = null;
        private ConstantValue initValue = null;
        private ConstantValue editableInitValue = null;
        private int arrayWidth = 0;
        private DataTable dataTable = null;
        private object selectedNode = null;
        private bool isCompatibleToDataType = true;
        #endregion


        #region ctor
        /// <summary>
        /// Constructor.
        /// </summary>
        public InitValueDialog() :
            base()
        {
            InitializeComponent();
            EntityFoundation.Presentation.CommonControls.SystemMenu.RemoveMenu(Handle);
            //set data table for grid control which will be show the initial values of all scalars or/and all elements of the arrays
            dataTable = new DataTable();
            dataTable.Columns.Add("column1");
            dataTable.Columns.Add("column2");
            grdInitValue.DataSource = dataTable;
        }
        #endregion


        #region Properties
        /// <summary>
        /// Gets or sets a reference to the parent object that is hosting this property user control.
        /// </summary>
        public virtual object ContainerObject
        {
            get
            {
                return containerObject;
            }

            set
            {
                containerObject = value;
            }
        }

        /// <summary>
        /// Gets or sets the data changed event handler.
        /// </summary>
        public EventHandler DataChanged
        {
            get { return dataChanged; }
            set { dataChanged = value; }
        }

        /// <summary>
        /// Gets or sets a list of target entities (<see cref="IList"/>) that receive the property changes.
        /// </summary>
        public virtual IList DataObjects
        {
            get
            {
                return objectList;
            }

            set
            {
                objectList = value;
                if (objectList != null && objectList.Count > 0)
                {
                    //takes data element value object
                    originalDataElementValue = (objectList[0] as DataElementValue.DataElementComSpecContainer).SelectedElement;
                    //editable data element value. This data element value can be active for each click and can be added as a this data element to variable description
                    editableDataElementValue = (DataElementValue)originalDataElementValue.ShallowCopy();
                    // Order matters: this fills dataType, arrayWidth and initValue, and the tree
                    // build and compatibility check below read them.
                    BindToDataSources();
                    //init the tree-tree view control for data value values
                    InitTreeView(true);
                    //if init value is defined
                    if (initValue != null && dataType != null)
                    {
                        EntityMessageContainer mc = new EntityMessageContainer();

                        // check whether the initial value is compatible or not to used data type.
                        //  if it is incompatible, go to the component interface editor to fix this issue
                        //  if the initial value of a variable is saved into variable description, it can be invalid.
                        if (initValue.IsCompatibleToDataType(dataType.DataTypeEntityType, mc))
                        {
                            // The stored value replaces the fresh one, and the tree is cleared and
                            // rebuilt so that its node tags point into the stored value.
                            editableInitValue = initValue;
                            initValueTreeView.Nodes.Clear();
                            this.InitTreeView(false);
                        }
                        else
                        {
                            // The stored value is not shown. The check box is cleared so that
                            // Apply writes null unless the user ticks it again.
                            mc.SubmitDisplayFirstMessages();
                            this.initValueCheckBox.Checked = false;
                            // Read by the VisibleChanged handler, which raises DataChanged once
                            // the panel is shown.
                            isCompatibleToDataType = false;

                        }
                    }
                }
            }
        }

        private void InitValueDialog_VisibleChanged(object sender, EventArgs e)
        {
            //if the dialog is shown and initial value is incompatible to its data type then show the dialog to reset data type
            if (!isCompatibleToDataType && dataChanged != null)
            {
                // This is the only place that passes the panel itself as sender; the other
                // notifications pass null.
                dataChanged(this, null);
            }
        }
        #endregion



        #region Constructing Tree View
        /// <summary>
        /// This metod, initialize tree view ,which holds the data value's value, with the values
        ///</summary>
        /// <param name="newInitValue">True if it is a new initial value, otherwise false</param>
        private void InitTreeView(bool newInitValue)
        {
            //if init value is new, create it
            if (newInitValue)
            {
                // The generic value is replaced below for struct arrays and plain arrays, and
                // returns unchanged when the data type is missing or faulty.
                editableInitValue = new ConstantValue();
            }
            if ((dataType == null) || (dataType.IsFaulty) || !dataType.CheckGetBaseType())
            {
                // The tree stays empty in this case, so the code after this return would fail on
                // Nodes[0].
                return;
            }

            //if data type is a struct array
            if ((dataType.BaseType == BaseTypeEnum.structure) && (arrayWidth > 0))
            {
                if (newInitValue)
                {
                    // A struct array gets one top-level node per element. The example dataType
                    // name [2]: (DT_STRUCT) means arrayWidth 3 gives nodes [0] to [2].
                    editableInitValue = new ArrayConstantValue();
                }
                
                //gets tree node, creates it if it is new initial value
                for (int i = 0; i < arrayWidth; i++)
                {
                    ArrayConstantValuePortion acvp = new ArrayConstantValuePortion();
                    ConstantValue complexConstantValue = new ConstantValue();
                    if (!newInitValue)
                    {
                        // When the value is loaded, each portion is expected to hold a
                        // ComplexConstantValue; any other type gives null here, and the struct
                        // elements built below then read null as their owner value.
                        complexConstantValue = ((ArrayConstantValue)editableInitValue).Portions[i].PortionValue as ComplexConstantValue;
                    }
                    // For a new value, GetTreeNode swaps in a ComplexConstantValue through the ref
                    // parameter, and that instance is the one added as the portion below.
                    TreeNode rootNode = GetTreeNode(newInitValue, ref complexConstantValue);
                    //feed the data type's name and its type in a direct way
                    rootNode.Text = dataType.NameGui +
                        "[" + i.ToString() + "]: (" + dataType.BaseType.ToString() + ")";
                    initValueTreeView.Nodes.Add(rootNode);

                    if (newInitValue)
                    {
                        acvp.PortionValue = complexConstantValue;
                        ((ArrayConstantValue)editableInitValue).Portions.Add(acvp);
                    }

                }
            }
            else
            {
                //gets tree node, creates it if it is new initial value
                TreeNode rootNode = GetTreeNode(newInitValue, ref editableInitValue);
                initValueTreeView.Nodes.Add(rootNode);
            }

            initValueTreeView.ExpandAll();
            // Selecting the first node and faking a click makes the grid show its values. A node
            // is always added in this path, so Nodes[0] exists.
            initValueTreeView.SelectedNode = initValueTreeView.Nodes[0];
            TreeNodeMouseClickEventArgs click = new TreeNodeMouseClickEventArgs(initValueTreeView.Nodes[0], MouseButtons.None, 0, 0, 0);
            // The sender is null because the handler reads only e.Node.
            SelectedElement_Value(null, click);
        }


        /// <summary>
        /// Gets tree node. Recursive call is being used.
        /// </summary>
        /// <param name="newInitValue">True if it is a new initial value, otherwise false</param>
        /// <param name="constantValue">The constant value shown by the node</param>
        /// <returns>The created tree node</returns>
        private TreeNode GetTreeNode(bool newInitValue, ref ConstantValue constantValue)
        {
            //it never occurs
            if (dataType == null)
            {
                return new TreeNode("none");
            }

            //creates root node of tree
            TreeNode rootNode = new TreeNode(dataType.NameGui);

            //if data type is not array, complex and dimension is equal to zero
            if ((dataType.BaseType != BaseTypeEnum.structure) && (arrayWidth == 0))
            {
                //if init value is new no initial value, create it
                if (newInitValue)
                {
                    // A scalar gets a plain ConstantValue. The ref parameter hands it back to the
                    // caller, which stores it as editableInitValue.
                    constantValue = new ConstantValue();
                }
                rootNode.Text = rootNode.Text + ": (" + dataType.BaseType.ToString() + ")";
            }
            //if data type is array and dimension exists
            else if ((dataType.BaseType != BaseTypeEnum.structure) && (arrayWidth > 0))
            {
                if (newInitValue)
                {
                    // This writes the field, not the ref parameter. The portions loop below casts
                    // constantValue to ArrayConstantValue, so it works only because the caller
                    // passes editableInitValue by ref, making both the same variable.
                    editableInitValue = new ArrayConstantValue();
                    for (int i = 0; i < arrayWidth; i++)
                    {
                        ArrayConstantValuePortion acvp = new ArrayConstantValuePortion();
                        ConstantValue cv = new ConstantValue();
                        acvp.PortionValue = cv;
                        ((ArrayConstantValue)constantValue).Portions.Add(acvp);
                    }
                }
                // Example: an element type named T with arrayWidth 4 gives the node text T[4]:
                // (BaseType).
                rootNode.Text = rootNode.Text + "[" + arrayWidth + "]: (" + dataType.BaseType.ToString() + ")";
            }
            //if data type is complex
            else if (dataType.BaseType == BaseTypeEnum.structure)
            {
                if (newInitValue)
                {
                    // A new struct value starts empty; GetTreeNodeChildren adds one portion for
                    // each struct element.
                    constantValue = new ComplexConstantValue();
                }

                rootNode.Text = rootNode.Text + ": (" + dataType.BaseType.ToString() + ")";
                //Gets the tree node's children
                rootNode = GetTreeNodeChildren(rootNode, dataType.DataTypeEntityType, newInitValue, (ComplexConstantValue)constantValue);
            }

            //set tag
            rootNode.Tag = constantValue;

            //returns
            return rootNode;
        }

        /// <summary>
        /// Populate tree node's children. Recursive call is used.
        /// </summary>
        /// <param name="root">The node receiving the children</param>
        /// <param name="entityDataType">The struct data type whose elements are shown</param>
        /// <param name="newInitValue">True if it is a new initial value, otherwise false</param>
        /// <param name="ownerInitValue">The complex constant value holding the element values</param>
        /// <returns>The given root node</returns>
        private TreeNode GetTreeNodeChildren(TreeNode root, DataType entityDataType, bool newInitValue, ComplexConstantValue ownerInitValue)
        {
            // Struct elements and value portions are matched by position, so i must advance for
            // every element, including faulty ones, as it does at the end of the loop.
            int i = 0;

            //checks the given arguments. if null or holds no elements, writes "no children defined"
            if ((entityDataType.DataTypeStructElements != null) && (entityDataType.DataTypeStructElements.Count > 0))
            {
                //iterates through each element
                foreach (DataTypeStructElement entityDataTypeStructElement in entityDataType.DataTypeStructElements)
                {
                    //if element's data type is null, outputs 'no data type defined'
                    if (entityDataTypeStructElement.DataType == null || entityDataTypeStructElement.DataType.IsFaulty)
                    {
                        TreeNode t = new TreeNode(entityDataTypeStructElement.NameGui);
                        t.ToolTipText = EntitiesSoftwareSystemsPresentationResources.NoDataTypeDefined;
                        root.Nodes.Add(t);
                        // A faulty element clears the parent's tag, so clicking the parent node
                        // does nothing. For new values no portion is added for such an element, so
                        // later positions shift.
                        root.Tag = null;
                    }
                    else
                    {
                        ConstantValue cv = new ConstantValue();
                        //if init value is not new, gets it from the complex constant value portion.
                        if (!newInitValue && (ownerInitValue != null) && (ownerInitValue.Portions != null) && (ownerInitValue.Portions.Count > 0) && (i < ownerInitValue.Portions.Count))
                        {
                            // The stored portion is used only when the index is inside the portion
                            // list; otherwise a fresh ConstantValue stands in.
                            cv = ownerInitValue.Portions[i].PortionValue;
                        }

                        #region -- checking the data types like if some of them is array, some of them struct --
                        string elementName = entityDataTypeStructElement.NameGui;
                        //case if it is not array and struct
                        if (entityDataTypeStructElement.DataType.BaseType != BaseTypeEnum.structure &&
                            !entityDataTypeStructElement.DataType.ArrayWidthGui.HasValue)
                        {
                            elementName = elementName + ": (" + entityDataTypeStructElement.DataType.BaseType.ToString() + ")";
                        }
                        //case if it is array and not struct
                        else if (
                                entityDataTypeStructElement.DataType.BaseType != BaseTypeEnum.structure &&
                                entityDataTypeStructElement.DataType.ArrayWidthGui.HasValue &&
                                (entityDataTypeStructElement.DataType.ArrayWidthGui.GetValueOrDefault() > 0))
                        {
                            // The array portions are rebuilt with a width of ArrayWidthGui; the
                            // stored array below replaces them only when a stored value exists. A
                            // stored value of another type becomes null here.
                            cv = new ArrayConstantValue();
                            for (int m = 0; m < entityDataTypeStructElement.DataType.ArrayWidthGui; m++)
                            {
                                ArrayConstantValuePortion acvp = new ArrayConstantValuePortion();
                                ConstantValue cv1 = new ConstantValue();
                                acvp.PortionValue = cv1;
                                ((ArrayConstantValue)cv).Portions.Add(acvp);
                            }
                            //if init value is not new, gets it from the complex constant value portion.
                            if (!newInitValue && (ownerInitValue != null) && (ownerInitValue.Portions != null) && (ownerInitValue.Portions.Count > 0) && (i < ownerInitValue.Portions.Count))
                            {
                                cv = ownerInitValue.Portions[i].PortionValue as ArrayConstantValue;
                            }


                            // Example: element a with width 3 and base type DT_X gives the text
                            // a[3]: (DT_X).
                            elementName = elementName + "[" + entityDataTypeStructElement.DataType.ArrayWidthGui +
                                "]: (" + entityDataTypeStructElement.DataType.BaseType.ToString() + ")";

                        }
                        //case if it is a struct
                        if (entityDataTypeStructElement.DataType.BaseType == BaseTypeEnum.structure)
                        {
                            // A struct element whose stored portion is not a ComplexConstantValue
                            // becomes null here, and the recursive call below then receives a null
                            // owner.
                            cv = new ComplexConstantValue();
                            //if init value is not new, gets it from the complex constant value portion.
                            if (!newInitValue && (ownerInitValue != null) && (ownerInitValue.Portions != null) && (ownerInitValue.Portions.Count > 0) && (i < ownerInitValue.Portions.Count))
                            {
                                cv = ownerInitValue.Portions[i].PortionValue as ComplexConstantValue;
                            }
                            elementName = elementName + ": (" + entityDataTypeStructElement.DataType.BaseType.ToString() + ")";
                        }
                        #endregion

                        // if init value is new, no init value is defined, create it
                        if (newInitValue)
                        {
                            // Only new values add portions, so for new values the portion order
                            // matches the order of the struct elements.
                            ComplexConstantValuePortion ccvp = new ComplexConstantValuePortion();
                            ccvp.PortionValue = cv;
                            (ownerInitValue).Portions.Add(ccvp);
                        }

                        //creates tree node and sets its tag
                        TreeNode tn = new TreeNode(elementName);
                        tn.Tag = cv;

                        //if element is not a complex data type, adds child node
                        if (entityDataTypeStructElement.DataType.BaseType != BaseTypeEnum.structure)
                        {
                            root.Nodes.Add(tn);
                        }
                        else //if element is also an instance of data type, creates childs within
                        {
                            // The recursion returns the same node tn after filling it, so nested
                            // structs show as subtrees.
                            root.Nodes.Add(GetTreeNodeChildren(tn, entityDataTypeStructElement.DataType.DataTypeEntityType, newInitValue, (ComplexConstantValue)cv));
                        }
                    }
                    i++;
                }
            }
            else //no data type stuct elemnts defined
            {
                TreeNode tn = new TreeNode(EntitiesSoftwareSystemsPresentationResources.NoChildrenOfStruct);
                // A null tag makes this placeholder node ignore clicks.
                tn.Tag = null;
                root.Nodes.Add(tn);
            }

            //returns
            return root;
        }
        #endregion

        #region BindToDataSources
        /// <summary>
        /// Binds controls to their sources.
        /// </summary>
        private void BindToDataSources()
        {
            //checks if the data element value is null. if so, discards
            if (editableDataElementValue == null)
            {
                return;
            }
            //takes the related data type
            dataType = editableDataElementValue.DataElementEntityPartTarget.DataTypeGui;
            // The width is reset each time, so a missing width or a width of zero or less means
            // "not an array".
            arrayWidth = 0;
            //if array width has value and array width is greater than zero taskes the array width
            if (editableDataElementValue.DataElementEntityPartTarget.CheckGetArrayWidth())
            {
                if ((editableDataElementValue.DataElementEntityPartTarget.ArrayWidthGui.HasValue) && (editableDataElementValue.DataElementEntityPartTarget.ArrayWidthGui.Value > 0))
                {
                    arrayWidth = editableDataElementValue.DataElementEntityPartTarget.ArrayWidthGui.Value;
                }
            }
            //if init value is not null, sets checkbox's checked and initialized with its type
            if (editableDataElementValue.InitValue != null)
            {
                // Setting Checked here can raise CheckedChanged and so DataChanged while the data
                // objects are being loaded.
                this.initValueCheckBox.Checked = true;
                this.initValueContainer.Enabled = true;
                if (editableDataElementValue.InitValue is ComplexConstantValue)
                {
                    // All three branches store the same reference; the type tests do not change
                    // which value is kept.
                    initValue = editableDataElementValue.InitValue as ComplexConstantValue;
                }
                else if (editableDataElementValue.InitValue is ArrayConstantValue)
                {
                    initValue = editableDataElementValue.InitValue as ArrayConstantValue;
                }
                else if (editableDataElementValue.InitValue != null)
                {
                    initValue = editableDataElementValue.InitValue;
                }
            }
            else
            {
                //if null, unchecks the checkbox and disables the container
                this.initValueCheckBox.Checked = false;
                this.initValueContainer.Enabled = false;
            }
        }
        #endregion


        #region IPropertyDialog Members
        /// <summary>
        /// Checks if the editor contents are valid
        /// </summary>
        public virtual bool IsValid
        {
            get 
            {
                // Validity comes only from the copy's IDataErrorInfo.Error; an incompatible value
                // that was not shown does not make the panel invalid on its own.
                return string.IsNullOrEmpty(((IDataErrorInfo)editableDataElementValue).Error);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this user control supports multiple object editing.
        /// </summary>
        public bool SupportsMultiEdit
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Applies the properties changes in this property editor to the data objects.
        /// </summary>
        public virtual void Apply()
        {
            try
            {
                // Pending UI messages are processed first, so a grid edit that is still open can
                // commit through CellValueChanged before the value is written.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                //sets the variable's/data element's init value listed in tree view
                if (initValueCheckBox.Checked == true)
                {
                    // The edited value tree is assigned only when the check box is ticked;
                    // clearing the box drops the value on Apply.
                    editableDataElementValue.InitValue = editableInitValue;
                }
                else//if checkbox is not checked automatically sets init value null
                {
                    editableDataElementValue.InitValue = null;
                }
                //deep updates
                originalDataElementValue.DeepUpdate(editableDataElementValue);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Gets the dialog's associated help context, where <see cref="IHelpContext"/> contains a context ID,default topic within the associated help file.
        /// </summary>
        public virtual IHelpContext HelpKey
        {
            get
            {
                // These are help context IDs passed through as they stand.
                int entitiesSoftwareSystemInterfaceElementsDataElementEditor = 101;
                int entitiesSoftwareSystemInterfaceElementsDataElementDeInitValue = 730;
                int entitiesSwSystemsInterfaceElementsDataElementEditorWndInitValue = 308;
                return HelpManager.CreateHelpContext(entitiesSoftwareSystemInterfaceElementsDataElementEditor,
                    entitiesSoftwareSystemInterfaceElementsDataElementDeInitValue,
                    entitiesSwSystemsInterfaceElementsDataElementEditorWndInitValue);
            }
        }


        /// <summary>
        /// Caption of the Dialog
        /// </summary>
        public string DialogCaption
        {
            get
            {
                string type = string.Empty;
                if (originalDataElementValue.DataElementEntityPartTarget.DataTypeGui != null)
                {
                    type = originalDataElementValue.DataElementEntityPartTarget.DataTypeGui.NameGui;
                }
                // The cast throws if the data element value is not a SoftwareSystemEntityValue.
                return ((SoftwareSystemEntityValue)originalDataElementValue).NameGui + ": " + type;
            }
        }

        /// <summary>
        /// This method returns back the property editors dirty state; dirty if the state was changed caused by the dialog
        /// </summary>
        public virtual bool IsDirty
        {
            get
            {
                // This always reports "not dirty"; changes are reported only through the
                // DataChanged callback.
                return false;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Adds double initial values and its indices into grid control
        /// </summary>
        /// <param name="sender">TreeView just clicked by mouse</param>
        /// <param name="e">EventArgs</param>
        private void SelectedElement_Value(object sender, TreeNodeMouseClickEventArgs e)
        {
            //if element is null, discard
            if (e.Node.Tag == null)
            {
                return;
            }

            // The field keeps the node's value object, so grid edits write straight into the value
            // tree.
            selectedNode = e.Node.Tag;
            dataTable.Clear();
            int initValueCount = 1;
            elementLabel.Text = GetSelectedTreeNodeName(e.Node);

            // A struct has no value of its own; the grid stays empty and only the label changes.
            if (e.Node.Tag is ComplexConstantValue)
            {
                return;
            }

            //if element of tree viwe is array, takes the count of it
            if (e.Node.Tag is ArrayConstantValue)
            {
                // Grid row i maps to portion i; InitValueCell_Changed relies on this by using the
                // row handle as the portion index.
                initValueCount = ((ArrayConstantValue)e.Node.Tag).Portions.Count;
            }
            //writes all init values for scalars and arrays into grid view
            for (int i = 0; i < initValueCount; i++)
            {
                // A missing portion or portion value shows as 0 in the grid.
                double initializedValue = 0;
                if (selectedNode is ArrayConstantValue
                    && ((ArrayConstantValue)selectedNode).Portions[i] != null
                    && ((ArrayConstantValue)selectedNode).Portions[i].PortionValue != null)
                {
                    initializedValue = ((ArrayConstantValue)selectedNode).Portions[i].PortionValue.ConstantGui;
                }
                else if (selectedNode is ConstantValue)
                {
                    initializedValue = ((ConstantValue)selectedNode).ConstantGui;
                }


                DataRow row = dataTable.NewRow();
                dataTable.Rows.Add(row);
                //if it is a scalar data
                if (initValueCount == 1)
                {
                    // A scalar hides the index column. Example: an array of 3 shows rows [1], [2]
                    // and [3], one-based, while the portions are zero-based.
                    this.gvwInitValue.Columns[0].Visible = false;
                    row["column1"] = "";
                }
                //if it is an array
                else
                {
                    this.gvwInitValue.Columns[0].Visible = true;
                    row["column1"] = "[" + (i + 1) + "]";
                }
                row["column2"] = initializedValue;
            }
        }

        /// <summary>
        /// Gets selected tree node's name
        /// </summary>
        /// <param name="node">The selected tree node</param>
        /// <returns>The node's name prefixed with the names of its parents</returns>
        private string GetSelectedTreeNodeName(TreeNode node)
        {
            string var = string.Empty;
            string td = string.Empty;

            if (node != null)
            {
                var = node.Text;
            }
            //takes tree node's name with its parent node's name
            while (node.Parent != null)
            {
                // Only the text before the first ':' of each parent is kept, which drops the ":
                // (type)" suffix. Example: the path S/a: (DT_X) for element a inside struct S.
                string[] type = node.Parent.Text.Split(':');
                if (td == string.Empty)
                {
                    td = type[0];
                }
                else
                {
                    td = type[0] + "/" + td;
                }
                node = node.Parent;
            }
            if (td != string.Empty)
            {
                var = td + "/" + var;
            }
            return var;
        }

        /// <summary>
        /// Sets data value element's init value is defined or not
        /// </summary>
        /// <param name="sender">event producer</param>
        /// <param name="e">event argument</param>
        private void initValueCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            //if checked make container panel enabled, otherwise disabled
            if (initValueCheckBox.Checked)
            {
                this.initValueContainer.Enabled = true;
            }
            else
            {
                this.initValueContainer.Enabled = false;
            }
            //notifies the data change
            if (this.dataChanged != null)
            {
                // This notifies the host even when the change came from loading the data objects.
                DataChanged(null, null);
            }
        }

        /// <summary>
        /// Changes init values.
        /// </summary>
        /// <param name="sender">event producer</param>
        /// <param name="e">event argument</param>
        private void InitValueCell_Changed(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            double selectedValue = Convert.ToDouble(e.Value);
            int selectedRowHandle = e.RowHandle;
            //if selectedNode current selected node in TreeViwe is null, discards  
            if (selectedNode == null)
            {
                return;
            }
            //sets the initial value for a variable's/data element's scalar and each entry of array
            if (selectedNode is ArrayConstantValue
                && ((ArrayConstantValue)selectedNode).Portions[selectedRowHandle] != null
                && ((ArrayConstantValue)selectedNode).Portions[selectedRowHandle].PortionValue != null)
            {
                ((ArrayConstantValue)selectedNode).Portions[selectedRowHandle].PortionValue.ConstantGui = selectedValue;
            }
            else if (selectedNode is ConstantValue)
            {
                ((ConstantValue)selectedNode).ConstantGui = selectedValue;
            }
            if (this.dataChanged != null)
            {
                dataChanged(null, null);
            }
        }

        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.initValueContainer = new System.Windows.Forms.SplitContainer();
            this.initValueTreeView = new System.Windows.Forms.TreeView();
            this.grdInitValue = new DevExpress.XtraGrid.GridControl();
            this.gvwInitValue = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.column2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.elementLabel = new System.Windows.Forms.Label();
            this.initValueCheckBox = new System.Windows.Forms.CheckBox();
            this.initValueContainer.Panel1.SuspendLayout();
            this.initValueContainer.Panel2.SuspendLayout();
            this.initValueContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInitValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwInitValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // initValueContainer
            // 
            this.initValueContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.initValueContainer.Location = new System.Drawing.Point(0, 26);
            this.initValueContainer.Name = "initValueContainer";
            // 
            // initValueContainer.Panel1
            // 
            this.initValueContainer.Panel1.Controls.Add(this.initValueTreeView);
            this.initValueContainer.Panel1MinSize = 140;
            // 
            // initValueContainer.Panel2
            // 
            this.initValueContainer.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.initValueContainer.Panel2.Controls.Add(this.grdInitValue);
            this.initValueContainer.Panel2.Controls.Add(this.elementLabel);
            this.initValueContainer.Panel2MinSize = 140;
            this.initValueContainer.Size = new System.Drawing.Size(546, 380);
            this.initValueContainer.SplitterDistance = 174;
            this.initValueContainer.SplitterWidth = 3;
            this.initValueContainer.TabIndex = 2;
            this.initValueContainer.TabStop = false;
            // 
            // initValueTreeView
            // 
            this.initValueTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.initValueTreeView.HideSelection = false;
            this.initValueTreeView.Location = new System.Drawing.Point(0, 0);
            this.initValueTreeView.Name = "initValueTreeView";
            this.initValueTreeView.ShowNodeToolTips = true;
            this.initValueTreeView.Size = new System.Drawing.Size(174, 380);
            this.initValueTreeView.TabIndex = 0;
            this.initValueTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.SelectedElement_Value);
            // 
            // grdInitValue
            // 
            this.grdInitValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdInitValue.EmbeddedNavigator.Name = "";
            this.grdInitValue.Location = new System.Drawing.Point(3, 25);
            this.grdInitValue.MainView = this.gvwInitValue;
            this.grdInitValue.MinimumSize = new System.Drawing.Size(130, 130);
            this.grdInitValue.Name = "grdInitValue";
            this.grdInitValue.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit1});
            this.grdInitValue.Size = new System.Drawing.Size(363, 355);
            this.grdInitValue.TabIndex = 5;
            this.grdInitValue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwInitValue});
            // 
            // gvwInitValue
            // 
            this.gvwInitValue.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.column1,
            this.column2});
            this.gvwInitValue.GridControl = this.grdInitValue;
            this.gvwInitValue.Name = "gvwInitValue";
            this.gvwInitValue.OptionsCustomization.AllowFilter = false;
            this.gvwInitValue.OptionsView.RowAutoHeight = true;
            this.gvwInitValue.OptionsView.ShowGroupPanel = false;
            this.gvwInitValue.OptionsView.ShowIndicator = false;
            this.gvwInitValue.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.InitValueCell_Changed);
            // 
            // column1
            // 
            this.column1.Caption = "Index";
            this.column1.ColumnEdit = this.repositoryItemTextEdit1;
            this.column1.FieldName = "column1";
            this.column1.Name = "column1";
            this.column1.OptionsColumn.AllowEdit = false;
            this.column1.OptionsColumn.AllowFocus = false;
            this.column1.OptionsColumn.ReadOnly = true;
            this.column1.Visible = true;
            this.column1.VisibleIndex = 0;
            this.column1.Width = 40;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // column2
            // 
            this.column2.Caption = "Init Value";
            this.column2.ColumnEdit = this.repositoryItemSpinEdit1;
            this.column2.FieldName = "column2";
            this.column2.Name = "column2";
            this.column2.Visible = true;
            this.column2.VisibleIndex = 1;
            this.column2.Width = 305;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // elementLabel
            // 
            this.elementLabel.AutoSize = true;
            this.elementLabel.Location = new System.Drawing.Point(6, 9);
            this.elementLabel.Name = "elementLabel";
            this.elementLabel.Size = new System.Drawing.Size(10, 13);
            this.elementLabel.TabIndex = 4;
            this.elementLabel.Text = " ";
            // 
            // initValueCheckBox
            // 
            this.initValueCheckBox.AutoSize = true;
            this.initValueCheckBox.Location = new System.Drawing.Point(3, 3);
            this.initValueCheckBox.Name = "initValueCheckBox";
            this.initValueCheckBox.Size = new System.Drawing.Size(107, 17);
            this.initValueCheckBox.TabIndex = 3;
            this.initValueCheckBox.Text = "Init value defined";
            this.initValueCheckBox.UseVisualStyleBackColor = true;
            this.initValueCheckBox.CheckedChanged += new System.EventHandler(this.initValueCheckBox_CheckedChanged);
            // 
            // InitValueDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.initValueCheckBox);
            this.Controls.Add(this.initValueContainer);
            this.Name = "InitValueDialog";
            this.Size = new System.Drawing.Size(546, 406);
            this.VisibleChanged += new System.EventHandler(this.InitValueDialog_VisibleChanged);
            this.initValueContainer.Panel1.ResumeLayout(false);
            this.initValueContainer.Panel2.ResumeLayout(false);
            this.initValueContainer.Panel2.PerformLayout();
            this.initValueContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInitValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwInitValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private SplitContainer initValueContainer;
        private TreeView initValueTreeView;
        private Label elementLabel;
        private DevExpress.XtraGrid.GridControl grdInitValue;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwInitValue;
        private DevExpress.XtraGrid.Columns.GridColumn column1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn column2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private CheckBox initValueCheckBox;
        #endregion
    }
}
