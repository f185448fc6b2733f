using System.Linq;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.Utils;

namespace torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices
{
    public static class VariableFrameworkHelper
    {
        /// <summary>Sets each master axis' first and last timestamp from its fetched data.</summary>
        public static void SetMasterAxesTimestampsFromData(MeasurementFile measurementFile)
        {
            foreach (MasterAxis masterAxis in measurementFile.Platforms.SelectMany(p => p.MasterAxes))
            {
                byte[] bytes = masterAxis.FetchResult?.Bytes;
                if (bytes == null || bytes.Length == 0)
                {
                    continue;
                }
                int size = (int)masterAxis.FetchResult.RecordInfos.TotalSizeInBytes;
                masterAxis.StartTimestamp = NumericValueConverter.ReadValue(bytes, 0, masterAxis.DataType);
                masterAxis.StopTimestamp = NumericValueConverter.ReadValue(bytes, bytes.Length - size, masterAxis.DataType);
            }
        }

        /// <summary>Sets the measurement's start, stop and length from the master axes that hold data.</summary>
        public static void SetRangeFromMasterAxes(MeasurementFile measurementFile)
        {
            var axes = measurementFile.Platforms.SelectMany(p => p.MasterAxes).Where(m => m.FetchResult != null && m.FetchResult.Bytes.Length > 0).ToList();
            if (axes.Count == 0)
            {
                return;
            }
            var properties = measurementFile.MeasurementProperties;
            properties.StartTimestamp = axes.Min(m => m.StartTimestamp);
            properties.StopTimestamp = axes.Max(m => m.StopTimestamp);
            properties.Length = properties.StopTimestamp - properties.StartTimestamp;
        }

        /// <summary>Flag 1: the signal shares its variable with a signal on another raster.</summary>
        public static int GetSignalFlags(Signal signal)
        {
            return signal is ScalarSignal scalarSignal && !scalarSignal.IsOwner ? 1 : 0;
        }
    }
}
