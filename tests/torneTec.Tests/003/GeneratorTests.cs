/*
 * Tests Generator.Generate on the Demo module definition that DemoGeneration supplies. The options
 * set the definition file, the module path and the output and scripting directories.
 * Options(false) writes the C# wrapper source and a Python enum file, both named after the newest
 * doc revision, and no AutomationFacade.config.xml. The compiled run yields signed assemblies, and
 * its config entry is updated rather than added again when generation is repeated. The remaining
 * tests edit the ARXML text for nested packages, references and backslash defaults, and check the
 * errors for an unknown module, a missing file and an empty module path.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Exceptions;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Generator;
using Xunit;
using FileNotFoundException = torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Exceptions.FileNotFoundException;

namespace torneTec.Tests.P003
{
    public class GeneratorTests
    {
        [Fact]
        public void Generate_WritesWrapperSourcesAndPythonEnums()
        {
            var options = DemoGeneration.Options(false);
            Generator.Generate(options);

            // Newest doc revision (1.2.0 of 1.0.0 and 1.2.0) names namespace and files.
            var source = File.ReadAllText(Path.Combine(options.OutputDir, "Demo_Demo_1_2_0_2DFE22FE.generated.cs"));
            Assert.Contains("public class _DemoGeneral : SubContainer, IDemoGeneral", source);
            Assert.Contains("public DemoMode DemoMode", source);
            var python = File.ReadAllText(Path.Combine(options.OutputDir, "Demo_Demo_1_2_0_2DFE22FE.py"));
            Assert.Contains("class DemoMode(ENUM):", python);
            // Python enum members are listed in one triple-quoted string that is split on
            // whitespace.
            Assert.Contains("_names_ = \"\"\" ON OFF \"\"\".split()", python);
            Assert.False(File.Exists(Path.Combine(options.OutputDir, "AutomationFacade.config.xml")));
        }

        [Fact]
        public void Generate_CompilesSignedAssembliesAndAddsOneConfigEntry()
        {
            var dll = DemoGeneration.Compiled.Location;
            // A non-empty public key token means the generated assembly is strong-name signed.
            Assert.NotEmpty(AssemblyName.GetAssemblyName(dll).GetPublicKeyToken());
            var dir = Path.GetDirectoryName(dll);
            // The ExportedTypes assembly must sit beside the compiled wrapper assembly.
            Assert.True(File.Exists(Path.Combine(dir, "torneTec.SystemDesk.Components.AutomationFacade.Bsw.Demo_Demo_1_2_0_2DFE22FE.ExportedTypes.dll")));

            var options = DemoGeneration.Options(true);
            // Output and scripting both go to the compiled directory, so this second run meets the
            // config file the first one wrote.
            options.OutputDir = options.ScriptingDir = dir;
            Generator.Generate(options); // again: the entry is updated, not added twice
            var config = new XmlDocument();
            config.Load(Path.Combine(dir, "AutomationFacade.config.xml"));
            // The XPath selects the entries for this module type and doc revision, and exactly one
            // must exist after two runs.
            var entries = config.SelectNodes("/Modules/Module[@Type='/Demo/Demo']/ParameterDefinition[@DocRevision='1.2.0']");
            Assert.Equal(1, entries.Count);
            // The Type names the namespace without the suffix that the file names carry.
            Assert.Equal("torneTec.SystemDesk.Components.AutomationFacade.Bsw.Demo_Demo_1_2_0.Demo", entries[0]["Type"].InnerText);
        }

        [Fact]
        public void Generate_NestedPackages_TypesSameModuleReferencesAndEscapesBackslashDefaults()
        {
            // The Demo definition inside an outer package, with a reference list into its own
            // container and a string parameter whose default is a Windows path.
            var arxml = File.ReadAllText(DemoGeneration.Arxml).Replace("\r\n", "\n")
                .Replace("<AR-PACKAGES>\n    <AR-PACKAGE>", "<AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Outer</SHORT-NAME><AR-PACKAGES>\n    <AR-PACKAGE>")
                .Replace("</AR-PACKAGE>\n  </AR-PACKAGES>", "</AR-PACKAGE>\n  </AR-PACKAGES></AR-PACKAGE></AR-PACKAGES>")
                .Replace("</PARAMETERS>", "<ECUC-STRING-PARAM-DEF><SHORT-NAME>DemoPath</SHORT-NAME><LOWER-MULTIPLICITY>1</LOWER-MULTIPLICITY><UPPER-MULTIPLICITY>1</UPPER-MULTIPLICITY><DEFAULT-VALUE>C:\\temp</DEFAULT-VALUE></ECUC-STRING-PARAM-DEF></PARAMETERS>"
                    + "<REFERENCES><ECUC-REFERENCE-DEF><SHORT-NAME>DemoPeer</SHORT-NAME><LOWER-MULTIPLICITY>0</LOWER-MULTIPLICITY><UPPER-MULTIPLICITY>2</UPPER-MULTIPLICITY>"
                    + "<DESTINATION-REF DEST=\"ECUC-PARAM-CONF-CONTAINER-DEF\">/Outer/Demo/Demo/DemoGeneral</DESTINATION-REF></ECUC-REFERENCE-DEF></REFERENCES>");
            // The Replace chain above first turns CRLF into LF so that its LF-based patterns
            // match, then wraps the package in Outer, which is why the module path here starts
            // with /Outer.
            var options = DemoGeneration.Options(false, "/Outer/Demo/Demo");
            Directory.CreateDirectory(options.OutputDir);
            // The edited definition is written inside the output directory, which was created
            // first so the write cannot fail.
            options.DefinitionFile = Path.Combine(options.OutputDir, "Nested_bswmd.arxml");
            File.WriteAllText(options.DefinitionFile, arxml);
            Generator.Generate(options);

            // All generated .cs files are joined, since the file name depends on the nested
            // namespace.
            var source = string.Concat(Directory.GetFiles(options.OutputDir, "*.cs").Select(File.ReadAllText));
            // The reference has an upper multiplicity of 2, so it becomes an array of the
            // referenced container's interface.
            Assert.Contains("IDemoGeneral[] Elements", source);
            // The default C:\temp is emitted as a C# string literal with its backslash doubled.
            Assert.Contains("[ParameterDefaultValue(\"C:\\\\temp\")]", source);
        }

        [Fact]
        public void Generate_UnknownModule_ListsTheModulesOfTheFile()
        {
            // A near-miss path raises ModuleNotFoundException, which carries both the requested
            // path and the modules the file defines.
            var e = Assert.Throws<ModuleNotFoundException>(() => Generator.Generate(DemoGeneration.Options(false, "/Demo/Dem")));
            Assert.Equal("/Demo/Dem", e.ModuleDefinition);
            Assert.Contains("/Demo/Demo", e.DefinedModules);
        }

        [Fact]
        public void Generate_MissingFileOrModuleName_Throws()
        {
            var options = DemoGeneration.Options(false);
            options.DefinitionFile = options.DefinitionFile + ".missing";
            // This FileNotFoundException is the torneTec exception type brought in by the using
            // alias, not System.IO's.
            Assert.Throws<FileNotFoundException>(() => Generator.Generate(options));
            // An empty module path is refused with InvalidArgumentException.
            Assert.Throws<InvalidArgumentException>(() => Generator.Generate(DemoGeneration.Options(false, "")));
        }
    }
}
