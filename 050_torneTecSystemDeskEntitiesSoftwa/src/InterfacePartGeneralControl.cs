/*
 * Shows the general properties of one interface part: shared general information, the interface
 * type's qualified name, the interface mode and the AUTOSAR port name. Setting DataObjects drives
 * everything. It stores the list and hands it to the general information control, then
 * BindToDataSources picks the part from the first item and BindToControls fills and binds the
 * fields. Mode changes are written straight onto the part and reported through the DataChanged
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class InterfacePartGeneralControl : UserControl, IPropertyUserControl
    {
        #region fields
        private List<object> objectList;
        private EventHandler dataChanged;
        /// <summary>
        /// Read as an IServiceProvider when the dialog manager is looked up to open an interface
        /// type.
        /// </summary>
        private object containerObject;
        /// <summary>
        /// Taken from the first data object. If that object is neither an InterfaceValue nor an
        /// InterfacePart, the part from the previous binding stays.
        /// </summary>
        private InterfacePart interfacePart;
        private CommonBindingSource generalBindingSource;
        #endregion

        #region Constructor
        public InterfacePartGeneralControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Property
        public System.Collections.IList DataObjects
        {
            get { return objectList; }
            set
            {
                // A null list is ignored, so the previous list and its bindings stay in place.
                if (value != null)
                {
                    // A list that is not a List<object> turns into null here, and
                    // BindToDataSources then returns without binding.
                    objectList = value as List<object>;
                    interfacePartGeneralInformation.DataObjects = objectList;

                    BindToDataSources();
                }
            }
        }

        public EventHandler DataChanged
        {
            get { return dataChanged; }
            set { dataChanged = value; }
        }

        public object ContainerObject
        {
            set { containerObject = value; }
        }

        public bool IsValid
        {
            get
            {
                // Valid when the part reports an empty or null Error, so a part must already be
                // bound.
                return String.IsNullOrEmpty(interfacePart.Error);
            }
        }

        public bool SupportsMultiEdit
        {
            // Only the first data object is ever bound.
            get { return false; }
        }
        #endregion

        private void BindToDataSources()
        {
            if (objectList == null)
            {
                return;
            }

            // The list must hold at least one item. An InterfaceValue is edited through the part
            // it targets.
            if (objectList[0] is InterfaceValue)
            {
                var value = objectList[0] as InterfaceValue;
                interfacePart = value.InterfaceEntityPartTarget;
            }
            else if (objectList[0] is InterfacePart)
            {
                interfacePart = objectList[0] as InterfacePart;
            }

            BindToControls();
        }

        private void BindToControls()
        {
            if (interfacePart == null)
            {
                return;
            }

            // A new binding source is made on each call, so the text box binding below is replaced
            // each time DataObjects is set.
            generalBindingSource = new CommonBindingSource();
            generalBindingSource.BeginInit();

            generalBindingSource.DataSource = interfacePart;

            generalBindingSource.EndInit();

            // The general information block binds to the same source as the port name box below.
            interfacePartGeneralInformation.BindingControls(generalBindingSource);

            Pathname interfaceTypePathname;


            // The visible qualified name is shown only when the type check passes and a qualified
            // name can be obtained. The out pathname itself is not used.
            if (interfacePart.CheckGetInterfaceEntityType() && interfacePart.InterfaceEntityType.TryGetQualifiedName(out interfaceTypePathname))
            {
                typeButtonEdit.Text = interfacePart.InterfaceEntityType.VisibleQualifiedName;
            }
            else
            {
                typeButtonEdit.Text = string.Empty;
            }
            // The tooltip repeats the box text, so a name wider than the box can still be read.
            toolTip1.SetToolTip(typeButtonEdit, typeButtonEdit.Text);

            // Required maps to index 0 and Provided to index 1, matching the combo item order. Any
            // other mode leaves the selection as it was. If the index changes,
            // SelectedIndexChanged fires, writes the same mode back and raises DataChanged.
            if (interfacePart.InterfaceMode == InterfaceClass.Required)
            {
                modeComboBox.SelectedIndex = 0;
            }
            else if (interfacePart.InterfaceMode == InterfaceClass.Provided)
            {
                modeComboBox.SelectedIndex = 1;
            }



            // WinForms throws if Text is bound twice, so the old binding is cleared before the new
            // one is added.
            arNameTextBox.DataBindings.Clear();
            // OnPropertyChanged writes ARPortNameGui on every keystroke, not only when focus
            // leaves the box.
            arNameTextBox.DataBindings.Add("Text", generalBindingSource, "ARPortNameGui", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Wraps the type in a one-item list, shows it through the container's IDialogManager and
        /// then raises DataChanged. It does nothing if the container is not a service provider, if
        /// the type is null or if no manager is found.
        /// </summary>
        private void Open_InterfaceTypeDialog(InterfaceType type)
        {
            var provider = containerObject as IServiceProvider;

            if (provider == null)
            {
                return;
            }

            if (type == null)
            {
                return;
            }

            var dialogManager = provider.GetService(typeof(IDialogManager)) as IDialogManager;

            if (dialogManager != null)
            {
                var list = new List<object>(1);
                list.Add(type);
                dialogManager.ShowDialog(list);

                if (dataChanged != null)
                {
                    dataChanged(null, null);
                }
            }
        }


        private void modeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (interfacePart == null)
            {
                return;
            }

            // Index 0 sets Required and index 1 sets Provided. Index -1, meaning no selection,
            // leaves the mode unchanged but still raises DataChanged.
            if (modeComboBox.SelectedIndex == 0)
            {
                interfacePart.InterfaceMode = InterfaceClass.Required;
            }
            else if (modeComboBox.SelectedIndex == 1)
            {
                interfacePart.InterfaceMode = InterfaceClass.Provided;
            }

            if (dataChanged != null)
            {
                dataChanged(null, null);
            }
        }
    }
}
