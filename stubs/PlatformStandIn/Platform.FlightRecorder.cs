// Stand-in for a platform's USB flight recorder (the USB mass storage a MicroAutoBox records
// onto): the recorded files are the files of a folder of this machine.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace PlatformStandIn
{
    public partial class Platform : IUsbFlightRecorder
    {
        /// <summary>The folder holding the flight recorder's files; null when the platform has no flight recorder.</summary>
        public string FlightRecorderFolder { get; set; }

        public IEnumerable<string> GetRecordedFiles() =>
            Directory.Exists(FlightRecorderFolder ?? string.Empty)
                ? Directory.GetFiles(FlightRecorderFolder).Select(Path.GetFileName).OrderBy(x => x).ToList()
                : new List<string>();

        public void UploadFile(string file, string destinationFolder)
        {
            File.Copy(Path.Combine(FlightRecorderFolder, file), Path.Combine(destinationFolder, file), true);
        }

        public void DeleteFile(string file)
        {
            File.Delete(Path.Combine(FlightRecorderFolder, file));
        }
    }
}
