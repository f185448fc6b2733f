using System;
using System.IO;
using System.Linq;
using torneTec.Examples;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.Ecuc;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>A module conversion through the module converter part, in an ECU configuration of an open project.</summary>
    public class PerformConversionTests
    {
        [Fact]
        public void PerformConversion_TargetBecomesActive_SourceKeepsUnconvertedValuesMarked()
        {
            string examples = Path.GetDirectoryName(new Uri(typeof(ScriptCreator).Assembly.CodeBase).LocalPath);
            while (!File.Exists(examples + "/examples/005/Can_source.arxml")) { examples = Path.GetDirectoryName(examples); }
            examples += "/examples/005";
            string work = Path.Combine(Path.GetTempPath(), "p005perform", Guid.NewGuid().ToString("N"));
            Part005.StartServices(work);
            var source = Part005.FindModule(examples + "/Can_source.arxml", "/torneTec_Sim/Can");
            var target = Part005.FindModule(examples + "/Can_target.arxml", "/torneTec_Sim/Can");
            var script = new ScriptCreator(source, target, examples + "/Can_target.arxml", Path.Combine(work, "Can_conversion.py"), false).CreateConversionScript();

            var ecuConfiguration = Part005.PerformConversion(work, script, examples + "/Can_source.arxml", "/torneTec_Sim/Can", target,
                new[] { "CanGeneral/CanDevErrorDetect=true", "CanGeneral/CanTimeoutDuration=0.5" }, out var converted);

            var active = (EcucModuleConfigurationValues)ecuConfiguration.GetModuleConfigurationValues(false).Single();
            Assert.Same(converted, active);
            Assert.Equal("/EcucValues/Can", ((IReferrable)active).AUTOSARPathName);
            Assert.Equal("/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect", active.GetTypeFromSubtree<EcucContainerValue>().Single().ParameterValues.Elements.Cast<EcucDefinedObject>().Single().DefinitionReference);
            var inactive = (EcucModuleConfigurationValues)active.InactiveModuleConfigurations.Single();
            Assert.Equal("inactive_Can", inactive.ShortName);
            var kept = inactive.GetTypeFromSubtree<EcucContainerValue>().Single();
            Assert.Equal("/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration", kept.ParameterValues.Elements.Cast<EcucDefinedObject>().Single().DefinitionReference);
            Assert.Contains(((IReferrable)kept).AdminData.Value.Sdgs, g => g.Gid.Value == "PARTIALLY_CONVERTED");
        }
    }
}
