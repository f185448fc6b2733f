using System;
using System.IO;
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.Core.Scripting;
using Xunit;

namespace torneTec.Tests.P148
{
    /// <summary>A conversion script is loaded as the ECU configuration component loads it: facade assembly required, base namespace star-imported, file run.</summary>
    public class PythonScriptingTests
    {
        private static PythonScript Load(string code)
        {
            var file = Path.Combine(Path.GetTempPath(), "p148_" + Guid.NewGuid().ToString("N") + ".py");
            File.WriteAllText(file, code);
            var service = new PythonExecutionService();
            var options = service.CreateExecutionOptions();
            options.RequiredAssemblies.Add(typeof(IAutomationBase).Assembly);
            var script = service.LoadPythonScript(file, options);
            script.ExecuteCommand("from " + typeof(ModuleConversionBase).Namespace + " import *");
            script.Execute();
            return script;
        }

        [Fact]
        public void ScriptClassDerivedFromBaseIsFoundAndCreated()
        {
            var script = Load(
                "class Conv(ModuleConversionBase):\n" +
                "    def __init__(self):\n" +
                "        ModuleConversionBase.__init__(self)\n" +
                "        self.SourceDefinitions.Add(FullyQualifiedModuleDefinition('/A/Can', 'AUTOSAR', '4.0.3', None))\n" +
                "    def Convert(self, input):\n" +
                "        return ModuleConversionResult(True)\n");

            var names = script.GetTypeNames<ModuleConversionBase>();

            Assert.Equal(new[] { "Conv" }, names);
            var instance = script.CreateInstance<ModuleConversionBase>("Conv");
            Assert.Equal(new FullyQualifiedModuleDefinition("/A/Can", "AUTOSAR", "4.0.3", "other.arxml"), Assert.Single(instance.SourceDefinitions));
            Assert.True(instance.Convert(null).Success);
        }

        [Fact]
        public void ScriptErrorIsFormattedWithPythonsMessage()
        {
            var script = Load(
                "class Conv(ModuleConversionBase):\n" +
                "    def Convert(self, input):\n" +
                "        raise ValueError('no such container')\n");
            var instance = script.CreateInstance<ModuleConversionBase>("Conv");

            var error = Assert.ThrowsAny<Exception>(() => instance.Convert(null));

            Assert.Contains("no such container", script.FormatException(error));
        }
    }
}
