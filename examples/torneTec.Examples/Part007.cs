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
    /// through the instrument's CSV file access.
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

            var layout = new Layout();
            var instrument = layout.Create<TableEditorInstrument>();
            DataContainer data = instrument.SelectedPage.DataContainer;
            data.ImportValues(args[0], calledViaAutomation: true);
            Print("imported", data);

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

        private static string Join(System.Collections.Generic.IEnumerable<double> values) => values == null ? "-" : string.Join(" ", values.Select(v => v.ToString(System.Globalization.CultureInfo.InvariantCulture)));

        private static void Print(string what, DataContainer data)
        {
            Console.WriteLine($"{what}: X {Join(data.XAxis.Value)} | Y {Join(data.YAxis.Value)} | values {Join(data.FunctionValues.Value?.Cast<double>())}");
        }
    }
}
