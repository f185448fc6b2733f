/*
 * Creates the compiled Demo wrapper by reflection over a fresh EcucModuleConfigurationValues and
 * checks what it writes into that model. NewDemo returns the configuration through an out
 * parameter so tests can inspect its containers directly. General reads the DemoGeneral property,
 * which creates the container with its defaults on first access. The tests cover defaults and
 * writes, caching one wrapper per container, boolean parsing, reference lookup and container path
 * checks.
 */
using System;
using System.Linq;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base;
using torneTec.SystemDesk.DomainModel.Ecuc;
using Xunit;

namespace torneTec.Tests.P003
{
    /// <summary>The compiled Demo wrappers over a module configuration of the stand-in model.</summary>
    public class RuntimeBaseTests
    {
        private static ModuleConfigBase NewDemo(out EcucModuleConfigurationValues configuration)
        {
            configuration = new EcucModuleConfigurationValues("Demo", "/Demo/Demo");
            // The wrapper type exists only in the generated assembly, so it is created with the
            // configuration as its constructor argument.
            return (ModuleConfigBase)Activator.CreateInstance(DemoGeneration.WrapperType("Demo"), configuration);
        }

        /// <summary>
        /// Read by reflection for the same reason; each access goes through the wrapper's own
        /// caching.
        /// </summary>
        private static SubContainer General(ModuleConfigBase demo) =>
            (SubContainer)demo.GetType().GetProperty("DemoGeneral").GetValue(demo);

        [Fact]
        public void Wrapper_CreatesContainerWithDefaultsAndWritesValues()
        {
            var general = General(NewDemo(out var configuration));
            var type = general.GetType();
            // Before any write, the container holds the defaults ON and false.
            Assert.Equal("ON", type.GetProperty("DemoModeString").GetValue(general));
            Assert.Equal(false, type.GetProperty("DemoDevErrorDetect").GetValue(general));

            type.GetProperty("DemoModeString").SetValue(general, "OFF");
            type.GetProperty("DemoDevErrorDetect").SetValue(general, true);

            var container = configuration.Containers.Elements.Single();
            Assert.Equal("DemoGeneral", container.ShortName);
            Assert.Equal("/Demo/Demo/DemoGeneral", container.DefinitionReference);
            Assert.Equal("OFF", container.ParameterValues.Elements.OfType<IEcucTextualParamValue>().Single().Value);
            // The boolean true is stored as the numerical value "1", next to the textual value
            // OFF.
            Assert.Equal("1", container.ParameterValues.Elements.OfType<IEcucNumericalParamValue>().Single().Value.MixedContent.ConcateToString());
        }

        [Fact]
        public void WrapperFactory_KeepsOneWrapperPerContainerUntilItIsDeleted()
        {
            var demo = NewDemo(out var configuration);
            var first = General(demo);
            // A second read returns the same wrapper object and adds no second container.
            Assert.Same(first, General(demo));
            Assert.Single(configuration.Containers.Elements);

            // After the container is deleted, the next read creates a new container and a new
            // wrapper, and WrapContainer on that container returns the cached one.
            first.GenericSubContainer.Delete();
            var second = General(demo);
            Assert.NotSame(first, second);
            Assert.Same(second, demo.WrapContainer(configuration.Containers.Elements.Single()));
        }

        [Fact]
        public void BooleanParameter_ReadsTextAndDigitsAndRejectsOtherText()
        {
            var general = General(NewDemo(out var configuration));
            var value = configuration.Containers.Elements.Single().ParameterValues.Elements.OfType<IEcucNumericalParamValue>().Single().Value.MixedContent;
            value.Clear();
            // The text TRUE is accepted as a boolean, while "yes" below is rejected with an
            // exception.
            value.AddStringContent("TRUE");
            Assert.True(general.GetBooleanParameter("/Demo/Demo/DemoGeneral/DemoDevErrorDetect"));
            value.Clear();
            value.AddStringContent("yes");
            Assert.ThrowsAny<Exception>(() => general.GetBooleanParameter("/Demo/Demo/DemoGeneral/DemoDevErrorDetect"));
        }

        [Fact]
        public void GetRefParameters_ListsInstanceReferencesBesidePlainReferences()
        {
            // Lookup by definition path picks only the instance reference from a list that also
            // holds a plain reference.
            var values = new EcucAbstractReferenceValues(null);
            values.AddNewEcucReferenceValue().SetDefinitionRefByPath("/Demo/Demo/DemoGeneral/DemoRef", "ECUC-REFERENCE-DEF");
            var iref = values.AddNewEcucInstanceReferenceValue();
            iref.SetDefinitionRefByPath("/Demo/Demo/DemoGeneral/DemoIref", "ECUC-INSTANCE-REFERENCE-DEF");
            Assert.Same(iref, SubContainer.GetRefParameters("/Demo/Demo/DemoGeneral/DemoIref", values).Single());
        }

        [Fact]
        public void ModuleConfig_SubContainerOutsideItsDefinitionThrows()
        {
            var demo = NewDemo(out _);
            // DemoGeneral has not been read yet, so no container exists and null comes back. A
            // path outside /Demo/Demo throws instead.
            Assert.Null(demo.GetSubContainer("/Demo/Demo/DemoGeneral"));
            Assert.ThrowsAny<Exception>(() => demo.GetSubContainer("/Other/Other/General"));
        }
    }
}
