using System;
using System.IO;
using System.Linq;
using torneTec.ValueStoreKernelLib3;
using torneTec.Visualization.Instruments.TableEditor;
using torneTec.Visualization.Layouter;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the layout host's part for 007 (needs a display, e.g. xvfb-run): creates a table editor
    /// on a layout, imports a CSV file into its first page (row 0 the X axis, column 0 the Y axis,
    /// the rest the function values), adds a value to every function value, exports the page to
    /// another file (CSV, or a MAT file when it ends in .mat) and prints it.
    /// `007 IN.csv OUT.csv|OUT.mat [SUMMAND]`. `007 csv IN.csv OUT.csv` only loads and saves the file
    /// through the instrument's CSV file access. `007 connect VALUES.csv [SUMMAND]` puts a map variable
    /// (a curve when the file has one line; rows Y, columns X) on the layout, connects it to a new
    /// table editor as the host does on a drop, adds the summand through the instrument and prints
    /// the variable's value. `007 reload VALUES.csv` connects the same way, saves the layout to a
    /// stream and loads it into a layout holding the same variable, and prints what the reloaded
    /// instrument shows. `007 clipboard IN.csv` imports the file, copies the first row of function
    /// values with the host's copy command, pastes it over the second row with the paste command
    /// and prints the clipboard and the values. `007 axis IN.csv INDEX VALUE` selects an X axis point
    /// and types the value into its header cell of the page's grid. `007 properties VALUES.csv SUMMAND`
    /// connects the variable as `connect` does, reads the function values and adds the summand to them
    /// through the page's automation object (its value adjustment) and sets the values read with its SetFunctionValues, then shows the instrument in the host's property grid
    /// window (brought up by the page's Properties command), prints the table editor's rows and sets the
    /// page's write mode to read-only in its row.
    /// </summary>
    public static class Part007
    {
        public static int Run(string[] args)
        {
            if (args[0] == "csv")
            {
                var access = new CsvAccess();
                IValueStore store = access.Load(args[1]);
                var values = ((IValueStores)store.ValueStores)["FNC_VALUES"] as IValueStore;
                var numbers = new double[values.NumberOfBaseValuesInItem];
                ((IValueStoreFastRedefinition)values).Fill8ByteArray(numbers.Length, numbers, 5, 0);
                Console.WriteLine($"loaded X {values.XDimension}, Y {values.YDimension}: {Join(numbers)}");
                Console.WriteLine("saved: " + access.Save(args[2], store));
                Console.WriteLine(File.ReadAllText(args[2]));
                return 0;
            }

            if (args[0] == "connect")
            {
                return Connect(args);
            }

            if (args[0] == "reload")
            {
                return Reload(args);
            }

            if (args[0] == "properties")
            {
                return Properties(args);
            }

            if (args[0] == "clipboard" || args[0] == "axis")
            {
                var editor = new Layout().Create<TableEditorInstrument>();
                DataContainer page = editor.SelectedPage.DataContainer;
                page.ImportValues(args[1], calledViaAutomation: true);
                Print("imported", page);
                if (args[0] == "axis")
                {
                    // The axis point alone is selected, as a click on its header cell leaves it.
                    page.FunctionValues.Selection.Clear();
                    page.YAxis.Selection.Clear();
                    page.XAxis.Selection.Set(int.Parse(args[2]));
                    // The X axis runs across row 0 of a horizontal grid, down column 0 of a vertical one.
                    int index = int.Parse(args[2]) + 1;
                    bool horizontal = editor.SelectedPage.PageElementGrid.XAxisOrientation == torneTec.Common.Automation.Enums.OrientationConstants.Horizontal;
                    TypeIntoCell(editor, horizontal ? 0 : index, horizontal ? index : 0, args[3]);
                }
                else
                {
                    page.FunctionValues.Selection.Set(0, 0, page.FunctionValues.LengthX - 1, 0);
                    Command(editor, "Visualization.TableEditor.CopySelectedCells");
                    Console.WriteLine("clipboard: " + ClipboardText.Replace("\t", " ").Replace("\r\n", " / "));
                    page.FunctionValues.Selection.Set(0, 1);
                    Command(editor, "Visualization.TableEditor.Paste");
                }
                Print("edited", page);
                return 0;
            }

            var layout = new Layout();
            var instrument = layout.Create<TableEditorInstrument>();
            DataContainer data = instrument.SelectedPage.DataContainer;
            data.ImportValues(args[0], calledViaAutomation: true);
            Print("imported", data);
            Console.WriteLine($"graph: {instrument.PageManager.ChartInstance2D.Curves.Count} curves");

            double summand = args.Length > 2 ? double.Parse(args[2], System.Globalization.CultureInfo.InvariantCulture) : 0;
            if (summand != 0)
            {
                data.FunctionValues.SelectAll();
                data.FunctionValues.SetSelectedValues(summand, torneTec.Common.Automation.Enums.WriteMode.Add);
                Print($"added {summand}", data);
            }

            data.ExportValues(args[1]);
            if (args[1].EndsWith(".mat", StringComparison.OrdinalIgnoreCase))
            {
                DataContainer copy = layout.Create<TableEditorInstrument>().SelectedPage.DataContainer;
                copy.ImportValues(args[1], calledViaAutomation: true);
                Print("exported, read back", copy);
                return 0;
            }
            Console.WriteLine("exported:");
            Console.WriteLine(File.ReadAllText(args[1]));
            return 0;
        }

        /// <summary>Hands a command (menu entry, shortcut) to the instrument, as the host does.</summary>
        public static bool Command(TableEditorInstrument instrument, string command) => instrument.ExecuteCommand(command);

        /// <summary>The text on the clipboard.</summary>
        public static string ClipboardText
        {
            get => System.Windows.Forms.Clipboard.GetText();
            set => System.Windows.Forms.Clipboard.SetText(value);
        }

        /// <summary>Types a value into a cell of the selected page's grid, as the user does.</summary>
        public static void TypeIntoCell(TableEditorInstrument instrument, int row, int column, string text)
        {
            var cells = (torneTec.Visualization.ComponentOne_Wrapper.GridModel)instrument.SelectedPage.PageElementGrid.DataGrid.Cells;
            ((torneTec.Visualization.ComponentOne_Wrapper.DataGrid)cells.Grid).SetCellValue(row, column, text);
        }

        private static int Properties(string[] args)
        {
            var layout = new Layout();
            Variable variable = layout.VariableAccess.Add(ReadVariable(args[1]));
            var instrument = layout.Create<TableEditorInstrument>();
            instrument.ConnectionObject.ConnectWithVariables(new torneTec.Common.VariableAccessLib.VaVariableInfos { variable });
            DataContainer data = instrument.SelectedPage.DataContainer;

            // A script reaches the page through the instrument's active sub-instrument.
            var page = (torneTec.Visualization.Automation.IViTableEditorInstrument)((torneTec.Visualization.Automation.IViTableEditorArrayInstrument)instrument).ActiveSubInstrument;
            object read = page.FunctionValues;
            Console.WriteLine("automation read: " + Join(((Array)read).Cast<object>().Select(Convert.ToDouble)));
            double value = double.Parse(args[2], System.Globalization.CultureInfo.InvariantCulture);
            // The script adds the value to the function values.
            page.ValueAdjustment.Add(value);
            Console.WriteLine("automation added {0}: {1}; variable {2}", args[2], Join(((Array)page.FunctionValues).Cast<object>().Select(Convert.ToDouble)), Join(VariableValues(variable)));
            // Then it sets the function values it read.
            page.SetFunctionValues(read);
            Console.WriteLine($"automation set ({data.ConnectionMode}): variable {Join(VariableValues(variable))}");

            // The user picks ReadOnly in the write mode row of the page's properties.
            foreach (string row in EditInPropertyGrid(instrument, nameof(TableEditorInstrument.SelectedPageProperties), nameof(PagePropertyGrid.WriteMode), WriteModeTableEditor.ReadOnly))
            {
                Console.WriteLine("row: " + row);
            }
            Console.WriteLine($"function values read-only: {data.FunctionValues.ReadOnly}");
            return 0;
        }

        /// <summary>
        /// The host's property grid window, offered as its IXGrid service, shows the selected instrument;
        /// the page's Properties command brings it up. The rows of the table editor's own categories (the
        /// others are the control's), then the user sets the property of the row to the value; the rows
        /// as "category / row: its rows" and the row set as "row = value".
        /// </summary>
        public static System.Collections.Generic.List<string> EditInPropertyGrid(TableEditorInstrument instrument, string row, string property, object value)
        {
            var lines = new System.Collections.Generic.List<string>();
            var grid = new torneTec.Visualization.PropertyGrid.XGrid { Dock = System.Windows.Forms.DockStyle.Fill };
            using (var window = new System.Windows.Forms.Form { Text = "Properties" })
            {
                window.Controls.Add(grid);
                torneTec.Visualization.ServiceProvider.Instance.AddService<torneTec.Visualization.PropertyGrid.IXGrid>(grid);
                window.Show();
                grid.SelectedObject = instrument;
                var pageItem = (torneTec.Visualization.Navigator.NavigatorInfoBase)instrument.NavigatorInfo.Children[0];
                var context = new torneTec.Visualization.Navigator.NavigatorCommandContext(pageItem);
                var command = pageItem.Commands.OfType<TableEditorPropertiesCommand>().Single();
                command.Executing(context);
                command.Execute(context);
                command.Executed(context);
                System.Windows.Forms.Application.DoEvents();

                var rows = PropertyRows(grid).SelectMany(c => c.GridItems.Cast<System.Windows.Forms.GridItem>())
                    .Where(item => item.PropertyDescriptor?.Attributes[typeof(TableEditorCategoryAttribute)] != null).ToList();
                foreach (var item in rows)
                {
                    lines.Add($"{item.Parent.Label} / {item.Label}: {string.Join(", ", item.GridItems.Cast<System.Windows.Forms.GridItem>().Select(child => child.Label))}");
                }
                var target = rows.Single(item => item.PropertyDescriptor.Name == row)
                    .GridItems.Cast<System.Windows.Forms.GridItem>().Single(item => item.PropertyDescriptor?.Name == property);
                target.PropertyDescriptor.SetValue(target.Parent.Value, value);
                grid.Refresh();
                lines.Add($"{target.Label} = {target.Value}");
            }
            return lines;
        }

        /// <summary>The values the variable holds.</summary>
        public static double[] VariableValues(Variable variable)
        {
            // A map's or curve's function values are its structure's FNC_VALUES part.
            var store = (IValueStore)(((IValueStores)variable.Value.ValueStores)["FNC_VALUES"] ?? variable.Value);
            var values = new double[store.NumberOfBaseValuesInItem];
            ((IValueStoreFastRedefinition)store).Fill8ByteArray(values.Length, values, 5, 0);
            return values;
        }

        /// <summary>The top rows (categories) of a property grid.</summary>
        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.GridItem> PropertyRows(System.Windows.Forms.PropertyGrid grid)
        {
            System.Windows.Forms.GridItem root = grid.SelectedGridItem;
            while (root?.Parent != null)
            {
                root = root.Parent;
            }
            return root == null ? Enumerable.Empty<System.Windows.Forms.GridItem>() : root.GridItems.Cast<System.Windows.Forms.GridItem>();
        }

        private static int Reload(string[] args)
        {
            var layout = new Layout();
            Variable variable = layout.VariableAccess.Add(ReadVariable(args[1]));
            layout.Create<TableEditorInstrument>().ConnectionObject.ConnectWithVariables(new torneTec.Common.VariableAccessLib.VaVariableInfos { variable });
            var stream = new MemoryStream();
            layout.Save(stream);
            Console.WriteLine($"saved layout: {stream.Length} bytes");

            stream.Position = 0;
            var loaded = new Layout();
            loaded.VariableAccess.Add(variable);
            loaded.Load(stream);
            DataContainer data = loaded.InstrumentsOf<TableEditorInstrument>().Single().SelectedPage.DataContainer;
            Console.WriteLine($"reloaded: {variable.Path} connected {data.FunctionValues.IsConnected}");
            Print("shown", data);
            return 0;
        }

        /// <summary>A curve (one line) or map variable with the file's values (rows Y, columns X).</summary>
        private static Variable ReadVariable(string path)
        {
            string[][] rows = File.ReadAllLines(path).Where(line => line.Trim().Length > 0).Select(line => line.Split(',')).ToArray();
            int x = rows[0].Length, y = rows.Length;
            var values = new double[x * y];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = double.Parse(rows[i / x][i % x], System.Globalization.CultureInfo.InvariantCulture);
            }
            return y == 1
                ? new Variable("Model/Curve", torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.VaCurve, values, x)
                : new Variable("Model/Map", torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.VaMap, values, x, y);
        }

        private static int Connect(string[] args)
        {
            var layout = new Layout();
            Variable variable = layout.VariableAccess.Add(ReadVariable(args[1]));
            var instrument = layout.Create<TableEditorInstrument>();
            instrument.ConnectionObject.ConnectWithVariables(new torneTec.Common.VariableAccessLib.VaVariableInfos { variable });
            DataContainer data = instrument.SelectedPage.DataContainer;
            Console.WriteLine($"connected {variable.Path}: {data.FunctionValues.IsConnected}");
            Print("shown", data);

            double summand = args.Length > 2 ? double.Parse(args[2], System.Globalization.CultureInfo.InvariantCulture) : 0;
            if (summand != 0)
            {
                data.FunctionValues.SelectAll();
                data.FunctionValues.SetSelectedValues(summand, torneTec.Common.Automation.Enums.WriteMode.Add);
                Console.WriteLine($"variable after adding {summand}: {Join(VariableValues(variable))}");
            }
            return 0;
        }

        private static string Join(System.Collections.Generic.IEnumerable<double> values) => values == null ? "-" : string.Join(" ", values.Select(v => v.ToString(System.Globalization.CultureInfo.InvariantCulture)));

        private static void Print(string what, DataContainer data)
        {
            Console.WriteLine($"{what}: X {Join(data.XAxis.Value)} | Y {Join(data.YAxis.Value)} | values {Join(data.FunctionValues.Value?.Cast<double>())}");
        }
    }
}
