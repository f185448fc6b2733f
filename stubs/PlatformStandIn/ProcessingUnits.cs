// Stand-in for the processing units of a platform made of several (e.g. the nodes of an RTI1005_3
// system): read from the platform's description as
// <ProcessingUnit Name=".." SerialNumber=".." DSNumber=".." MACAddress=".." Connected="true"/>.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Foundation;

namespace PlatformStandIn
{
    /// <summary>A platform described with processing units.</summary>
    public partial class ProcessingUnitPlatform : Platform, IProcessingUnitOwningPlatform
    {
        public ProcessingUnitPlatform(string name)
            : base(name)
        {
        }

        public List<ProcessingUnit> Units { get; } = new List<ProcessingUnit>();

        public IEnumerable<IPlatformObjectBase> ProcessingUnits => Units.Cast<IPlatformObjectBase>().ToList();
    }

    public class ProcessingUnit : IProcessingUnit, IPlatformObjectBase
    {
        public IPlatformRegisterInfo RegisterInfo { get; set; }

        public bool IsConnected { get; set; }

        public string PoName => RegisterInfo.Name;

        public string PoDisplayName => RegisterInfo.Name;

        public PlatformType ProvidedPlatformType => PlatformType.ptUnknown;

        public static ProcessingUnit FromXml(XElement e)
        {
            string Text(string name) => (string)e.Attribute(name) ?? string.Empty;
            var unit = new ProcessingUnit
            {
                IsConnected = (bool?)e.Attribute("Connected") ?? false,
                RegisterInfo = new PlatformRegisterInfo { Name = Text("Name"), SerialNumber = Text("SerialNumber"), DSNumber = Text("DSNumber"), MACAddress = Text("MACAddress"), Active = true },
            };
            foreach (var core in e.Elements("Core"))
            {
                unit.RegisterInfo.Configuration[(string)core.Attribute("Name")] = (string)core.Attribute("ProcessorName") ?? string.Empty;
            }

            return unit;
        }
    }
}
