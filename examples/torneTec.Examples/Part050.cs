using System;
using System.Linq;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 050 (property dialogs): the host's dialog manager opens the [EntityType] dialog of a made-up entity with
    /// the entity as DataObject; the "user" types into the dialog's fields and presses OK; the entity's new values are
    /// printed. Needs a display (xvfb-run).
    /// </summary>
    public static partial class Part050
    {
        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: 050 j1|j2|j3|j4|j5 ARGS   (j1 NAME, j2 NAME, j3 NAME EVENTKIND, j4 m=1 kg=1 s=-2 ..., j5 UNITNAME)");
                return 1;
            }

            Part050Pool pool = Part050Pool.Install();
            Part050DialogManager manager = new Part050DialogManager();
            LibraryFolder library = new Project { Name = "Demo" }.ProjectLibrary;
            switch (args[0])
            {
                case "j1":
                    // Components: the component type and the composition, renamed in their dialogs.
                    Rename(manager, new AtomicSoftwareComponentType("SpeedSensor", library), args[1]);
                    Rename(manager, new CompositionType("Vehicle", library), args[1] + "Composition");
                    SystemValues(manager, library, args[1]);
                    break;
                case "j2":
                    // Interfaces: a sender-receiver interface and an operation of a client-server interface; then the
                    // init value page, the com spec dialog and the data type page of a data element (below).
                    Rename(manager, new SenderReceiverInterfaceType("SpeedInterface", library), args[1]);
                    ClientServerInterfaceType service = new ClientServerInterfaceType("DiagService", library);
                    Rename(manager, new Operation("ReadSpeed", service), args[1] + "Read");
                    OpenInterfaceScreens(manager, library, service);
                    int valueResult = InitValue(library, args[1]);
                    valueResult = valueResult != 0 ? valueResult : ComSpec(manager, library, args[1]);
                    return valueResult != 0 ? valueResult : ElementDataType(manager, library, args[1]);
                case "j3":
                    return Behaviour(manager, library, args);
                case "j4":
                    int unitResult = Unit(manager, pool, library, args);
                    unitResult = unitResult != 0 ? unitResult : DataTypeMax(manager, library);
                    unitResult = unitResult != 0 ? unitResult : ScalingOffset(manager, library);
                    return unitResult != 0 ? unitResult : Layout(manager, library);
                case "j5":
                    // Raw AUTOSAR element renamed in its dialog, then the unit picker (below).
                    Rename(manager, new GenericArElement("RawElement", library), args[1] + "Element");
                    int pickResult = Pick(manager, library, args[1]);
                    // An implementation file's notation, changed in its dialog.
                    Console.WriteLine(EditFileNotation(manager, new XSoftwareSystemFile(), "MISRA-C"));
                    return pickResult != 0 ? pickResult : manager.UserError != null ? 2 : 0;
                default:
                    Console.Error.WriteLine("unknown job " + args[0]);
                    return 1;
            }

            return 0;
        }

        /// <summary>
        /// Opens the entity's dialog, types the name into the General page and presses OK; returns the line printed
        /// (dialog, old and new name of the entity, how the dialog closed).
        /// </summary>
        public static string Rename(Part050DialogManager manager, NamedEntity entity, string newName)
        {
            string old = entity.Name;
            manager.User = dialog =>
            {
                Part050DialogManager.Type(dialog, "textName", newName);
                ((GenericDialog)dialog).ButtonAccept.PerformClick();
            };
            DialogResult result = manager.ShowDialog(entity);
            string line = string.Format("{0}: {1} -> {2} ({3})", manager.LastDialog.GetType().Name, old, entity.Name,
                manager.UserError != null ? manager.UserError.Message : manager.LeftOpen ? "left open, cancelled" : result.ToString());
            Console.WriteLine(line);
            return line;
        }

        /// <summary>Opens the entity's dialog and presses Cancel; returns how the dialog closed.</summary>
        public static string OpenAndCancel(Part050DialogManager manager, object entity)
        {
            manager.User = null;
            return manager.ShowDialog(entity).ToString();
        }

        /// <summary>
        /// J3: renames an internal behaviour and its runnable in their dialogs, then picks an RTE event kind in
        /// SelectRteEventTypeDialog and creates the event for the behaviour as the behaviour dialog does.
        /// </summary>
        private static int Behaviour(Part050DialogManager manager, LibraryFolder library, string[] args)
        {
            AtomicSoftwareComponentType component = new AtomicSoftwareComponentType("SpeedSensor", library);
            InternalBehaviourEntity behaviour = component.InternalBehaviours.AddNewInternalBehaviour();
            Runnable runnable = behaviour.Runnables.AddNewRunnable();
            Rename(manager, behaviour, args[1] + "Behaviour");
            Rename(manager, runnable, args[1]);
            library.AddNewSwAddrMethod().TrySetName("CODE_FAST");
            Console.WriteLine(PickSwAddrMethod(manager, runnable, "CODE_FAST"));

            string kind = args.Length > 2 ? args[2] : "Timing";
            RteEvent rteEvent = CreateEvent(manager, behaviour, kind);
            Console.WriteLine("event {0}: {1}", kind, rteEvent == null ? "none" : rteEvent.GetType().Name + " " + rteEvent.Name);
            return rteEvent == null ? 2 : 0;
        }

        /// <summary>
        /// Opens the runnable's dialog; its SwAddrMethod button opens the picker, where the user selects the named
        /// address method and presses OK; then Apply and OK.
        /// </summary>
        public static string PickSwAddrMethod(Part050DialogManager manager, Runnable runnable, string name)
        {
            return Edit(manager, runnable, "sw addr method", () => runnable.SwAddrMethodRef == null ? "none" : runnable.SwAddrMethodRef.Name,
                dialog => Part002.WhenShown<LibraryElementSelectionDialog>(picker =>
                {
                    TreeView tree = Part050DialogManager.Find<TreeView>(picker, "treeViewBaseInternal");
                    tree.SelectedNode = Nodes(tree.Nodes).FirstOrDefault(n => n.Text == name);
                    picker.ButtonAccept.PerformClick();
                }, () => Part050DialogManager.Find<TextButtonControl>(dialog, "textButtonSwAddrMethod").ButtonControl.PerformClick()));
        }

        /// <summary>The user picks the event kind in the drop-down and presses OK; the behaviour dialog's factory makes the event.</summary>
        public static RteEvent CreateEvent(Part050DialogManager manager, InternalBehaviourEntity behaviour, string kindName)
        {
            var kind = (SelectRteEventTypeDialog.EventTypes)Enum.Parse(typeof(SelectRteEventTypeDialog.EventTypes), kindName);
            using (SelectRteEventTypeDialog dialog = new SelectRteEventTypeDialog(SelectRteEventTypeDialog.GuiTypes.ShowAllEvents))
            {
                manager.User = d =>
                {
                    Part050DialogManager.Find<ComboBox>(d, "dropDownSelectEvent").SelectedIndex = (int)kind;
                    dialog.ButtonAccept.PerformClick();
                };
                if (manager.Show(dialog, null) != DialogResult.OK)
                {
                    return null;
                }

                return InternalBehaviorDialog.CreateEventInstances(dialog.SelectedItem, behaviour);
            }
        }

        /// <summary>
        /// J4: the library unit dialog (UnitDialog(true), no working copy) on a new unit; the user sets the
        /// exponents given as NAME=VALUE (m, kg, s, A, K, mol, cd) and presses Apply; prints the preview.
        /// </summary>
        private static int Unit(Part050DialogManager manager, Part050Pool pool, LibraryFolder library, string[] args)
        {
            Unit unit = library.AddNewUnit();
            string[] preview = EditUnit(manager, unit, args.Skip(1).ToArray());
            if (manager.UserError != null)
            {
                Console.WriteLine("error: " + manager.UserError.Message);
                return 2;
            }

            Console.WriteLine("unit {0}: m={1} kg={2} s={3} A={4} K={5} mol={6} cd={7}, flushes {8}", unit.Name, unit.Meter, unit.Kilogram,
                unit.Second, unit.Ampere, unit.Kelvin, unit.Mole, unit.Candela, pool.Flushes);
            Console.WriteLine("preview: factor '{0}' numerator '{1}' denominator '{2}' offset '{3}'", preview[0], preview[1], preview[2], preview[3]);
            return 0;
        }

        /// <summary>
        /// Opens UnitDialog(true) on the unit; the user sets the exponents given as NAME=VALUE (m, kg, s, A, K, mol, cd)
        /// or factor=VALUE / offset=VALUE, presses Apply and OK. Returns the preview as shown after Apply.
        /// </summary>
        public static string[] EditUnit(Part050DialogManager manager, Unit unit, params string[] assignments)
        {
            string[] preview = null;
            manager.User = dialog =>
            {
                foreach (string assignment in assignments)
                {
                    string[] pair = assignment.Split('=');
                    if (pair[0] == "factor" || pair[0] == "offset")
                    {
                        Part050DialogManager.Type(dialog, pair[0] == "factor" ? "textFactor" : "textOffset", pair[1]);
                    }
                    else
                    {
                        Part050DialogManager.Find<NumericUpDown>(dialog, "numeric" + BaseUnitProperty(pair[0])).Value = int.Parse(pair[1]);
                    }
                }

                Application.DoEvents();
                ((GenericDialog)dialog).ButtonApply.PerformClick();
                preview = UnitPreview(dialog);
                ((GenericDialog)dialog).ButtonAccept.PerformClick();
            };
            manager.Show(new UnitDialog(true), unit);
            return preview;
        }

        /// <summary>The unit dialog's preview as shown: factor, numerator, denominator (empty when hidden), offset.</summary>
        private static string[] UnitPreview(Control dialog)
        {
            Control denominator = Part050DialogManager.Find<Control>(dialog, "richTextBoxDenominator");
            return new[]
            {
                Part050DialogManager.Find<Control>(dialog, "richTextBoxFactor").Text,
                Part050DialogManager.Find<Control>(dialog, "richTextBoxNumerator").Text.Trim(),
                denominator.Visible ? denominator.Text.Trim() : string.Empty,
                Part050DialogManager.Find<Control>(dialog, "richTextBoxOffset").Text,
            };
        }

        /// <summary>J4: DataTypeDialog on a made-up uint16 data type 0..300; the user types max 250 and presses Apply and OK.</summary>
        private static int DataTypeMax(Part050DialogManager manager, LibraryFolder library)
        {
            DataType speed = new DataType("VehicleSpeed", library, BaseTypeEnum.uint16, new Limit(0, true), new Limit(300, true));
            string line = EditDataTypeMax(manager, speed, "250");
            Console.WriteLine(line);
            return manager.UserError != null ? 2 : 0;
        }

        /// <summary>
        /// Opens the data type's dialog, types the max value (leaving the box validates it), presses Apply and OK;
        /// returns "dialog: max before -> after (how it closed)".
        /// </summary>
        public static string EditDataTypeMax(Part050DialogManager manager, DataType dataType, string maxText)
        {
            string before = dataType.MaxValue.HasValue ? dataType.MaxValue.Value.Value.ToString() : "none";
            manager.User = dialog =>
            {
                Part050DialogManager.Type(dialog, "numericFloatMaxValue", maxText);
                dialog.ValidateChildren();
                ((GenericDialog)dialog).ButtonApply.PerformClick();
                ((GenericDialog)dialog).ButtonAccept.PerformClick();
            };
            DialogResult result = manager.ShowDialog(dataType);
            return string.Format("{0}: max {1} -> {2} ({3})", manager.LastDialog.GetType().Name, before,
                dataType.MaxValue.HasValue ? dataType.MaxValue.Value.Value.ToString() : "none",
                manager.UserError != null ? manager.UserError.Message : manager.LeftOpen ? "left open, cancelled" : result.ToString());
        }

        /// <summary>J4: RecordLayoutDialog on a made-up uint8 record layout; the user selects base type uint32.</summary>
        private static int Layout(Part050DialogManager manager, LibraryFolder library)
        {
            RecordLayout layout = new RecordLayout("SpeedLayout", library);
            layout.TrySetBaseType(BaseTypeEnum.uint8);
            Console.WriteLine(EditLayoutBaseType(manager, layout, BaseTypeEnum.uint32));
            return manager.UserError != null ? 2 : 0;
        }

        /// <summary>Opens the record layout's dialog, selects the base type, presses Apply and OK.</summary>
        public static string EditLayoutBaseType(Part050DialogManager manager, RecordLayout layout, BaseTypeEnum baseType)
        {
            return Edit(manager, layout, "base type", () => layout.BaseType.ToString(),
                dialog =>
                {
                    ComboBox box = Part050DialogManager.Find<ComboBox>(dialog, "dropDownControlBaseType");
                    box.SelectedItem = baseType;
                    Part050DialogManager.WriteBindings(box);
                });
        }

        /// <summary>Opens the implementation file's dialog, types the notation, presses Apply and OK.</summary>
        public static string EditFileNotation(Part050DialogManager manager, XSoftwareSystemFile file, string notation)
        {
            return Edit(manager, file, "notation", () => "'" + file.Notation + "'",
                dialog => Part050DialogManager.Type(dialog, "textNotation", notation));
        }

        /// <summary>
        /// Opens the entity's dialog, lets the user change one field, presses Apply and OK;
        /// returns "dialog: field before -> after (how it closed)".
        /// </summary>
        private static string Edit(Part050DialogManager manager, object entity, string field, Func<string> read, Action<Form> change)
        {
            string before = read();
            manager.User = dialog =>
            {
                change(dialog);
                dialog.ValidateChildren();
                ((GenericDialog)dialog).ButtonApply.PerformClick();
                ((GenericDialog)dialog).ButtonAccept.PerformClick();
            };
            DialogResult result = manager.ShowDialog(entity);
            return string.Format("{0}: {1} {2} -> {3} ({4})", manager.LastDialog.GetType().Name, field, before, read(),
                manager.UserError != null ? manager.UserError.Message : manager.LeftOpen ? "left open, cancelled" : result.ToString());
        }

        private static string BaseUnitProperty(string symbol)
        {
            switch (symbol)
            {
                case "m": return "Meter";
                case "kg": return "Kilogram";
                case "s": return "Second";
                case "A": return "Ampere";
                case "K": return "Kelvin";
                case "mol": return "Mole";
                case "cd": return "Candela";
                default: throw new ArgumentException("unknown base unit " + symbol);
            }
        }

        /// <summary>J5: the unit picker over a library with three units; the user selects the named one and presses OK.</summary>
        private static int Pick(Part050DialogManager manager, LibraryFolder library, string name)
        {
            foreach (string unitName in new[] { "Meter", "KilometerPerHour", "Second" })
            {
                library.AddNewUnit().TrySetName(unitName);
            }

            object selected = PickUnit(manager, (ProjectLibrary)library, name);
            Console.WriteLine("selected: {0}", selected == null ? "nothing" : ((NamedEntity)selected).Name);
            return selected == null ? 2 : 0;
        }

        public static object PickUnit(Part050DialogManager manager, ProjectLibrary library, string name)
        {
            using (LibraryElementSelectionDialog dialog = LibraryElementSelectionDialog.CreateUnitSelectionDialog(library, null, manager))
            {
                manager.User = d =>
                {
                    TreeView tree = Part050DialogManager.Find<TreeView>(d, "treeViewBaseInternal");
                    tree.SelectedNode = Nodes(tree.Nodes).FirstOrDefault(n => n.Text == name);
                    dialog.ButtonAccept.PerformClick();
                };
                return manager.Show(dialog, null) == DialogResult.OK ? dialog.SelectedElement : null;
            }
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in Nodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }
    }
}
