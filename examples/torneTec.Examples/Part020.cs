/*
 * Builds or loads a measurement file through the MAT file type and prints what the result holds.
 * Run picks the branch from the first argument. The save branch calls CreateMeasurement, which
 * parses comma-separated invariant-culture numbers into one double-typed master axis and scalar
 * signals, appending each value's raw bytes to the fetch buffers. Both branches end in Print,
 * which reads every buffer back as 8-byte doubles. The exit code depends only on whether the
 * result carried messages.
 */
using System;
using System.Globalization;
using System.Linq;
using torneTec.Common.VariableFramework.VariableDescriptionModel;
using torneTec.ControlDesk.MeasureDataManagement.MatFileType;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.Interfaces;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the measurement-file host's part for 020:
    /// `020 save file.mat raster t0,t1,.. signal v0,v1,.. [signal values ...]` builds a measurement with one
    /// raster and the signals given and saves it through the file type;
    /// `020 load file.mat` loads a file through the file type and prints rasters, signals and samples.
    /// </summary>
    public static class Part020
    {
        public static int Run(string[] args)
        {
            // The file type is given the program's base directory, not the current working
            // directory.
            IFileType fileType = new MatFileType(AppDomain.CurrentDomain.BaseDirectory);
            Console.WriteLine($"{fileType.Description}: {fileType.FileExtension}, save {fileType.CanSave}, quick save {fileType.CanQuickSave}, record {fileType.CanRecord}");
            FileTypeResult result;
            // Any first argument other than "save" takes the load branch; both branches need
            // args[1], and save also needs args[2] and args[3].
            if (args[0] == "save")
            {
                // The same path serves as FilePath and FinalFilePath, and arguments from the fifth
                // on are signal name and value pairs.
                result = fileType.Save(new FileTypeSaveOptions { FilePath = args[1], FinalFilePath = args[1], File = CreateMeasurement(args[1], args[2], args[3], args.Skip(4).ToArray()) });
            }
            else
            {
                result = fileType.Load(new FileTypeLoadOptions { FilePath = args[1] });
            }
            foreach (var message in result.Messages)
            {
                Console.WriteLine($"message {message.MessageCode}: {message}");
            }
            Print(result.File);
            // Any message, whatever its code, makes the exit code 1.
            return result.Messages.Count == 0 ? 0 : 1;
        }

        public static MeasurementFile CreateMeasurement(string name, string raster, string timestamps, params string[] signals)
        {
            var file = new MeasurementFile(System.IO.Path.GetFileNameWithoutExtension(name));
            double[] times = Parse(timestamps);
            // The sample count is the number of timestamps, so "0,0.1,0.2" gives 3.
            MasterAxis masterAxis = file.Platforms.GetPlatform("Platform").MasterAxes.GetMasterAxis(raster, BaseType.Double, null, true, null, (ulong)times.Length);
            // BitConverter turns each double into 8 bytes in machine byte order, so 3 timestamps
            // append 24 bytes.
            masterAxis.EnsureFetchResult().Buffer.Append(times.SelectMany(BitConverter.GetBytes).ToArray());
            // Signals are read as name then values, and a trailing name without values is skipped:
            // 5 entries give 2 signals. A signal's value count is not checked against the
            // timestamp count.
            for (int i = 0; i + 1 < signals.Length; i += 2)
            {
                // The signal name is also passed as two of the other string arguments.
                ScalarSignal signal = masterAxis.Signals.CreateScalarSignal(signals[i], signals[i], new string[0], null, BaseType.Double, signals[i], true);
                signal.EnsureFetchResult().Buffer.Append(Parse(signals[i + 1]).SelectMany(BitConverter.GetBytes).ToArray());
            }
            return file;
        }

        /// <summary>
        /// Splits on commas only; an empty segment such as in "1,,2" makes double.Parse throw
        /// FormatException.
        /// </summary>
        private static double[] Parse(string values) =>
            values.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();

        private static void Print(MeasurementFile file)
        {
            // Flattens the master axes of all platforms, so every raster is printed whichever
            // platform owns it.
            foreach (MasterAxis masterAxis in file.Platforms.SelectMany(p => p.MasterAxes))
            {
                Console.WriteLine($"raster {masterAxis.Name} on {masterAxis.Platform.Name}: {masterAxis.NumberOfAvailableSamples} samples, {masterAxis.StartTimestamp.ToString(CultureInfo.InvariantCulture)} .. {masterAxis.StopTimestamp.ToString(CultureInfo.InvariantCulture)}");
                foreach (Signal signal in masterAxis.Signals)
                {
                    // A signal without a fetch result prints an empty value list.
                    byte[] bytes = signal.FetchResult?.Bytes ?? new byte[0];
                    // Integer division drops a trailing partial group, so 20 bytes print 2 values.
                    var values = Enumerable.Range(0, bytes.Length / 8).Select(i => BitConverter.ToDouble(bytes, i * 8).ToString(CultureInfo.InvariantCulture));
                    Console.WriteLine($"  signal {signal.Name} ({signal.DataType}): {string.Join(", ", values)}");
                }
            }
        }
    }
}
