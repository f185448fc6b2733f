/*
 * Feeds small version-3 .tst test files to the TST54TO55 converter plugin and checks the XML it
 * writes. Every document keeps the root element and its elements in the Ns namespace. Files go to
 * the temp folder with a p013_ prefix, and the helper overwrites them on each run. Other tests
 * cover plugin discovery through PluginAttribute, and CanHandleFile and ConvertFile rejecting
 * inputs that are not version-3 .tst XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.ModelDesk.PluginInterfaces;
using torneTec.ModelDesk.PluginInterfaces.Interfaces;
using torneTec.ModelDesk.Testing.Plugins.TST54TO55;
using Xunit;

namespace torneTec.Tests.P013
{
    public class Tst54To55Tests
    {
        /// <summary>
        /// Every element that is written and queried uses this namespace; an element outside it
        /// would not be found by the lookups below.
        /// </summary>
        private static readonly XNamespace Ns = "http://www.tornetec.com/XMLSchema/ModelDesk/Testing";

        /// <summary>
        /// Writes a one-path document with a chosen root Version and an EvaluationFunction name,
        /// whose result holds an empty ImageTextContent. The function name decides whether the
        /// converter fills that content in.
        /// </summary>
        private static string Write(string name, string version, string function)
        {
            var path = Path.Combine(Path.GetTempPath(), "p013_" + name);
            File.WriteAllText(path,
                $"<Test xmlns=\"{Ns}\" Version='{version}'><LogicalTestCases><LogicalTestCase Name='L'><ConcreteTestCases><ConcreteTestCase Name='C'><ConcreteFunctions>" +
                $"<ValidationFunctionConcrete><EvaluationFunction Function='{function}' /><Result><ImageTextContent ResultContentType='ImageText' /></Result></ValidationFunctionConcrete>" +
                "</ConcreteFunctions></ConcreteTestCase></ConcreteTestCases></LogicalTestCase></LogicalTestCases></Test>");
            return path;
        }

        [Fact]
        public void ActivationImageTextResultsGetEmptyPartsAndVersionFour()
        {
            var plugin = new TST54TO55();
            var target = Path.Combine(Path.GetTempPath(), "p013_out.tst");
            // After converting an Activation function, the root must say version 4 and the
            // ImageTextContent must have gained Image and Text children with empty attributes.
            Assert.True(plugin.ConvertFile(Write("a.tst", "3", "Activation"), target));
            var root = XDocument.Load(target).Root;
            Assert.Equal(Ns + "Test", root.Name);
            Assert.Equal("4", (string)root.Attribute("Version"));
            var content = root.Element(Ns + "LogicalTestCases").Element(Ns + "LogicalTestCase").Element(Ns + "ConcreteTestCases")
                .Element(Ns + "ConcreteTestCase").Element(Ns + "ConcreteFunctions").Element(Ns + "ValidationFunctionConcrete")
                .Element(Ns + "Result").Element(Ns + "ImageTextContent");
            Assert.Equal("", (string)content.Element(Ns + "Image").Attribute("ImagePath"));
            Assert.Equal("", (string)content.Element(Ns + "Text").Attribute("Text"));
            // The converted file is version 4, so the plugin must refuse to convert it again.
            Assert.False(plugin.CanHandleFile(target));
        }

        [Fact]
        public void OtherFunctionsKeepTheirResult()
        {
            var target = Path.Combine(Path.GetTempPath(), "p013_value.tst");
            Assert.True(new TST54TO55().ConvertFile(Write("v.tst", "3", "Value"), target));
            // "Image " with the trailing space matches an Image element with an attribute, but not
            // ImageTextContent, so the assertion checks only that no Image part was added.
            Assert.DoesNotContain("Image ", File.ReadAllText(target));
        }

        private class Host : IHost
        {
        }

        [Fact]
        public void HostFindsThePluginByItsNameAndInitializesIt()
        {
            // Finds the only type whose PluginAttribute has the name TST54TO55; ?. makes types
            // without the attribute compare as null, and Single throws if there is no match or
            // more than one.
            Type type = typeof(TST54TO55).Assembly.GetTypes()
                .Single(t => ((PluginAttribute)Attribute.GetCustomAttribute(t, typeof(PluginAttribute)))?.Name == "TST54TO55");
            // The plugin is disposable, and the using block disposes of it once the test is over.
            using (var plugin = (IPluginConvertFile)Activator.CreateInstance(type))
            {
                Assert.Equal("TST54TO55", plugin.Data.Name);
                Assert.True(plugin.Initialize(new Host()));
                Assert.True(plugin.FeatureSupported());
            }
        }

        [Fact]
        public void ContentTheSchemaClassesDontModelIsKept()
        {
            var source = Path.Combine(Path.GetTempPath(), "p013_extra.tst");
            // Adds an attribute and a Parameters element that the converter is not built around;
            // both must still be in the output beside the added Image.
            File.WriteAllText(source, File.ReadAllText(Write("extra.tst", "3", "Activation"))
                .Replace("<LogicalTestCase Name='L'>", "<LogicalTestCase Name='L' Owner='qa'><Parameters><Parameter Name='p' Value='1' /></Parameters>"));
            var target = Path.Combine(Path.GetTempPath(), "p013_extra_out.tst");

            Assert.True(new TST54TO55().ConvertFile(source, target));

            var testCase = XDocument.Load(target).Root.Element(Ns + "LogicalTestCases").Element(Ns + "LogicalTestCase");
            Assert.Equal("qa", (string)testCase.Attribute("Owner"));
            Assert.Equal("1", (string)testCase.Element(Ns + "Parameters").Element(Ns + "Parameter").Attribute("Value"));
            Assert.NotNull(testCase.Descendants(Ns + "ImageTextContent").Single().Element(Ns + "Image"));
        }

        [Fact]
        public void OnlyExistingVersionThreeTstFilesAreHandled()
        {
            var plugin = new TST54TO55();
            // The test expects a version-4 file, a file ending in .xml and a missing file to be
            // refused.
            Assert.False(plugin.CanHandleFile(Write("b.tst", "4", "Activation")));
            Assert.False(plugin.CanHandleFile(Write("c.xml", "3", "Activation")));
            Assert.False(plugin.CanHandleFile(Path.Combine(Path.GetTempPath(), "p013_missing.tst")));
            var notXml = Path.Combine(Path.GetTempPath(), "p013_text.TST");
            File.WriteAllText(notXml, "plain text");
            Assert.False(plugin.CanHandleFile(notXml));
            // When the content is not XML, ConvertFile returns false and leaves no output file
            // behind.
            Assert.False(plugin.ConvertFile(notXml, notXml + ".out"));
            Assert.False(File.Exists(notXml + ".out"));
        }
    }
}
