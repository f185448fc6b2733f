// Stand-in for the GigaLink topology a motion platform system reads from its hardware: the INI file
// named by the description's TopologyFile attribute.
using System.IO;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Foundation;

namespace PlatformStandIn
{
    public partial class Platform : IMPConfiguration2
    {
        /// <summary>The topology file of the platform; none when not given.</summary>
        public string TopologyFile { get; set; }

        /// <summary>The topology read from the file; null when the platform has none.</summary>
        public IIniFile GetMPTopologyFile() =>
            !string.IsNullOrEmpty(TopologyFile) && File.Exists(TopologyFile) ? IniFile.Read(TopologyFile) : null;
    }
}
