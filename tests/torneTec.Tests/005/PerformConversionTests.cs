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
    /// <summary>
    /// A module conversion through the module converter part, in an ECU configuration of an open project. It runs in
    /// an application domain of its own: the part loads only where the WPF stand-in answered before anything (another
    /// test's scan of module classes) tried to load it.
    /// </summary>
    public class PerformConversionTests
    {
        [Fact]
        public void PerformConversion_TargetBecomesActive_SourceKeepsUnconvertedValuesMarked()
        {
            var domain = AppDomain.CreateDomain("p005perform", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(Convert);
                Assert.Equal(new[]
                {
                    "active /EcucValues/Can", "/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect",
                    "inactive inactive_Can", "/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration", "PARTIALLY_CONVERTED",
                }, (string[])domain.GetData("result"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void Convert()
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
            var inactive = (EcucModuleConfigurationValues)active.InactiveModuleConfigurations.Single();
            var kept = inactive.GetTypeFromSubtree<EcucContainerValue>().Single();
            AppDomain.CurrentDomain.SetData("result", new[]
            {
                (ReferenceEquals(converted, active) ? "active " : "other ") + ((IReferrable)active).AUTOSARPathName,
                active.GetTypeFromSubtree<EcucContainerValue>().Single().ParameterValues.Elements.Cast<EcucDefinedObject>().Single().DefinitionReference,
                "inactive " + inactive.ShortName,
                kept.ParameterValues.Elements.Cast<EcucDefinedObject>().Single().DefinitionReference,
                string.Join(",", ((IReferrable)kept).AdminData.Value.Sdgs.Select(g => g.Gid.Value)),
            });
        }
    }
}
