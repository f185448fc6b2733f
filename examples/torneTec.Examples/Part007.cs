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
    /// another CSV file and prints it; then saves the layout to a stream and loads it again.
    /// `007 IN.csv OUT.csv [SUMMAND]`. `007 csv IN.csv OUT.csv` only loads and saves the file
    /// through the instrument's CSV file access. `007 connect VALUES.csv [SUMMAND]` puts a map variable
    /// (a curve when the file has one line; rows Y, columns X) on the layout, connects it to a new
    /// table editor as the host does on a drop, adds the summand through the instrument and prints
    /// the variable's value.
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
            Console.WriteLine("exported:");
            Console.WriteLine(File.ReadAllText(args[1]));
            return 0;
        }

        private static int Connect(string[] args)
        {
            string[][] rows = File.ReadAllLines(args[1]).Where(line => line.Trim().Length > 0).Select(line => line.Split(',')).ToArray();
            int x = rows[0].Length, y = rows.Length;
            var values = new double[x * y];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = double.Parse(rows[i / x][i % x], System.Globalization.CultureInfo.InvariantCulture);
            }

            var layout = new Layout();
            Variable variable = y == 1
                ? layout.VariableAccess.Add(new Variable("Model/Curve", torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.VaCurve, values, x))
                : layout.VariableAccess.Add(new Variable("Model/Map", torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.VaMap, values, x, y));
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
                var written = new double[values.Length];
                ((IValueStoreFastRedefinition)variable.Value).Fill8ByteArray(written.Length, written, 5, 0);
                Console.WriteLine($"variable after adding {summand}: {Join(written)}");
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
