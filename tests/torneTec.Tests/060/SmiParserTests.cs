/*
 * Tests the SMI parser and the versioned SMI root types against hand-built documents. Port and Smi
 * assemble an SMI document in a chosen namespace, with GeneralInfo and simulator events optional,
 * so each test varies just one part. Write saves the text to a unique temp .smi file, because the
 * parser reads from a path. Version tests either parse a file directly, or read the text into one
 * version's root type, write it back out inside a root element, and then parse or inspect the
 * result.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using torneTec.Veos.Common.Libraries.SmiReader;
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
using Xunit;

namespace torneTec.Tests.P060
{
    [Collection("Veos messages")]
    public class SmiParserTests
    {
        private const string Ns12 = "http://www.tornetec.de/SMI_1.2";

        private static string Port(string kind, string name, string symbol, string baseType)
        {
            // Builds one port of the given kind, ReceiverPort or SenderPort, holding one primitive
            // data element.
            return $"<Smi:{kind}><Smi:Name>{name}</Smi:Name><Smi:PrimitiveDataElement><Smi:SymbolName>{symbol}</Smi:SymbolName>"
                + $"<Smi:BaseType>{baseType}</Smi:BaseType></Smi:PrimitiveDataElement></Smi:{kind}>";
        }

        private static string Smi(string ns, string receivers, string senders, bool withGeneralInfo = true, bool withEvents = true)
        {
            // The fixed content is model M by author A, one timing event with M_out and M_upd, one
            // Terminate mode switch calling M_term, library m.lib and compiler gcc 9.0. With
            // withEvents false, only an empty SimulatorEvents element is written.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + $"<Smi:SimulationModelMetaInformation xmlns:Smi=\"{ns}\">"
                + (withGeneralInfo ? "<Smi:GeneralInfo><Smi:ModelName>M</Smi:ModelName><Smi:ModelAuthor>A</Smi:ModelAuthor></Smi:GeneralInfo>" : "")
                + $"<Smi:ModelInterface><Smi:ReceiverPorts>{receivers}</Smi:ReceiverPorts><Smi:SenderPorts>{senders}</Smi:SenderPorts>"
                + (withEvents ? "<Smi:SimulatorEvents><Smi:TimingEvents><Smi:TimingEvent><Smi:OutputsFunction>M_out</Smi:OutputsFunction>"
                + "<Smi:UpdateFunction>M_upd</Smi:UpdateFunction><Smi:SampleTime>0.001</Smi:SampleTime><Smi:Offset>0</Smi:Offset></Smi:TimingEvent></Smi:TimingEvents>"
                + "<Smi:ModeSwitchEvents><Smi:ModeSwitchEvent><Smi:Type>Terminate</Smi:Type><Smi:Function>M_term</Smi:Function></Smi:ModeSwitchEvent></Smi:ModeSwitchEvents>"
                + "</Smi:SimulatorEvents>" : "<Smi:SimulatorEvents/>") + "</Smi:ModelInterface>"
                + "<Smi:CodeDescription><Smi:ApplicationFiles><Smi:ApplicationFile><Smi:URL>m.lib</Smi:URL><Smi:FileFormat>Library</Smi:FileFormat></Smi:ApplicationFile></Smi:ApplicationFiles>"
                + "<Smi:Compiler><Smi:Name>gcc</Smi:Name><Smi:Version>9.0</Smi:Version></Smi:Compiler></Smi:CodeDescription>"
                + "</Smi:SimulationModelMetaInformation>";
        }

        private static string Write(string text)
        {
            string file = Path.Combine(Path.GetTempPath(), "p060-" + Guid.NewGuid() + ".smi");
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void ParsesPortsEventsAndFilesOfAVersion12File()
        {
            var parser = new SmiParser();
            SmiParseInfo info = parser.ParseSmiFile(Write(Smi(Ns12, Port("ReceiverPort", "In1", "M_U_in1", "uint8"), "")));
            Assert.Equal("M", info.ModelName);
            Assert.Equal("gcc", info.CompilerName);
            // The file says 9.0, but the parser reports the compiler version as "9".
            Assert.Equal("9", info.CompilerVersion);
            var port = Assert.Single(info.Ports);
            Assert.Equal("M_U_in1", port.SymbolName);
            Assert.Equal(SmiBaseType.uint8, port.BaseType);
            Assert.Equal(SmiPortDirection.In, port.Direction);
            Assert.Equal("M_out", Assert.Single(info.TimingEvents).OutputsFunction);
            // Functions of Terminate mode-switch events are collected into TerminateFunctions.
            Assert.Equal(new[] { "M_term" }, info.TerminateFunctions);
            Assert.Equal(new[] { "m.lib" }, info.Libraries);
            Assert.Empty(parser.ErrorMessages);
        }

        [Fact]
        public void ASymbolReadAndWrittenIsOnePortBothWays()
        {
            var info = new SmiParser().ParseSmiFile(Write(Smi(Ns12,
                Port("ReceiverPort", "P", "M_io", "float64"), Port("SenderPort", "P", "M_io", "float64"))));
            // A symbol that is both received and sent merges into one port with direction InOut.
            Assert.Equal(SmiPortDirection.InOut, Assert.Single(info.Ports).Direction);
        }

        [Fact]
        public void Version11FilesInTheirOwnNamespaceAreRead()
        {
            // Events are left out here, and the 1.1 file still parses.
            var info = new SmiParser().ParseSmiFile(Write(Smi("http://www.tornetec.de/SMI_1.1", "", "", withEvents: false)));
            Assert.Equal("M", info.ModelName);
        }

        [Fact]
        public void AnUnknownNamespaceIsRejected()
        {
            var exception = Assert.Throws<SmiParserException>(() =>
                new SmiParser().ParseSmiFile(Write(Smi("http://www.tornetec.de/SMI_9.9", "", ""))));
            // The exception message names the unknown namespace.
            Assert.Contains("SMI_9.9", exception.Message);
        }

        [Fact]
        public void AFileAgainstTheSchemaIsRejected()
        {
            // A file without GeneralInfo fails validation and is rejected with a parser exception.
            Assert.Throws<SmiParserException>(() => new SmiParser().ParseSmiFile(Write(Smi(Ns12, "", "", withGeneralInfo: false))));
        }

        [Theory]
        [InlineData("http://www.tornetec.de/SMI_1.0")]
        [InlineData("http://www.tornetec.de/SMI_1.1")]
        public void OlderVersionsAreWrittenInTheirOwnNamespaceAndParsedBack(string ns)
        {
            // The root type is chosen to match the namespace under test.
            IXmlFormat root = ns.EndsWith("1.0")
                ? (IXmlFormat)new torneTec.Veos.Common.Libraries.SmiReader.V10.SimulationModelMetaInformationType()
                : new torneTec.Veos.Common.Libraries.SmiReader.V11.SimulationModelMetaInformationType();
            using (var reader = XmlReader.Create(new StringReader(Smi(ns, Port("ReceiverPort", "In1", "M_U_in1", "sint16"), "", withEvents: false))))
            {
                // MoveToContent skips the XML declaration, leaving the reader on the root element
                // when ReadFromXml starts.
                reader.MoveToContent();
                root.ReadFromXml(reader);
            }
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                // WriteAsXml writes only the contents, so the test wraps them in a root element in
                // the version's own namespace.
                writer.WriteStartElement("Smi", "SimulationModelMetaInformation", ns);
                root.WriteAsXml(writer);
                writer.WriteEndElement();
            }
            // A writer over a StringBuilder declares utf-16, while File.WriteAllText writes UTF-8.
            // Replacing the declaration makes it match the bytes on disk.
            SmiParseInfo info = new SmiParser().ParseSmiFile(Write(builder.ToString().Replace("utf-16", "utf-8")));
            Assert.Equal("M_U_in1", Assert.Single(info.Ports).SymbolName);
        }

        [Fact]
        public void Version12RootIsWrittenAndReadBack()
        {
            var root = new torneTec.Veos.Common.Libraries.SmiReader.V12.SimulationModelMetaInformationType();
            using (var reader = XmlReader.Create(new StringReader(Smi(Ns12, Port("ReceiverPort", "In1", "M_U_in1", "sint16"), ""))))
            {
                reader.MoveToContent();
                root.ReadFromXml(reader);
            }
            var builder = new StringBuilder();
            // The declaration is left out because only the element contents are checked.
            using (var writer = XmlWriter.Create(builder, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("Smi", "SimulationModelMetaInformation", Ns12);
                root.WriteAsXml(writer);
                writer.WriteEndElement();
            }
            string xml = builder.ToString();
            Assert.Contains("M_U_in1", xml);
            Assert.Contains("sint16", xml);
            // M_term shows that mode-switch events survive the round trip as well as the ports.
            Assert.Contains("M_term", xml);
        }
    }
}
