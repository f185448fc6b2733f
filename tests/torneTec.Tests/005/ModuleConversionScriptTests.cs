using System;
using System.IO;
using System.Linq;
using torneTec.Examples;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>Conversion scripts between two Can definitions (examples/005, and variants of them made here).</summary>
    public class ModuleConversionScriptTests
    {
        private static readonly string Examples = FindExamples();
        private static readonly string Work = Path.Combine(Path.GetTempPath(), "p005", Guid.NewGuid().ToString("N"));

        static string FindExamples()
        {
            string d = Path.GetDirectoryName(new Uri(typeof(ScriptCreator).Assembly.CodeBase).LocalPath);
            while (!File.Exists(d + "/examples/005/Can_source.arxml")) { d = Path.GetDirectoryName(d) ?? throw new DirectoryNotFoundException("examples/005"); }
            return d + "/examples/005";
        }

        private static string Generate(string sourceFile, string targetFile)
        {
            Part005.StartServices(Work);
            var source = Part005.FindModule(sourceFile, "/torneTec_Sim/Can");
            var target = Part005.FindModule(targetFile, "/torneTec_Sim/Can");
            var path = Path.Combine(Work, Guid.NewGuid().ToString("N") + ".py");
            return new ScriptCreator(source, target, targetFile, path, false).CreateConversionScript();
        }

        /// <summary>A variant of the target definition: its text with one replacement.</summary>
        private static string TargetVariant(string from, string to)
        {
            Directory.CreateDirectory(Work);
            var file = Path.Combine(Work, Guid.NewGuid().ToString("N") + ".arxml");
            File.WriteAllText(file, File.ReadAllText(Path.Combine(Examples, "Can_target.arxml")).Replace(from, to));
            return file;
        }

        [Fact]
        public void GenerateConversionFile_CopiesMatchingParameter_CommentsOutUnmatched_AndLoadsInIronPython()
        {
            var file = Generate(Path.Combine(Examples, "Can_source.arxml"), Path.Combine(Examples, "Can_target.arxml"));
            var script = File.ReadAllText(file);

            Assert.Contains("\n        TargetCanGeneral.CanDevErrorDetect = SourceCanGeneral.CanDevErrorDetect", script);
            Assert.Contains("#TargetCanGeneral._____ = SourceCanGeneral.CanTimeoutDuration", script);

            var python = IronPythonHandling.LoadConversionFile(file);
            var conversion = IronPythonHandling.GetConversionInstance(python, file);
            Assert.Equal("33.0.0", conversion.SourceDefinitions.Single().Revision);
            Assert.Equal("34.0.0", conversion.TargetDefinitions.Single().Revision);
            python.Shutdown();
        }

        [Fact]
        public void GenerateConversionFile_ParameterOfOtherType_IsCommentedOutWithBothTypes()
        {
            var target = TargetVariant("ECUC-BOOLEAN-PARAM-DEF", "ECUC-INTEGER-PARAM-DEF");
            var script = File.ReadAllText(Generate(Path.Combine(Examples, "Can_source.arxml"), target));

            Assert.Contains("#TargetCanGeneral.CanDevErrorDetect = SourceCanGeneral.CanDevErrorDetect", script);
            Assert.Contains("'ECUC-BOOLEAN-PARAM-DEF'", script);
            Assert.Contains("'ECUC-INTEGER-PARAM-DEF'", script);
        }

        [Fact]
        public void GenerateConversionFile_ContainerMissingInTarget_IsNotConverted()
        {
            var target = TargetVariant("<SHORT-NAME>CanGeneral</SHORT-NAME>", "<SHORT-NAME>CanGeneralSettings</SHORT-NAME>");
            var script = File.ReadAllText(Generate(Path.Combine(Examples, "Can_source.arxml"), target));

            // Each container gets a method with its whole conversion commented out: the source one
            // finds no target, the target one no source.
            Assert.Contains("        #SourceCanGeneral = SourceCan.CanGeneral\n        #TargetCanGeneral = TargetCan._____", script);
            Assert.Contains("        #SourceCanGeneralSettings = SourceCan._____\n        #TargetCanGeneralSettings = TargetCan.CanGeneralSettings", script);
            Assert.Contains("#TargetCanGeneral._____ = SourceCanGeneral.CanDevErrorDetect", script);
        }
    }
}
