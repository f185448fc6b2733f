/*
 * Checks the module catalogs, which map definition references or interfaces to module classes. The
 * assembly catalog prefers a Current class; the version-specific catalogs are limited to one
 * revision or to the latest, and a custom catalog covers the interfaces it is given. ModuleType's
 * pairing rule is also tested. AllRevisionsTests opens every module of each revision through its
 * catalog and requires every top container to exist.
 */
using System;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using Xunit;
using Cur = torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using R34 = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Tests.P001
{
    public class ModuleCatalogTests
    {
        [Fact]
        public void AssemblyCatalogPrefersCurrentAndFallsBackToNewestRevision()
        {
            var catalog = AssemblyModuleCatalog.Create();

            // Adc has a class in the Current namespace, so that class is chosen over the revision
            // classes.
            Assert.Equal("torneTec.Common.ViVaModuleClasses.Classes.Current", catalog.Instantiate("/torneTec_Sim/Adc").GetType().Namespace);
            // CanIf has no Current class: the highest revision wins.
            Assert.EndsWith("Revision_3_4_0", catalog.Instantiate("/torneTec_Sim/canif").GetType().Namespace);
        }

        [Fact]
        public void VersionSpecificCatalogCreatesTheModuleOfThatRevision()
        {
            var manager = new ModuleManager();
            // When a manager is passed, the catalog registers each module it creates with it;
            // Single requires exactly one registration.
            var module = VersionSpecificModuleCatalog.CreateForSpecificVersion(new Version(3, 4), manager).Instantiate("/torneTec_Sim/Adc");

            Assert.Equal("torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.Adc", module.GetType().FullName);
            Assert.Equal(typeof(R34.IAdc), module.ImplementedInterface);
            Assert.Same(module, manager.Modules.Single());
            // The property names are compared in this exact order, so reordering them fails the
            // test.
            Assert.Equal(new[] { "AdcConfigSet", "AdcGeneral", "AdcPublishedInformation" }, module.GetPropertyInformation().Select(p => p.Name));
        }

        [Fact]
        public void LatestCatalogCreatesModulesByInterface()
        {
            var catalog = VersionSpecificModuleCatalog.Latest();

            // The generic check goes by interface type, so the latest catalog accepts Cur.IApu but
            // not R34.IApu, even though both describe Apu.
            Assert.True(catalog.IsModuleSupported<Cur.IApu>());
            Assert.False(catalog.IsModuleSupported<R34.IApu>());
            Assert.Equal("/torneTec_Sim/Apu", catalog.Instantiate<Cur.IApu>().DefinitionReference);
        }

        [Theory]
        [InlineData("3.1"), InlineData("3.2"), InlineData("3.3"), InlineData("3.4")]
        public void RfmRefinesNoAutosarModule(string revision)
        {
            // Each revision runs as its own case, and every one must report no refined module
            // definition.
            var rfm = VersionSpecificModuleCatalog.CreateForSpecificVersion(new Version(revision)).Instantiate("/torneTec_Sim/Rfm");

            Assert.Equal("", rfm.RefinedModuleDefinition);
        }

        [Fact]
        public void UnknownRevisionHasNoModules()
        {
            // Version 9.9 matches no module classes: IsModuleSupported is false and Instantiate
            // throws InvalidOperationException instead of returning null.
            var catalog = VersionSpecificModuleCatalog.CreateForSpecificVersion(new Version(9, 9));

            Assert.False(catalog.IsModuleSupported("/torneTec_Sim/Adc"));
            Assert.Throws<InvalidOperationException>(() => catalog.Instantiate("/torneTec_Sim/Adc"));
        }

        [Fact]
        public void CustomCatalogResolvesTheGivenInterfaces()
        {
            // typeof(string) is accepted in the list without failing. Only the given interface
            // resolves, so Cur.IAdc stays unsupported.
            var catalog = CustomModuleCatalog.FromInterfaces(new[] { typeof(R34.IAdc), typeof(string) });

            Assert.IsAssignableFrom<R34.IAdc>(catalog.Instantiate<R34.IAdc>());
            Assert.False(catalog.IsModuleSupported<Cur.IAdc>());
        }

        [Fact]
        public void ModuleTypeNeedsACommonDefinitionReference()
        {
            var adc = typeof(AssemblyModuleCatalog).Assembly.GetType("torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.Adc");
            var dio = typeof(AssemblyModuleCatalog).Assembly.GetType("torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.Dio");

            // An interface and a class whose definition references match give that shared
            // reference. A Dio class paired with the Adc interface fails with "common reference",
            // and a class in the interface slot fails with "not valid".
            Assert.Equal("/torneTec_Sim/Adc", new ModuleType(typeof(R34.IAdc), adc).DefinitionReference);
            Assert.Contains("common reference", Assert.Throws<ArgumentException>(() => new ModuleType(typeof(R34.IAdc), dio)).Message);
            Assert.Contains("not valid", Assert.Throws<ArgumentException>(() => new ModuleType(adc, adc)).Message);
        }
    }
}

namespace torneTec.Tests.P001
{
    public class AllRevisionsTests
    {
        [Theory]
        [InlineData("2.7"), InlineData("2.8"), InlineData("2.9"), InlineData("2.10"), InlineData("3.0")]
        [InlineData("3.1"), InlineData("3.2"), InlineData("3.3"), InlineData("3.4"), InlineData("latest")]
        public void EveryModuleOfARevisionOpensItsContainers(string revision)
        {
            // "latest" selects the Latest catalog and the Current namespace. Any other value maps
            // to a suffix, e.g. "2.10" gives "Revision_2_10_0", and Version parses it as major 2,
            // minor 10.
            var catalog = revision == "latest" ? VersionSpecificModuleCatalog.Latest() : VersionSpecificModuleCatalog.CreateForSpecificVersion(new Version(revision));
            // The roots are found by reflection: every Module subclass in that namespace, read for
            // its DefinitionRefAttribute text.
            var roots = typeof(AssemblyModuleCatalog).Assembly.GetTypes()
                .Where(t => typeof(Module).IsAssignableFrom(t) && t.Namespace.EndsWith(revision == "latest" ? "Current" : "Revision_" + revision.Replace('.', '_') + "_0"))
                .Select(t => ((DefinitionRefAttribute)Attribute.GetCustomAttribute(t, typeof(DefinitionRefAttribute))).Text).ToList();

            // This check keeps the loop from passing with nothing in it when the namespace pattern
            // matches no type.
            Assert.NotEmpty(roots);
            foreach (var definitionReference in roots)
            {
                var module = catalog.Instantiate(definitionReference);
                // Each listed property is read by name through reflection and must be non-null, so
                // instantiation has to create every top container.
                foreach (var info in module.GetPropertyInformation())
                    Assert.NotNull(module.GetType().GetProperty(info.Name).GetValue(module));
            }
        }
    }
}
