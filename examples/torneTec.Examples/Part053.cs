using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.AutosarImport;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.Libraries.Forms.Tree;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 053 (AUTOSAR import plug-in): the import host creates the plug-in, hands it the file
    /// without dialogs and lets its converter read the file into intermediate results; the
    /// resulting tree is printed (node kind, name, and base type and limits of data types).
    /// Usage: 053 file.arxml [more files...]; 053 parse3 file.arxml (AUTOSAR 3.x: the generated parser);
    /// 053 ecuc file.arxml [software.arxml] (AUTOSAR 2.x ECU configuration, imported into an ECU of a
    /// system; the software file first into the project, its composition made a software system);
    /// 053 interactive file.arxml [Name] (the plug-in's file selection and result view open, the
    /// user picks the file there and unticks the node Name, default Percent, by a click on its check box).
    /// </summary>
    public static class Part053
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: 053 file.arxml [more files...] | 053 parse3 file.arxml");
                return 1;
            }
            if (args[0] == "parse3")
            {
                return Parse3(args.Skip(1).ToArray());
            }
            if (args[0] == "ecuc")
            {
                return Ecuc(args.Skip(1).ToArray());
            }
            if (args[0] == "interactive")
            {
                return Interactive(args.Skip(1).ToArray());
            }
            Project project = new Project();
            project.Name = "Example";

            LibraryFolder library = project.ProjectLibrary as LibraryFolder;

            // The host offers the plug-in for the project library, then starts it there.
            AutosarImportPlugin plugin = new AutosarImportPlugin();
            if (!plugin.CanImport(library, null))
            {
                Console.WriteLine("the plug-in cannot import into {0}", library.Name);
                return 2;
            }
            // The host's import run: the plug-in's file selector (no dialog), converter, result
            // viewer (every element preselected, no dialog) and distributor into the project.
            Prepare(plugin, project, library, args);
            return Report(plugin, project, library, plugin.DoImport(null));
        }

        /// <summary>
        /// The host's interactive import into the project library: the plug-in's file selection and
        /// result view open, the user picks the file in the one and unticks a node in the other.
        /// </summary>
        private static int Interactive(string[] args)
        {
            string file = Path.GetFullPath(args.Length > 0 ? args[0] : string.Empty);
            if (!File.Exists(file))
            {
                Console.WriteLine("usage: 053 interactive file.arxml [Name] (an existing file)");
                return 1;
            }
            Project project = new Project();
            project.Name = "Example";
            LibraryFolder library = project.ProjectLibrary as LibraryFolder;
            AutosarImportPlugin plugin = new AutosarImportPlugin();
            plugin.ProjectRoot = project;
            plugin.ImportTarget = library;
            plugin.PreselectAll = true;
            return Report(plugin, project, library, ImportInDialogs(plugin, file, args.Length > 1 ? args[1] : "Percent"));
        }

        /// <summary>
        /// The user in the interactive import: in the file selection (the WinForms file dialog, a form
        /// of its own under Mono) types the file name and presses Open; in the result view unticks the
        /// node of the given name by a click on its check box and presses Finish (Cancel when the view
        /// stays open).
        /// </summary>
        public static bool ImportInDialogs(AutosarImportPlugin plugin, string file, string untick)
        {
            bool distributed = false;
            Part002.WhenShown<ArResultViewDialog>(view =>
            {
                var tree = (TreeViewAdv)view.Controls.Find("treeView", true)[0];
                TreeNodeAdv node = FindNode(tree.Root, untick);
                if (node != null)
                {
                    ClickCheckBox(tree, node);
                }
                Console.WriteLine("result view: {0} {1}", untick, node == null ? "not found"
                    : ((ArResultNode)node.Tag).ToggleSelection ? "still ticked" : "unticked");
                ((Button)view.Controls.Find("btnFinishImport", true)[0]).PerformClick();
                if (view.DialogResult != DialogResult.OK)
                {
                    Console.WriteLine("result view: left open, Cancel");
                    ((Button)view.Controls.Find("btnCancel", true)[0]).PerformClick();
                }
            }, () => Part002.WhenShown<Form>(selection =>
            {
                Console.WriteLine("file selection: {0}, files of type {1}", selection.Text,
                    selection.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDownList).Text);
                selection.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)selection.AcceptButton).PerformClick();
            }, () => distributed = plugin.DoImport(null), f => f.GetType().DeclaringType == typeof(CommonDialog)));
            return distributed;
        }

        /// <summary>
        /// The user clicks the node's check box where the tree shows it, after the expand glyph of each
        /// collapsed node above it: one 18-pixel row per shown node (the root's children and those of
        /// each expanded node) below the 18-pixel column headers; a level's 16 pixels of indentation
        /// hold the glyph, the box follows the glyph.
        /// </summary>
        private static void ClickCheckBox(TreeViewAdv tree, TreeNodeAdv node)
        {
            var path = new System.Collections.Generic.List<TreeNodeAdv>();
            for (TreeNodeAdv parent = node; parent != tree.Root; parent = parent.Parent)
            {
                path.Insert(0, parent);
            }
            for (int level = 0; level < path.Count - 1; level++)
            {
                if (!path[level].IsExpanded)
                {
                    ClickRow(tree, path[level], level * 16 + 8);
                }
            }
            ClickRow(tree, node, path.Count * 16 + 8);
        }

        /// <summary>
        /// Clicks the node's row at x once the tree shows its rows (it draws them and sets its scroll
        /// bar when the view is idle), first scrolling the tree by the arrows of its scroll bar until
        /// the row shows.
        /// </summary>
        private static void ClickRow(TreeViewAdv tree, TreeNodeAdv node, int x)
        {
            Application.DoEvents();
            var rows = new System.Collections.Generic.List<TreeNodeAdv>();
            Action<TreeNodeAdv> add = null;
            add = parent =>
            {
                foreach (TreeNodeAdv child in parent.Children)
                {
                    rows.Add(child);
                    if (child.IsExpanded)
                    {
                        add(child);
                    }
                }
            };
            add(tree.Root);
            VScrollBar scrollBar = tree.Controls.OfType<VScrollBar>().First();
            int row = rows.IndexOf(node) - scrollBar.Value;
            while (row < 0 || 18 + (row + 1) * 18 > tree.ClientSize.Height)
            {
                int value = scrollBar.Value;
                Click(scrollBar, 8, row < 0 ? 8 : scrollBar.Height - 8);
                if (scrollBar.Value == value)
                {
                    break;
                }
                row = rows.IndexOf(node) - scrollBar.Value;
            }
            Click(tree, x, 18 + row * 18 + 9);
        }

        private static void Click(Control control, int x, int y)
        {
            var click = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
            {
                typeof(Control).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(control, new object[] { click });
            }
        }

        private static TreeNodeAdv FindNode(TreeNodeAdv node, string name)
        {
            foreach (TreeNodeAdv child in node.Children)
            {
                TreeNodeAdv found = ((ArResultNode)child.Tag).Name == name ? child : FindNode(child, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Prints the result tree, the library and the package groups; a 2.x file that could not be
        /// read leaves no results, and the messages above say why. A 3.x file went to the generated parser.
        /// </summary>
        private static int Report(AutosarImportPlugin plugin, Project project, LibraryFolder library, bool distributed)
        {
            bool generatedParser = plugin.ArConverter is torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ArBasicsImport;
            if (!generatedParser && plugin.ArIntermediateResults == null)
            {
                return Failed();
            }
            if (generatedParser)
            {
                Print3(plugin.ThisIntermediateResults.RootNode, 0);
            }
            else
            {
                Print(plugin.ArIntermediateResults.RootNode, 0);
            }
            Console.WriteLine("distributed: {0}", distributed);
            PrintFolder(library, 0, generatedParser);
            foreach (Package package in project.RootPackage.SubPackages)
            {
                foreach (PackageGroup group in package.Groups)
                {
                    Console.WriteLine("package {0}, group {1}: {2} element(s)", package.Name, group.Name, group.PackageElements.Count);
                }
            }
            return distributed ? 0 : 3;
        }

        /// <summary>
        /// The same host run on AUTOSAR 3.x files: the plug-in reads them with its generated parser,
        /// links the delayed references and distributes the results; the result nodes are printed.
        /// </summary>
        private static int Parse3(string[] files)
        {
            Project project = new Project();
            project.Name = "Example";
            LibraryFolder library = project.ProjectLibrary as LibraryFolder;
            AutosarImportPlugin plugin = new AutosarImportPlugin();
            Prepare(plugin, project, library, files);
            bool distributed = plugin.DoImport(null);
            Print3(plugin.ThisIntermediateResults.RootNode, 0);
            Console.WriteLine("distributed: {0}", distributed);
            PrintFolder(library, 0, true);
            return distributed ? 0 : 3;
        }

        /// <summary>
        /// The system view's import of ECU configurations: the target is an ECU, the host hands the
        /// ECU's system as hint; the configurations the import adds to the system are printed. A
        /// software file given after the ECU configuration is what the user had done before: it is
        /// imported into the project and a software system is made of its composition, so the
        /// runnables and component instances it holds are known to the ECU configuration's import.
        /// </summary>
        private static int Ecuc(string[] files)
        {
            Project project = new Project();
            project.Name = "Example";
            if (files.Length > 1)
            {
                AutosarImportPlugin software = new AutosarImportPlugin();
                Prepare(software, project, project, files.Skip(1).ToArray());
                software.DoImport(null);
                CompositionType composition = ((LibraryFolder)project.ProjectLibrary).ChildLibraryFolders.SelectMany(f => f.CompositionTypes).FirstOrDefault();
                if (composition != null)
                {
                    project.Root.SoftwareSystems.Add(new SoftwareSystem(composition.Name, project.Root, composition));
                    Console.WriteLine("software system {0}", composition.Name);
                }
            }
            ARSystem system = new ARSystem();
            system.Name = "Vehicle";
            project.Root.Systems.Add(system);
            Ecu ecu = new Ecu();
            ecu.Name = "Ecu1";

            AutosarImportPlugin plugin = new AutosarImportPlugin();
            Console.WriteLine("can import into {0}: {1}", ecu.Name, plugin.CanImport(ecu, system));
            Prepare(plugin, project, ecu, files.Take(1).ToArray());
            bool distributed = plugin.DoImport(system);
            if (!(plugin.ArConverter is torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ArBasicsImport) && plugin.ArIntermediateResults == null)
            {
                return Failed();
            }
            if (plugin.ArIntermediateResults == null)
            {
                // AUTOSAR 3.x: the generated parser places ECU configurations on ECU instances of
                // system values only; its results are printed.
                Print3(plugin.ThisIntermediateResults.RootNode, 0);
                Console.WriteLine("distributed: {0}", distributed);
                return distributed ? 0 : 3;
            }
            Print(plugin.ArIntermediateResults.RootNode, 0);
            Console.WriteLine("distributed: {0}", distributed);
            Console.WriteLine("configurations of {0}: {1}", ecu.Name, ((System.Collections.ICollection)ecu.EcuConfigurations).Count);
            foreach (EcuConfiguration configuration in system.EcuConfigurations)
            {
                Console.WriteLine("ECU configuration {0}", configuration.Name);
                OSConfiguration os = configuration.OS;
                Console.WriteLine("  OS {0} ({1})", os.Name, os.DefinitionReference);
                foreach (OSTask task in os.OSTasks)
                {
                    Console.WriteLine("    task {0}: priority {1}, activation {2}, schedule {3}, events {4}",
                        task.Name, task.Priority, task.Activation, task.OSTaskSchedule,
                        string.Join(",", task.OSEvents.Cast<NamedObjectReference>().Select(r => r.TargetName)));
                    PrintParameters(task, "      ");
                }
                foreach (OSEvent osEvent in os.OSEvents)
                {
                    Console.WriteLine("    event {0}: mask {1}", osEvent.Name, osEvent.Mask);
                }
                foreach (OSAlarm alarm in os.OSAlarms)
                {
                    OSActivateTask activate = alarm.OSAlarmAction as OSActivateTask;
                    Console.WriteLine("    alarm {0}: {1}", alarm.Name,
                        activate != null ? "activates " + activate.OSTask.TargetName : "no action");
                }
                ComConfiguration com = configuration.Com;
                Console.WriteLine("  Com {0} ({1})", com.Name, com.DefinitionReference);
                foreach (ComIPdu pdu in com.ComIPdus)
                {
                    Console.WriteLine("    I-PDU {0}: size {1}, direction {2}", pdu.Name, pdu.ComIPduSize, pdu.Direction);
                }
                foreach (ComSignal signal in com.ComSignals)
                {
                    Console.WriteLine("    signal {0}: handle id {1}, length {2}, init value {3}", signal.Name, signal.HandleID, signal.Length, signal.InitValue);
                }
                RteConfiguration rte = configuration.Rte;
                Console.WriteLine("  Rte {0} ({1})", rte.Name, rte.DefinitionReference);
                Console.WriteLine("    runnable mappings: {0}", string.Join(",", rte.RunnableMappings.Select(m => m.Name + " -> " + m.Task.TargetName
                    + " (" + string.Join(",", m.Runnables.Cast<NamedObjectReference>().Select(r => r.TargetName)) + ")")));
                PrintContainers(rte, "    ");
                foreach (ModuleConfiguration module in configuration.Modules)
                {
                    Console.WriteLine("  module {0} ({1})", module.Name, module.DefinitionReference);
                    PrintContainers(module, "    ");
                }
            }
            return distributed ? 0 : 3;
        }

        private static int Failed()
        {
            Console.WriteLine("import failed: the file could not be read, nothing was distributed");
            return 3;
        }

        /// <summary>The host's settings for a run without dialogs: target, files, everything preselected.</summary>
        private static void Prepare(AutosarImportPlugin plugin, Project project, EntityBase target, string[] files)
        {
            plugin.ProjectRoot = project;
            plugin.ImportTarget = target;
            plugin.Interactive = false;
            plugin.PreselectAll = true;
            plugin.ImportFileSelector.SelectedFiles = files;
        }

        private static void PrintContainers(ModuleConfiguration module, string indent)
        {
            foreach (EcuConfigurationContainer container in module.Container)
            {
                Console.WriteLine("{0}container {1} ({2})", indent, container.Name, container.DefinitionReference);
                PrintParameters(container, indent + "  ");
                foreach (ReferenceValue reference in container.AddedReferenceValues)
                {
                    Console.WriteLine("{0}  reference {1} -> {2}{3}", indent, reference.DefinitionReference, reference.ValueReference.TargetPath,
                        reference.ValueReference.TargetObject != null ? " (linked)" : string.Empty);
                }
            }
        }

        private static void PrintParameters(EcuConfigurationContainer container, string indent)
        {
            foreach (ParameterValue parameter in container.ParameterValues)
            {
                Console.WriteLine("{0}parameter {1} = {2} ({3})", indent, parameter.DefinitionReference, parameter.ValueString, parameter.EmbeddedType);
            }
        }

        private static void Print3(torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.BaseNode node, int depth)
        {
            foreach (var child in node.Children)
            {
                string line = new string(' ', depth * 2) + child.GetType().Name + " " + child.Name;
                var entityNode = child as torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.EntityNode;
                object entity = entityNode != null ? entityNode.Entity : null;
                DataType type = entity as DataType;
                if (type != null)
                {
                    line += " (" + type.BaseType + ")";
                    if (type.MinValue.HasValue && type.MaxValue.HasValue)
                    {
                        line += " " + type.MinValue.Value.Value + ".." + type.MaxValue.Value.Value;
                    }
                }
                var component = entity as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType;
                if (component != null)
                {
                    foreach (var port in component.Ports)
                    {
                        line += " port " + port.Name + (port.InterfacePart != null ? " : " + port.InterfacePart.Name : string.Empty);
                    }
                }
                Console.WriteLine(line);
                var module = entity as ModuleConfiguration;
                if (module != null)
                {
                    PrintContainers(module, new string(' ', depth * 2 + 2));
                }
                Print3(child, depth + 1);
            }
        }

        /// <summary>
        /// The library folder and what it holds; a component's ports are those of the list its
        /// import fills: the port elements (3.x) or the assembly ports (2.x).
        /// </summary>
        private static void PrintFolder(LibraryFolder folder, int depth, bool portElements)
        {
            if (folder == null)
            {
                return;
            }
            Console.WriteLine(new string(' ', depth * 2) + "folder " + folder.Name);
            foreach (DataType type in folder.DataTypes)
            {
                Console.WriteLine(new string(' ', depth * 2 + 2) + "data type " + type.Name + " (" + type.BaseType + ")");
            }
            foreach (var type in folder.InterfaceTypes)
            {
                Console.WriteLine(new string(' ', depth * 2 + 2) + "interface " + type.Name);
            }
            foreach (var type in folder.AtomicSoftwareComponentTypes)
            {
                int ports = portElements ? type.Ports.Count : ((System.Collections.ICollection)type.AssemblyPorts).Count;
                Console.WriteLine(new string(' ', depth * 2 + 2) + "component " + type.Name + " (" + ports + " port(s))");
            }
            foreach (LibraryFolder child in folder.ChildLibraryFolders)
            {
                PrintFolder(child, depth + 1, portElements);
            }
        }

        private static void Print(ArResultNode node, int depth)
        {
            foreach (ArResultNode child in node.Children)
            {
                string line = new string(' ', depth * 2) + child.GetType().Name + " " + child.Name;
                DataType type = child.Entity as DataType;
                if (type != null)
                {
                    // Limits that only repeat the range of the base type are dropped by the import.
                    line += " (" + type.BaseType + ")";
                    if (type.MinValue.HasValue && type.MaxValue.HasValue)
                    {
                        line += " " + type.MinValue.Value.Value + ".." + type.MaxValue.Value.Value;
                    }
                }
                Console.WriteLine(line);
                Print(child, depth + 1);
            }
        }
    }
}
