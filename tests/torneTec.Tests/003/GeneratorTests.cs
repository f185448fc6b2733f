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
            Assert.Contains("_names_ = \"\"\" ON OFF \"\"\".split()", python);
            Assert.False(File.Exists(Path.Combine(options.OutputDir, "AutomationFacade.config.xml")));
        }

        [Fact]
        public void Generate_CompilesSignedAssembliesAndAddsOneConfigEntry()
        {
            var dll = DemoGeneration.Compiled.Location;
            Assert.NotEmpty(AssemblyName.GetAssemblyName(dll).GetPublicKeyToken());
            var dir = Path.GetDirectoryName(dll);
            Assert.True(File.Exists(Path.Combine(dir, "torneTec.SystemDesk.Components.AutomationFacade.Bsw.Demo_Demo_1_2_0_2DFE22FE.ExportedTypes.dll")));

            var options = DemoGeneration.Options(true);
            options.OutputDir = options.ScriptingDir = dir;
            Generator.Generate(options); // again: the entry is updated, not added twice
            var config = new XmlDocument();
            config.Load(Path.Combine(dir, "AutomationFacade.config.xml"));
            var entries = config.SelectNodes("/Modules/Module[@Type='/Demo/Demo']/ParameterDefinition[@DocRevision='1.2.0']");
            Assert.Equal(1, entries.Count);
            Assert.Equal("torneTec.SystemDesk.Components.AutomationFacade.Bsw.Demo_Demo_1_2_0.Demo", entries[0]["Type"].InnerText);
        }

        [Fact]
        public void Generate_UnknownModule_ListsTheModulesOfTheFile()
        {
            var e = Assert.Throws<ModuleNotFoundException>(() => Generator.Generate(DemoGeneration.Options(false, "/Demo/Dem")));
            Assert.Equal("/Demo/Dem", e.ModuleDefinition);
            Assert.Contains("/Demo/Demo", e.DefinedModules);
        }

        [Fact]
        public void Generate_MissingFileOrModuleName_Throws()
        {
            var options = DemoGeneration.Options(false);
            options.DefinitionFile = options.DefinitionFile + ".missing";
            Assert.Throws<FileNotFoundException>(() => Generator.Generate(options));
            Assert.Throws<InvalidArgumentException>(() => Generator.Generate(DemoGeneration.Options(false, "")));
        }
    }
}
