using System;
using System.IO;
using System.Linq;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServices;
using torneTec.Common.VariableServices.VariablesManagement;
using torneTec.Common.VariableServicesInterfaces;
using Xunit;

namespace torneTec.Tests.P021
{
    public class VariableServicesTests
    {
        private static string TrcFile(params string[] names)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".trc");
            File.WriteAllText(path, "group \"G\"\n{\n" + string.Concat(names.Select(n => $"  {n}\n  {{\n    type: flt(64,IEEE)\n    internal: \"{n}\"\n  }}\n")) + "}\n");
            return path;
        }

        private static IVDVariable Variable(string name = "v") => new VariableClass(new VariableDescriptionClass(), name);

        [Fact]
        public void Import_PutsDescriptionIntoDatabase_PreviewDoesNot()
        {
            var management = new VsVariablesManagement();
            string file = TrcFile("a", "b");
            int before = management.GetVariableDescriptionsForPlatformId(null).Count;

            IVsVariableDescriptions preview = management.VariableDescriptions.Preview(file, null);
            Assert.Equal(before, management.GetVariableDescriptionsForPlatformId(null).Count);

            IVsVariableDescriptions imported = management.VariableDescriptions.Import(file, null);
            Assert.Equal(before + 1, management.GetVariableDescriptionsForPlatformId(null).Count);
            Assert.Equal(2, imported.Item(0).VariableDescription.Variables.Count);
            Assert.Equal(1, preview.Count);
            imported.Item(0).Delete();
        }

        [Fact]
        public void Preview_LeavesTheManagedCollectionUnchanged()
        {
            var management = new VsVariablesManagement();
            int before = management.VariableDescriptions.Count;

            management.VariableDescriptions.Preview(TrcFile("a"), null);

            Assert.Equal(before, management.VariableDescriptions.Count);
        }

        [Fact]
        public void Export_WritesDescriptionThroughConverter()
        {
            var management = new VsVariablesManagement();
            IVsVariableDescription vd = management.VariableDescriptions.Import(TrcFile("x"), null).Item(0);
            string target = Path.ChangeExtension(Path.GetTempFileName(), ".trc");

            vd.Export(target);

            Assert.Contains("internal: \"x\"", File.ReadAllText(target));
            vd.Delete();
        }

        [Fact]
        public void ImportThenExport_KeepsTypesAndGroups()
        {
            string file = Path.ChangeExtension(Path.GetTempFileName(), ".trc"), target = Path.ChangeExtension(Path.GetTempFileName(), ".trc");
            File.WriteAllText(file, P016.VDConverterManagerTests.TypedTrc);
            IVsVariableDescription vd = new VsVariablesManagement().VariableDescriptions.Import(file, null).Item(0);

            vd.Export(target);

            Assert.Equal(File.ReadAllText(file).Replace(" ", ""), File.ReadAllText(target).Replace(" ", ""));
            vd.Delete();
        }

        [Fact]
        public void Delete_RemovesFromDatabase_ThenFurtherUseFails()
        {
            var management = new VsVariablesManagement();
            IVsVariableDescription vd = management.VariableDescriptions.Import(TrcFile("x"), null).Item(0);
            int count = management.GetVariableDescriptionsForPlatformId(null).Count;

            vd.Delete();

            Assert.Equal(count - 1, management.GetVariableDescriptionsForPlatformId(null).Count);
            Assert.Throws<InvalidOperationException>(() => vd.Reload());
        }

        [Fact]
        public void UseFlags_CombineAndReset_LeavingUsedVariables()
        {
            IVsVariableUseManager useManager = new VariableServicesManager().UseManager;
            IVDVariable v = Variable();
            uint set = 0, reset = 0;
            ((IVsVariableUseEvents)useManager).OnVariableUseFlagsChanged += (use, s, r) => { set = s; reset = r; };

            useManager.SetUse(v, VsVariableUseConstants.VS_VARIABLE_USE_INSTRUMENT);
            useManager.SetUse(v, VsVariableUseConstants.VS_VARIABLE_USE_MEASUREMENT);
            Assert.Equal(3u, useManager.GetUse(v));
            Assert.Equal(1u, set);

            useManager.ResetUse(v, VsVariableUseConstants.VS_VARIABLE_USE_MEASUREMENT);
            useManager.ResetUse(v, VsVariableUseConstants.VS_VARIABLE_USE_INSTRUMENT);
            Assert.Equal(2u, reset);
            Assert.Equal(0, useManager.UsedVariables.Count);
        }

        [Fact]
        public void UseFlags_OfReferenceCountForItsOrigin()
        {
            IVsVariableUseManager useManager = new VariableUseManager();
            IVDVariable origin = Variable();

            useManager.SetUse(new Reference(origin), VsVariableUseConstants.VS_VARIABLE_USE_PARAMETER);

            Assert.Equal(4u, useManager.GetUse(origin));
            Assert.Throws<ArgumentNullException>(() => useManager.GetUse(null));
        }

        private class Reference : VariableClass, IVDVariableReference
        {
            public Reference(IVDVariable origin) : base(origin.VariableDescription, origin.Name) { Origin = origin; }
            public IVDVariable Origin { get; }
        }

        [Fact]
        public void RasterService_DefaultMeasurementRaster_PrefersSampleRaster()
        {
            var vd = new VariableDescriptionClass();
            vd.RasterInfos.Add(new RasterInfoClass(1, VDRasterTypeConstants.VdRASTER_GLOBAL_BC, "global", vd));
            vd.RasterInfos.Add(new RasterInfoClass(2, VDRasterTypeConstants.VdRASTER_SAMPLE, "sample", vd));
            vd.RasterInfos.Add(new RasterInfoClass(3, VDRasterTypeConstants.VdRASTER_PARAMETER, "parameters", vd));
            var description = new VsVariableDescription(new VsVariableDescriptions()) { VariableDescription = vd };

            Assert.Equal("sample", description.RasterService.DefaultRasterForMeasurements.Name);
            Assert.Equal("parameters", description.RasterService.DefaultRasterForParameters.Name);
        }
    }
}
