using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 050, value dialogs: the scaling dialog (j4), the init value page, the com spec dialog and a data element's
    /// data type page (j2).
    /// </summary>
    public static partial class Part050
    {
        /// <summary>J4: ScalingDialog on a made-up scaling with a linear internal-to-physical conversion (LSB 0.5); the user types offset -40.</summary>
        private static int ScalingOffset(Part050DialogManager manager, LibraryFolder library)
        {
            ScalingElement scaling = new ScalingElement("SpeedScaling", library);
            LinearConversion conversion = new LinearConversion(scaling);
            conversion.Lsb = 0.5;
            scaling.InternalToPhysConversion = conversion;
            Console.WriteLine(EditScalingOffset(manager, scaling, "-40"));
            return manager.UserError != null ? 2 : 0;
        }

        /// <summary>Opens the scaling's dialog, types the linear conversion's offset, presses Apply and OK.</summary>
        public static string EditScalingOffset(Part050DialogManager manager, ScalingElement scaling, string offset)
        {
            return Edit(manager, scaling, "offset", () => ((LinearConversion)scaling.InternalToPhysConversion).Offset.ToString(),
                dialog =>
                {
                    Control box = Part050DialogManager.Find<Control>(dialog, "numericFloatOffset");
                    box.Text = offset;
                    Part050DialogManager.WriteBindings(box);
                });
        }

        /// <summary>J2: the init value page on the value of a port's data element; the user sets init value 42.</summary>
        private static int InitValue(LibraryFolder library, string name)
        {
            DataElementValue value = SenderValue(library, name + "Value");
            if (value == null)
            {
                return 2;
            }

            string line = EditInitValue(value, "42");
            Console.WriteLine(line);
            return value.InitValue != null ? 0 : 2;
        }

        /// <summary>
        /// The value of data element "Speed" (uint16) as a port of a component instance sees it: an interface with the
        /// element, a sender port typed by it, and the interface's value for that port (no software system around it).
        /// Null when the interface's name is refused.
        /// </summary>
        public static DataElementValue SenderValue(LibraryFolder library, string name)
        {
            SenderReceiverInterfaceType speed = NewInterface(library, name);
            if (speed == null)
            {
                return null;
            }

            DataElementPart element = speed.DataElements.AddNewDataElement();
            element.SetDataTypeInstance(new DataType("SpeedType", library, BaseTypeEnum.uint16, new Limit(0, true), new Limit(300, true)));
            PortElement port = PortElement.CreateNew(new AtomicSoftwareComponentType("SpeedSensor", library));
            SenderReceiverInterfaceValue value = new SenderReceiverInterfaceValue(port.SetNewSenderInterfacePartInstance(speed), null);
            return value.DataElementValues[0];
        }

        /// <summary>
        /// The host's property sheet shows the init value page on the data element value; the user ticks "Init value
        /// defined", types the value into the grid and the sheet applies the page. Returns "InitValueDialog: init value before -> after".
        /// </summary>
        public static string EditInitValue(DataElementValue value, string initValue)
        {
            Func<string> read = () => value.InitValue == null ? "none" : value.InitValue.ConstantGui.ToString();
            string before = read();
            using (Form sheet = new Form())
            using (InitValueDialog page = new InitValueDialog())
            {
                sheet.Controls.Add(page);
                page.DataObjects = new ArrayList { new DataElementValue.DataElementComSpecContainer(value) };
                sheet.Text = page.DialogCaption;
                sheet.Shown += (s, e) =>
                {
                    Part050DialogManager.Find<CheckBox>(page, "initValueCheckBox").Checked = true;
                    DataGridView grid = Part050DialogManager.Find<Control>(page, "grdInitValue").Controls.OfType<DataGridView>().First();
                    grid.Rows[0].Cells["column2"].Value = initValue;
                    page.Apply();
                    sheet.Close();
                };
                sheet.ShowDialog();
            }

            return string.Format("InitValueDialog: init value {0} -> {1}", before, read());
        }

        /// <summary>
        /// J2: DataElementComSpecDialog on data element "Speed" of the interface of a made-up component's sender port;
        /// the user ticks "com spec available" and presses OK.
        /// </summary>
        private static int ComSpec(Part050DialogManager manager, LibraryFolder library, string name)
        {
            SenderReceiverInterfaceType speed = NewInterface(library, name + "ComSpec");
            if (speed == null)
            {
                return 2;
            }

            DataElement element = speed.AddNewOwnedDataElement();
            element.Name = "Speed";
            PortElement port = PortElement.CreateNew(new AtomicSoftwareComponentType("SpeedSensor", library));
            SenderReceiverInterfacePart part = port.SetNewSenderInterfacePartInstance(speed);
            string line = EditComSpecAvailable(manager, new InterfaceDataElementContainer(element, part));
            Console.WriteLine(line);
            return manager.UserError != null ? 2 : 0;
        }

        /// <summary>Opens the com spec dialog on the element seen through the port, ticks "com spec available", Apply, OK.</summary>
        public static string EditComSpecAvailable(Part050DialogManager manager, InterfaceDataElementContainer container)
        {
            return Edit(manager, container, "sender com specs",
                () => container.InterfacePart.ProvidedDataElementComSpecs.Count(c => c.DataElement == container.Element).ToString(),
                dialog => Part050DialogManager.Find<CheckBox>(dialog, "checkComSpecAvailable").Checked = true);
        }

        /// <summary>
        /// J2: DataElementDialog on data element "Speed" (typed by uint16 SpeedType, 0..300) of a sender-receiver
        /// interface; the user picks the library's data type NAMEType (uint8, 0..250) with the General page's data type
        /// button.
        /// </summary>
        private static int ElementDataType(Part050DialogManager manager, LibraryFolder library, string name)
        {
            SenderReceiverInterfaceType speed = NewInterface(library, name + "Data");
            if (speed == null)
            {
                return 2;
            }

            DataElement element = speed.AddNewOwnedDataElement();
            element.Name = "Speed";
            element.DataType = new DataType("SpeedType", library, BaseTypeEnum.uint16, new Limit(0, true), new Limit(300, true));
            DataType wheelSpeed = library.AddNewDataType();
            wheelSpeed.TrySetName(name + "Type");
            wheelSpeed.BaseType = BaseTypeEnum.uint8;
            wheelSpeed.MinValue = new Limit(0, true);
            wheelSpeed.MaxValue = new Limit(250, true);
            Console.WriteLine(PickDataType(manager, element, name + "Type"));
            return manager.UserError != null ? 2 : 0;
        }

        /// <summary>
        /// A new interface in the library, named through CheckSetName/TrySetName; a name the check refuses is printed
        /// with its messages, and null returned.
        /// </summary>
        private static SenderReceiverInterfaceType NewInterface(LibraryFolder library, string name)
        {
            SenderReceiverInterfaceType speed = new SenderReceiverInterfaceType("Speed", library);
            return Part048Architecture.Named(speed, name, "interface") ? speed : null;
        }

        /// <summary>
        /// Opens the data element's dialog; the data type button of its General page opens the data type picker, where
        /// the user selects the named data type and presses OK; then Apply and OK.
        /// </summary>
        public static string PickDataType(Part050DialogManager manager, DataElement element, string name)
        {
            return Edit(manager, element, "data type", () => element.DataType == null ? "none" : element.DataType.Name,
                dialog => Part002.WhenShown<LibraryElementSelectionDialog>(picker =>
                {
                    TreeView tree = Part050DialogManager.Find<TreeView>(picker, "treeViewBaseInternal");
                    tree.SelectedNode = Nodes(tree.Nodes).FirstOrDefault(n => n.Text == name);
                    picker.ButtonAccept.PerformClick();
                }, () => Part050DialogManager.Find<TextButtonControl>(dialog, "textButtonDataType").ButtonControl.PerformClick()));
        }
    }
}
