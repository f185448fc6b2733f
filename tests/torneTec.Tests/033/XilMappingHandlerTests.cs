/*
 * Exercises XilMapping and XilFrameworkConfiguration by writing XML into a per-test temporary
 * directory, loading it and reading back the object model. Loading reports problems in
 * ErrorMessage instead of throwing, leaves it empty on success and takes the schema version from
 * the namespace. A wrong namespace or a schema violation leaves the lists empty. The tests also
 * cover save-and-reload round trips, number parsing under a comma culture and rejected
 * target-state combinations. Merger is tested too: it joins mapping files under one port id, logs
 * errors to a file and drops framework labels that disagree between files.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.Common.XilMappingHandler;
using torneTec.Common.XilMappingHandlerInterfaces;
using Xunit;
using ECUCState = torneTec.Common.XilMappingHandlerInterfaces.ECUCPortDefinitionTypeTargetState;
using LoadingType = torneTec.Common.XilMappingHandlerInterfaces.LoadingTypeType;
using MAState = torneTec.Common.XilMappingHandlerInterfaces.MAPortDefinitionTypeTargetState;

namespace torneTec.Tests.P033
{
    public class XilMappingHandlerTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance; the constructor creates it and Dispose deletes it with every
        /// file written into it.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "P033_" + Guid.NewGuid().ToString("N"));

        public XilMappingHandlerTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Writes the text into the test directory and returns the full path for Load.
        /// </summary>
        private string Write(string name, string xml)
        {
            var path = Path.Combine(dir, name);
            File.WriteAllText(path, xml);
            return path;
        }

        /// <summary>
        /// Builds a 2.2.0 mapping with one framework label, one float-valued testbench label under
        /// port MAPort1 and one label mapping linking them by id. frameworkAttributes is inserted
        /// verbatim into the framework label element, so a test can change that label's attributes.
        /// The port id appears twice: in the label list and in the mapping's reference.
        /// </summary>
        private string MappingFile(string name, string frameworkLabel, string frameworkAttributes, string testbenchLabel)
        {
            return Write(name, "<Mapping xmlns=\"http://www.asam.net/XIL/Mapping/2.2.0\">"
                + "<FrameworkLabelList><FrameworkLabel Id=\"" + frameworkLabel + "\" " + frameworkAttributes + " /></FrameworkLabelList>"
                + "<TestbenchLabelList PortId=\"MAPort1\"><TestbenchLabel Id=\"" + testbenchLabel + "\"><TestbenchSimpleType Type=\"FloatValue\" /></TestbenchLabel></TestbenchLabelList>"
                + "<MappingTable><LabelMappingList><LabelMapping><TestbenchLabelReference LabelId=\"" + testbenchLabel + "\" PortId=\"MAPort1\" />"
                + "<FrameworkLabelReference LabelId=\"" + frameworkLabel + "\" /></LabelMapping></LabelMappingList></MappingTable></Mapping>");
        }

        /// <summary>
        /// Load does not throw on bad input, so callers check ErrorMessage on the returned
        /// configuration.
        /// </summary>
        private static XilFrameworkConfiguration LoadConfiguration(string path)
        {
            var configuration = new XilFrameworkConfiguration();
            configuration.Load(path);
            return configuration;
        }

        [Fact]
        public void MappingFileIsLoadedRenamedSavedAndReadBack()
        {
            var mapping = new XilMapping();
            mapping.Load(MappingFile("a.xml", "Speed", "Type=\"FloatVariable\"", "Model/n"));
            Assert.Equal(new Version(2, 2, 0), mapping.Version);
            Assert.Equal(string.Empty, mapping.ErrorMessage);
            // GetTestbenchLabels follows the label mapping from the framework label id Speed to
            // the testbench label it references.
            Assert.Equal("Model/n", mapping.GetTestbenchLabels("Speed").Single().Id);

            // Both places that hold MAPort1 are rewritten, the testbench label list and the
            // mapping's reference, so the count is 2.
            Assert.Equal(2, mapping.ReplacePortIds("MAPort1", "MAPort2"));
            var saved = Path.Combine(dir, "saved.xml");
            mapping.Save(saved);

            var reloaded = new XilMapping();
            reloaded.Load(saved);
            Assert.Equal(string.Empty, reloaded.ErrorMessage);
            // The saved file must pass Validate, and the new port id must appear both on the label
            // and in the reference.
            Assert.True(reloaded.Validate());
            Assert.Equal("MAPort2", reloaded.TestbenchLabels.Single().PortId);
            Assert.Equal("MAPort2", reloaded.LabelMappings.Single().TestbenchLabelReference.PortId);
            Assert.Equal(VariableType.FloatVariable, reloaded.FrameworkLabels.Single().Type);
        }

        [Fact]
        public void MappingBuiltWithTypedAddsIsWrittenAndLinked()
        {
            var mapping = new XilMapping();
            mapping.AddFrameworkLabel(new FrameworkLabel("Gear", VariableType.IntVariable));
            mapping.AddTestbenchLabel(new TestbenchLabel("Model/gear", "MAPort1") { SimpleType = new SimpleType { Type = torneTec.Common.XilMappingHandlerInterfaces.ValueType.IntValue } });
            mapping.AddLabelMapping(new LabelMapping { FrameworkLabelReference = new FrameworkLabelReference("Gear"), TestbenchLabelReference = new TestbenchLabelReference("Model/gear", "MAPort1") });
            var path = Path.Combine(dir, "built.xml");
            mapping.Save(path);

            var reloaded = new XilMapping();
            reloaded.Load(path);
            Assert.Equal(string.Empty, reloaded.ErrorMessage);
            var label = reloaded.GetTestbenchLabels("Gear").Single();
            Assert.Equal(torneTec.Common.XilMappingHandlerInterfaces.ValueType.IntValue, label.SimpleType.Type);
            Assert.Equal(VariableType.IntVariable, reloaded.FrameworkLabels.Single().Type);
        }

        [Fact]
        public void MappingOfANewerMinorVersionIsValidatedInTheCurrentVersion()
        {
            var mapping = new XilMapping();
            // Only the namespace changes, from 2.2.0 to 2.3.0; the version follows it, and
            // Validate must still succeed, with ErrorMessage shown if it does not.
            mapping.Load(Write("v23.xml", File.ReadAllText(MappingFile("v22.xml", "Speed", "Type=\"FloatVariable\"", "Model/n")).Replace("Mapping/2.2.0", "Mapping/2.3.0")));
            Assert.Equal(new Version(2, 3, 0), mapping.Version);
            Assert.True(mapping.Validate(), mapping.ErrorMessage);
        }

        [Fact]
        public void FileOfAnotherNamespaceIsNoMappingFile()
        {
            var mapping = new XilMapping();
            mapping.Load(Write("other.xml", "<Mapping xmlns=\"http://example.com/Other\" />"));
            // The namespace check runs before anything else is read, and its message names the
            // namespace found.
            Assert.Equal("Unexpected namespace: http://example.com/Other. The file appears not to be a XIL mapper file.", mapping.ErrorMessage);
        }

        [Fact]
        public void UnitFactorIsReadTheSameUnderACommaCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE uses a comma as decimal separator, so culture-dependent parsing would
                // misread 1000.5; Factor and Offset must be parsed independently of the thread
                // culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                var mapping = new XilMapping();
                mapping.Load(Write("units.xml", "<Mapping xmlns=\"http://www.asam.net/XIL/Mapping/2.2.0\"><UnitList>"
                    + "<Unit Id=\"km\" PhysicalDimensionId=\"Length\" Factor=\"1000.5\" Offset=\"0.25\" /></UnitList></Mapping>"));
                Assert.Equal(1000.5, mapping.Units.Single().Factor);
                Assert.Equal(0.25, mapping.Units.Single().Offset);
            }
            finally
            {
                // Restores the thread culture even when an assertion fails, so later tests on this
                // thread are unaffected.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void MappingFileBreakingTheSchemaFailsToLoad()
        {
            var mapping = new XilMapping();
            // The Unit element lacks its required Id attribute.
            mapping.Load(Write("bad.xml", "<Mapping xmlns=\"http://www.asam.net/XIL/Mapping/2.2.0\"><UnitList><Unit PhysicalDimensionId=\"x\" /></UnitList></Mapping>"));
            Assert.Contains("Id", mapping.ErrorMessage);
            // A file that fails the schema check loads no units at all, not a partial list.
            Assert.Empty(mapping.Units);
        }

        [Fact]
        public void TestbenchLimitsAreReadTheSameUnderACommaCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                var mapping = new XilMapping();
                mapping.Load(Write("limits.xml", "<Mapping xmlns=\"http://www.asam.net/XIL/Mapping/2.2.0\"><TestbenchLabelList PortId=\"MAPort1\"><TestbenchLabel Id=\"Model/n\">"
                    + "<TestbenchSimpleType Type=\"FloatValue\"><Metadata Min=\"0.5\" Max=\"1000.5\" /></TestbenchSimpleType></TestbenchLabel></TestbenchLabelList></Mapping>"));
                Assert.Equal(0.5, mapping.TestbenchLabels.Single().SimpleType.Metadata.Min);
                Assert.Equal(1000.5, mapping.TestbenchLabels.Single().SimpleType.Metadata.Max);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void MappingSaveRejectsUnknownSchemaVersion()
        {
            var mapping = new XilMapping();
            mapping.AddFrameworkLabel(new FrameworkLabel("Gear", VariableType.IntVariable));
            // Only known schema versions can be written; 3.0 is rejected with
            // InvalidOperationException before anything is saved.
            Assert.Throws<InvalidOperationException>(() => mapping.Save(Path.Combine(dir, "v3.xml"), new Version(3, 0)));
        }

        [Fact]
        public void FrameworkConfigurationIsBuiltValidatedSavedAndLoaded()
        {
            var configuration = new XilFrameworkConfiguration();
            configuration.AddMappingFile(new MappingFile("Engine") { File = "Engine.xml" });
            // The MA port targets the running state with its configuration file forced; the ECUC
            // port below targets online with download loading.
            var state = new MAState { MAPortStateRunning = new PortStateForceConfigType("MAPort.xml") { ForceConfig = true } };
            configuration.AddMAPortDefinition(new MAPortDefinition(state, "torneTec", "XIL", "2.2", "MAPort1", 1, 2));
            var ecucState = new ECUCState { ECUCPortStateOnline = new PortStateLoadingTypeType("ECUC.xml") { LoadingType = LoadingType.eDOWNLOAD } };
            configuration.AddECUCPortDefinition(new ECUCPortDefinition(ecucState, null, null, null, "ECUC1", 2, 1));
            // ErrorMessage is passed as the assertion text so a failure shows why validation
            // failed.
            Assert.True(configuration.Validate(), configuration.ErrorMessage);
            var path = Path.Combine(dir, "fc.xml");
            configuration.Save(path);

            var loaded = LoadConfiguration(path);
            Assert.Equal(string.Empty, loaded.ErrorMessage);
            Assert.Equal(new Version(2, 2, 0), loaded.Version);
            Assert.Equal("Engine.xml", loaded.MappingFiles.Single().File);
            var port = loaded.MAPortDefinitions.Single();
            Assert.Equal("MAPort.xml", port.TargetState.MAPortStateRunning.PortConfigurationFile);
            Assert.True(port.TargetState.MAPortStateRunning.ForceConfig);
            Assert.Equal(LoadingType.eDOWNLOAD, loaded.ECUCPortDefinitions.Single().TargetState.ECUCPortStateOnline.LoadingType);
            // PortDefinitions holds both kinds of definition in the order they were added.
            Assert.Equal(new[] { "MAPort1", "ECUC1" }, loaded.PortDefinitions.Select(p => p.InstanceName));
        }

        [Fact]
        public void CommentInAFrameworkLabelsCustomPropertiesIsSkipped()
        {
            var mapping = new XilMapping();
            // An XML comment comes before the entry inside CustomProperties; loading must skip it
            // and still read the key/value pair.
            mapping.Load(Write("fwcomment.xml", "<Mapping xmlns=\"http://www.asam.net/XIL/Mapping/2.2.0\"><FrameworkLabelList><FrameworkLabel Id=\"Speed\" Type=\"FloatVariable\">"
                + "<CustomProperties><!-- note --><Entry key=\"k\" value=\"v\" /></CustomProperties></FrameworkLabel></FrameworkLabelList></Mapping>"));
            Assert.Equal(string.Empty, mapping.ErrorMessage);
            Assert.Equal("v", mapping.FrameworkLabels.Single().CustomProperties.Single().Value);
        }

        [Fact]
        public void FrameworkConfigurationChecksNamespaceAndSchemaOnLoad()
        {
            Assert.StartsWith("Unexpected namespace: http://example.com/Other.",
                LoadConfiguration(Write("fc1.xml", "<FrameworkConfiguration xmlns=\"http://example.com/Other\" />")).ErrorMessage);
            // The MA port definition has InitOrder but no ShutdownOrder attribute.
            var missingOrder = LoadConfiguration(Write("fc2.xml", "<FrameworkConfiguration xmlns=\"http://www.asam.net/XIL/FrameworkConfiguration/2.2.0\">"
                + "<PortDefinitionList><MAPortDefinition InstanceName=\"MAPort1\" InitOrder=\"1\" /></PortDefinitionList></FrameworkConfiguration>"));
            // The schema error names the missing attribute, and no port definition is loaded.
            Assert.Contains("ShutdownOrder", missingOrder.ErrorMessage);
            Assert.Empty(missingOrder.PortDefinitions);
        }

        [Fact]
        public void PortDefinitionTakesOnlyOneTargetState()
        {
            // Two target states are set at once, which a port definition does not accept.
            var state = new MAState { PortStateDisconnected = new PortStateType(), MAPortStateStopped = new PortStateForceConfigType("a.xml") };
            var configuration = new XilFrameworkConfiguration();
            Assert.Throws<InvalidOperationException>(() => configuration.AddMAPortDefinition(new MAPortDefinition(state, null, null, null, "MAPort1", 1, 1)));
            // The failed add leaves the configuration without any port definition.
            Assert.Empty(configuration.PortDefinitions);
        }

        [Fact]
        public void CommentInATestbenchLabelsCustomPropertiesIsSkipped()
        {
            var mapping = new XilMapping();
            // Here the comment sits in a testbench label's CustomProperties, before its simple
            // type element.
            mapping.Load(Write("tbcomment.xml", "<Mapping xmlns=\"http://www.asam.net/XIL/Mapping/2.2.0\"><TestbenchLabelList PortId=\"MAPort1\"><TestbenchLabel Id=\"Model/n\">"
                + "<CustomProperties><!-- note --><Entry key=\"a\" value=\"b\" /></CustomProperties><TestbenchSimpleType Type=\"FloatValue\" /></TestbenchLabel></TestbenchLabelList></Mapping>"));
            Assert.Equal(string.Empty, mapping.ErrorMessage);
            Assert.Equal("b", mapping.TestbenchLabels.Single().CustomProperties.Single().Value);
        }

        [Fact]
        public void MergerJoinsMappingFilesIntoOneSavedMapping()
        {
            var merger = new Merger();
            merger.AddXilMapperFile("App", "Test", "a.mdl", false, false, MappingFile("a.xml", "Speed", "Type=\"FloatVariable\"", "Model/n"));
            merger.AddXilMapperFile("App", "Test", "b.mdl", false, false, MappingFile("b.xml", "Brake", "Type=\"FloatVariable\"", "Model/p"));
            // Merge rewrites every testbench label and mapping reference from both files to the
            // given port id, here XILPort in place of MAPort1.
            var result = merger.Merge("XILPort");
            // Save writes App.xilmapping.xml into the directory and returns true; with no
            // messages, no log file is written.
            Assert.True(result.Save("App", dir));
            Assert.Empty(result.Messages);
            Assert.Null(result.XilMapperLogFile);

            var merged = new XilMapping();
            merged.Load(result.XilMapperFile.FullName);
            Assert.Equal(Path.Combine(dir, "App.xilmapping.xml"), result.XilMapperFile.FullName);
            Assert.Equal(new[] { "Speed", "Brake" }, merged.FrameworkLabels.Select(l => l.Id));
            Assert.Equal(new[] { "XILPort", "XILPort" }, merged.TestbenchLabels.Select(l => l.PortId));
            Assert.Equal(new[] { "XILPort", "XILPort" }, merged.LabelMappings.Select(m => m.TestbenchLabelReference.PortId));
        }

        [Fact]
        public void MergeOfAnUnreadableFileSavesNothingAndLogsTheErrors()
        {
            var merger = new Merger();
            // The file does not exist, so loading it fails.
            merger.AddXilMapperFile("App", "Test", "x.mdl", false, false, Path.Combine(dir, "missing.xml"));
            var result = merger.Merge();
            Assert.False(result.Save("App", dir));
            Assert.True(result.AnyError);
            // Two errors in this order: the file failed to load, then the merge had no data.
            Assert.Equal(new[] { MessageIds.ERROR_MAPPING_FILE_LOAD_FAILED, MessageIds.ERROR_MERGE_MAPPING_NO_DATA }, result.Messages.Select(m => m.MessageId).ToArray());
            Assert.Contains("missing.xml", result.Messages[0].MessageText);
            Assert.Null(result.XilMapperFile);
            // Nothing is saved as a mapping file, but the messages go to a log file that starts
            // with the first message's header.
            Assert.StartsWith("Message #E1001", File.ReadAllText(result.XilMapperLogFile.FullName));
        }

        [Fact]
        public void MergeDropsFrameworkLabelsWhoseContentDiffers()
        {
            var merger = new Merger();
            merger.AddXilMapperFile("App", "Test", "a.mdl", false, false, MappingFile("a.xml", "Speed", "Type=\"FloatVariable\"", "Model/n"));
            // Both files define Speed, but the second adds UnitId="rpm", so the two labels differ
            // in content.
            merger.AddXilMapperFile("App", "Test", "b.mdl", false, false, MappingFile("b.xml", "Speed", "Type=\"FloatVariable\" UnitId=\"rpm\"", "Model/n"));
            var result = merger.Merge();
            Assert.True(result.Save("App", dir));
            var warning = result.Messages.Single();
            Assert.Equal(MessageIds.WARNING_MERGE_FRAMEWORKLABEL_CONTENT_MISMATCH, warning.MessageId);
            Assert.Equal(Severity.Warning, warning.Severity);
            // The mismatch is only a warning, so Save still succeeds, but the conflicting label
            // Speed is left out of the merged mapping.
            Assert.Empty(result.XilMapping.FrameworkLabels);
        }
    }
}
