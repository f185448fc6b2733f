/*
 * Generates Python conversion scripts between two Can module definitions, and checks both the
 * script text and how the script behaves when loaded in IronPython. Generate starts services on a
 * shared work folder, finds the source and target module definitions, and writes a script with
 * ScriptCreator. TargetVariant writes a copy of the target definition with one text replacement,
 * so a test can change a parameter's type, a container's name or add a parameter. The last test
 * runs the script on real module values and checks what was copied and which parameters were
 * reported through the event.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.Examples;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration;
using torneTec.SystemDesk.DomainModel.Ecuc;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>Conversion scripts between two Can definitions (examples/005, and variants of them made here).</summary>
    public class ModuleConversionScriptTests
    {
        /// <summary>
        /// Both fields are computed once when the class loads, so every test in the class shares
        /// one examples path and one work folder.
        /// </summary>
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
            // Services must be started before FindModule can read the definition files.
            Part005.StartServices(Work);
            var source = Part005.FindModule(sourceFile, "/torneTec_Sim/Can");
            var target = Part005.FindModule(targetFile, "/torneTec_Sim/Can");
            var path = Path.Combine(Work, Guid.NewGuid().ToString("N") + ".py");
            // CreateConversionScript returns the path of the script it wrote; every .py file gets
            // a fresh Guid name, so repeated calls never overwrite each other.
            return new ScriptCreator(source, target, targetFile, path, false).CreateConversionScript();
        }

        /// <summary>A variant of the target definition: its text with one replacement.</summary>
        private static string TargetVariant(string from, string to)
        {
            Directory.CreateDirectory(Work);
            var file = Path.Combine(Work, Guid.NewGuid().ToString("N") + ".arxml");
            // string.Replace changes every occurrence of from, not only the first.
            File.WriteAllText(file, File.ReadAllText(Path.Combine(Examples, "Can_target.arxml")).Replace(from, to));
            return file;
        }

        [Fact]
        public void GenerateConversionFile_CopiesMatchingParameter_CommentsOutUnmatched_AndLoadsInIronPython()
        {
            var file = Generate(Path.Combine(Examples, "Can_source.arxml"), Path.Combine(Examples, "Can_target.arxml"));
            var script = File.ReadAllText(file);

            // Eight spaces of indent put the copy line inside a method body. A parameter found in
            // both definitions is assigned directly.
            Assert.Contains("\n        TargetCanGeneral.CanDevErrorDetect = SourceCanGeneral.CanDevErrorDetect", script);
            // A source parameter with no target counterpart is commented out with "#" and uses
            // "_____" where the target name would go.
            Assert.Contains("#TargetCanGeneral._____ = SourceCanGeneral.CanTimeoutDuration", script);

            var python = IronPythonHandling.LoadConversionFile(file);
            var conversion = IronPythonHandling.GetConversionInstance(python, file);
            // The loaded conversion reports the revisions of its single source and target
            // definitions, 33.0.0 and 34.0.0, which shows the script loads and knows both sides.
            Assert.Equal("33.0.0", conversion.SourceDefinitions.Single().Revision);
            Assert.Equal("34.0.0", conversion.TargetDefinitions.Single().Revision);
            python.Shutdown();
        }

        [Fact]
        public void GenerateConversionFile_ParameterOfOtherType_IsCommentedOutWithBothTypes()
        {
            // Turning every boolean definition in the target into an integer one gives
            // CanDevErrorDetect different types on each side, so its line is commented out and
            // both type names appear quoted.
            var target = TargetVariant("ECUC-BOOLEAN-PARAM-DEF", "ECUC-INTEGER-PARAM-DEF");
            var script = File.ReadAllText(Generate(Path.Combine(Examples, "Can_source.arxml"), target));

            Assert.Contains("#TargetCanGeneral.CanDevErrorDetect = SourceCanGeneral.CanDevErrorDetect", script);
            Assert.Contains("'ECUC-BOOLEAN-PARAM-DEF'", script);
            Assert.Contains("'ECUC-INTEGER-PARAM-DEF'", script);
        }

        [Fact]
        public void GenerateConversionFile_ContainerMissingInTarget_IsNotConverted()
        {
            // Renaming the target container means CanGeneral has no match on either side, and the
            // renamed container has none either.
            var target = TargetVariant("<SHORT-NAME>CanGeneral</SHORT-NAME>", "<SHORT-NAME>CanGeneralSettings</SHORT-NAME>");
            var script = File.ReadAllText(Generate(Path.Combine(Examples, "Can_source.arxml"), target));

            // Each container gets a method with its whole conversion commented out: the source one
            // finds no target, the target one no source.
            Assert.Contains("        #SourceCanGeneral = SourceCan.CanGeneral\n        #TargetCanGeneral = TargetCan._____", script);
            Assert.Contains("        #SourceCanGeneralSettings = SourceCan._____\n        #TargetCanGeneralSettings = TargetCan.CanGeneralSettings", script);
            Assert.Contains("#TargetCanGeneral._____ = SourceCanGeneral.CanDevErrorDetect", script);
        }

        [Fact]
        public void GenerateConversionFile_MultilineDefaultWithQuoteAndBackslash_IsEscapedAndLoadsInIronPython()
        {
            // Optional in the source, mandatory in the target: the script writes the source default.
            const string param = "<ECUC-MULTILINE-STRING-PARAM-DEF><SHORT-NAME>CanNote</SHORT-NAME><LOWER-MULTIPLICITY>{0}</LOWER-MULTIPLICITY><UPPER-MULTIPLICITY>1</UPPER-MULTIPLICITY>"
                + "<DEFAULT-VALUE>say \"hi\"\nC:\\temp</DEFAULT-VALUE></ECUC-MULTILINE-STRING-PARAM-DEF></PARAMETERS>";
            // The same definition goes into both files, with lower multiplicity 0 in the source
            // and 1 in the target. The constant ends with the closing PARAMETERS tag it replaces,
            // so the new definition goes in just before that tag.
            var source = Path.Combine(Work, Guid.NewGuid().ToString("N") + ".arxml");
            Directory.CreateDirectory(Work);
            File.WriteAllText(source, File.ReadAllText(Path.Combine(Examples, "Can_source.arxml")).Replace("</PARAMETERS>", string.Format(param, 0)));
            var file = Generate(source, TargetVariant("</PARAMETERS>", string.Format(param, 1)));

            // The default value, say "hi", a newline, then C:\temp, must come out as a Python
            // string with each quote as \", the newline as \n and the backslash doubled.
            Assert.Contains("= \"say \\\"hi\\\"\\nC:\\\\temp\"", File.ReadAllText(file));
            // Loading the file proves the escaped literal parses as Python.
            IronPythonHandling.LoadConversionFile(file).Shutdown();
        }

        [Fact]
        public void PerformConversion_ScriptCopiesMatchingParameterIntoTarget_AndReportsIt()
        {
            var file = Generate(Path.Combine(Examples, "Can_source.arxml"), Path.Combine(Examples, "Can_target.arxml"));
            // Host services are started after Generate so that module values can be built for the
            // run.
            Part005.StartHostServices(Work, null);
            var source = Part005.ModuleValues("/EcucValues/Can", "/torneTec_Sim/Can", new[] { "CanGeneral/CanDevErrorDetect=true", "CanGeneral/CanTimeoutDuration=0.5" });
            var target = Part005.ModuleValues("/EcucValues/NewCan", "/torneTec_Sim/Can", new string[0]);
            // The empty target must refer to the target definition so the script can create its
            // containers and parameters.
            target.DefinitionRef.Set(Part005.FindModule(Path.Combine(Examples, "Can_target.arxml"), "/torneTec_Sim/Can"));
            var python = IronPythonHandling.LoadConversionFile(file);
            var conversion = IronPythonHandling.GetConversionInstance(python, file);
            var converted = new System.Collections.Generic.List<string>();
            // The handler records every parameter the conversion reports as converted.
            conversion.ConvertedParameterCalled += (sender, e) => converted.Add(e.ParameterDefinitionRef);

            var result = IronPythonHandling.RunConversionInstance(python, conversion, new ModuleConversionInput(source, target));
            python.Shutdown();

            Assert.True(result.Success);
            var general = target.GetTypeFromSubtree<EcucContainerValue>().Single();
            Assert.Equal("/torneTec_Sim/Can/CanGeneral", general.DefinitionReference);
            // Only CanDevErrorDetect reaches the target. CanTimeoutDuration had no counterpart, so
            // it is neither copied nor reported in converted.
            var parameter = (EcucNumericalParamValue)general.ParameterValues.Elements.Single();
            Assert.Equal("/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect", parameter.DefinitionReference);
            Assert.Equal("true", parameter.Value.MixedContent.ConcateToString());
            Assert.Equal(new[] { "/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect" }, converted);
        }
    }
}
