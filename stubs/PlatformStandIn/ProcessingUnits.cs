// Stand-in for the processing units of a platform made of several (e.g. the nodes of an RTI1005_3
// system): read from the platform's description as
// <ProcessingUnit Name=".." SerialNumber=".." DSNumber=".." MACAddress=".." Connected="true"/>.
using System.Collections.Generic;
using System.Xml.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Foundation;

namespace PlatformStandIn
{
    public partial class Platform : IProcessingUnitOwningPlatform
    {
        private readonly List<IProcessingUnit> processingUnits = new List<IProcessingUnit>();

        public IEnumerable<IProcessingUnit> ProcessingUnits => processingUnits;
    }

    public class ProcessingUnit : IProcessingUnit
    {
        public IPlatformRegisterInfo RegisterInfo { get; set; }

        public bool IsConnected { get; set; }

        public static ProcessingUnit FromXml(XElement e)
        {
            string Text(string name) => (string)e.Attribute(name) ?? string.Empty;
            return new ProcessingUnit
            {
                IsConnected = (bool?)e.Attribute("Connected") ?? false,
                RegisterInfo = new PlatformRegisterInfo { Name = Text("Name"), SerialNumber = Text("SerialNumber"), DSNumber = Text("DSNumber"), MACAddress = Text("MACAddress"), Active = true },
            };
        }
    }
}
