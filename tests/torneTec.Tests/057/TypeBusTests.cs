/*
 * Checks that an SSD document whose bus has no bus messages and no controller references survives
 * a read and write through SsdXmlDocument unchanged. The input is made by saving a one-bus system
 * and then removing those elements. Everything stays in memory streams, so unlike
 * PersistenceManagerTests no directory is needed.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using torneTec.Examples;
using torneTec.Veos.Common.Components.PersistenceManager;
using torneTec.Veos.Common.Components.PersistenceManager.Internal;
using torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using Xunit;

namespace torneTec.Tests.P057
{
    [Collection("Veos messages")]
    public class TypeBusTests : IDisposable
    {
        private readonly IPersistenceManager persistence;

        public TypeBusTests()
        {
            // Called before the component is started, as in PersistenceManagerTests.
            Part057.UseOwnSigningKey();
            persistence = ComponentContainer.Default.InitiateLifeCycleForComponent<IPersistenceManager>(null, true);
        }

        public void Dispose()
        {
            ComponentContainer.Default.ShutDownComponent<IPersistenceManager>();
        }

        [Fact]
        public void AnSsdWhoseBusHasNoBusMessagesIsWrittenBack()
        {
            ISimulationSystem system = persistence.CreateSimulationSystem(Guid.NewGuid(), "Plain");
            system.AddNewBus(Guid.NewGuid(), BusProtocolType.LIN).Name = "LIN1";
            var written = new MemoryStream();
            new SsdFileToObjectConverter(new Uri("/PlatformConfiguration.ssd", UriKind.Relative), written, null).Save(system);
            XDocument ssd = XDocument.Parse(Encoding.UTF8.GetString(written.ToArray()).TrimStart('\uFEFF'));
            // Removing every BusMessages and BusControllerRefs element turns the saved document
            // into the case under test, a bus with neither.
            ssd.Descendants().Where(e => e.Name.LocalName == "BusMessages" || e.Name.LocalName == "BusControllerRefs").Remove();

            // The trimmed document is serialized again and read through the same PreLoad-then-Read
            // steps as a saved file.
            var document = new SsdXmlDocument(new MemoryStream(Encoding.UTF8.GetBytes(ssd.ToString())));
            document.PreLoadXmlFile();
            document.ReadXmlFile();
            var rewritten = new MemoryStream();
            new SsdXmlDocument(rewritten) { RootElement = document.RootElement }.WriteXmlFile();

            XElement again = XDocument.Parse(Encoding.UTF8.GetString(rewritten.ToArray()).TrimStart('\uFEFF')).Root;
            // The comparison is against the trimmed root, so the written document must keep the
            // elements as removed rather than restore them.
            Assert.True(XNode.DeepEquals(ssd.Root, again));
        }
    }
}
