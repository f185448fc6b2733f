/*
 * Tests the SSD service obtained from a shared dependency-injection host. The service reads a
 * System Structure Description from a stream, finds elements by slash-separated name paths,
 * deletes them and writes the model back. The tests check which components and connections survive
 * a delete, and that unknown XML elements are kept. They also check the issue codes reported for
 * malformed input, schema violations and deleting an element without a parent, plus the schema
 * validator on its own.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.Extensions.DependencyInjection;
using torneTec.Examples;
using torneTec.SimulationSystems.DataModel.Abstractions.Base;
using torneTec.SimulationSystems.DataModel.Implementation;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions.Workflows;
using Xunit;

namespace torneTec.Tests.P006
{
    public class SsdServiceTests
    {
        /// <summary>
        /// Sys holds component C1 (c1.fmu) and subsystem Sub. Sub holds its own C1 (x.fmu) with a
        /// connection from C1.y to v, and Sys has a connection from C1.y to u.
        /// </summary>
        private const string Ssd = "<ssd:SystemStructureDescription xmlns:ssd='http://ssp-standard.org/SSP1/SystemStructureDescription' version='1.0' name='Demo'>" +
            "<ssd:System name='Sys'><ssd:Elements><ssd:Component name='C1' source='c1.fmu'/><ssd:System name='Sub'><ssd:Elements><ssd:Component name='C1' source='x.fmu'/></ssd:Elements><ssd:Connections><ssd:Connection startElement='C1' startConnector='y' endConnector='v'/></ssd:Connections></ssd:System></ssd:Elements>" +
            "<ssd:Connections><ssd:Connection startElement='C1' startConnector='y' endConnector='u'/></ssd:Connections></ssd:System></ssd:SystemStructureDescription>";

        /// <summary>
        /// The host is built once when the class loads and is shared by all its tests.
        /// </summary>
        private static readonly ServiceProvider Host = Part006.CreateHost();

        private static ISsdService Service => Host.GetRequiredService<ISsdService>();

        private static Stream Text(string text) => new MemoryStream(Encoding.UTF8.GetBytes(text));

        [Fact]
        public void ReadFindDeleteAndWriteRemovesTheComponentWithItsConnections()
        {
            // Paths start at the top system's name, so "Sys/C1" is the outer component and
            // "Sys/Sub" the subsystem.
            var ssd = Service.Read(Text(Ssd)).ResultElement;
            Assert.IsType<TComponent>(Service.FindObject(ssd, "Sys/C1").ResultElement);
            Assert.Equal("Sub", Service.FindObject(ssd, "Sys/Sub").ResultElement.Name);
            Assert.True(Service.Delete<TComponent>(ssd, "Sys/C1").IsSuccess);
            var output = new MemoryStream();
            var written = Service.WriteToStream(ssd, output);
            Assert.True(written.IsSuccess);
            Assert.Empty(written.Issues);
            output.Position = 0;
            // After the delete only Sub's component, with source x.fmu, is left in the written
            // XML.
            var components = XDocument.Load(output).Descendants().Where(e => e.Name.LocalName == "Component");
            Assert.Equal(new[] { "x.fmu" }, components.Select(c => (string)c.Attribute("source")));
            // Sys's only connection named C1 and goes with it; Sub's names Sub's own C1 and stays.
            output.Position = 0;
            var connections = XDocument.Load(output).Descendants().Where(e => e.Name.LocalName == "Connections");
            Assert.Equal(new[] { "Sub" }, connections.Select(c => (string)c.Parent.Attribute("name")));
            Assert.Equal(new[] { "v" }, connections.Elements().Select(c => (string)c.Attribute("endConnector")));
        }

        [Fact]
        public void UnknownElementsAreKeptAndPathsIntoOtherTypesFindNothing()
        {
            // The foreign-namespace element is inserted before every ssd:Connections, so it
            // appears in both systems; Children[0] is Sys.
            var ssd = Service.Read(Text(Ssd.Replace("<ssd:Connections>", "<x:Layout xmlns:x='urn:x'><x:Box/></x:Layout><ssd:Connections>"))).ResultElement;
            Assert.Contains(ssd.Children[0].Children, c => c is TAdditionalElement);
            // Sys/C1 is a component, so a lookup that filters for TSystem finds nothing, and a
            // delete with that type fails.
            Assert.Null(Service.FindObject<TSystem>(ssd, "Sys/C1").ResultElement);
            Assert.Null(Service.FindObject(ssd, "Sys/Missing").ResultElement);
            Assert.False(Service.Delete<TSystem>(ssd, "Sys/C1").IsSuccess);
            // An empty path is reported as a failure rather than as a null result.
            Assert.True(Service.FindObject(ssd, "").IsFailed);
        }

        [Fact]
        public void TheRootCannotBeDeleted()
        {
            var ssd = Service.Read(Text(Ssd)).ResultElement;
            var sys = Service.FindObject(ssd, "Sys").ResultElement;
            // With its parent cleared, Sys looks like a root to Delete, which fails with a single
            // ElementHasNoParent issue.
            sys.Parent = null;
            var result = Service.Delete<ISystemDataElement>(ssd, "Sys");
            Assert.False(result.IsSuccess);
            Assert.Equal("ElementHasNoParent", result.Issues.Single().Code);
        }

        [Fact]
        public void MalformedXmlFailsWithAParsingIssueAndAnotherRootGivesNoModel()
        {
            // Truncated XML fails with exactly one XmlParsingError issue, while well-formed XML
            // with a different root yields no model element.
            var read = Service.Read(Text("<ssd:System"));
            Assert.True(read.IsFailed);
            Assert.Equal("XmlParsingError", read.Issues.Single().Code);
            Assert.Null(Service.Read(Text("<Other/>")).ResultElement);
        }

        [Fact]
        public void SchemaViolationsAreReportedButTheFileIsStillWritten()
        {
            // Removing the component's source attribute breaks the schema. The write still
            // succeeds and writes bytes, but reports one SchemaViolation issue.
            var ssd = Service.Read(Text(Ssd.Replace(" source='c1.fmu'", ""))).ResultElement;
            var output = new MemoryStream();
            var written = Service.WriteToStream(ssd, output);
            Assert.True(written.IsSuccess);
            Assert.Equal("SchemaViolation", written.Issues.Single().Code);
            Assert.True(output.Length > 0);
            // Writing a null model is reported as failed.
            Assert.True(Service.WriteToStream(null, output).IsFailed);
        }

        [Fact]
        public void ValidatorChecksTheDocumentAgainstTheSspSchemas()
        {
            var validator = Host.GetRequiredService<ISsdValidator>();
            Assert.True(validator.ValidateSsd(XDocument.Parse(Ssd)).IsSuccess);
            // Dropping the version attribute from the root makes validation against the SSP
            // schemas fail.
            var bad = validator.ValidateSsd(XDocument.Parse(Ssd.Replace("version='1.0' ", "")));
            Assert.True(bad.IsFailed);
        }
    }
}
