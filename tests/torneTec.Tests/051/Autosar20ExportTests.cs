using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.Examples;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.Autosar20Export;
using torneTec.SystemDesk.ImportExportBasics;
using Xunit;

namespace torneTec.Tests.P051
{
    [Collection("Pool component")]
    public class Autosar20ExportTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "p051_" + Guid.NewGuid().ToString("N") + ".arxml");

        public void Dispose()
        {
            File.Delete(this.file);
        }

        private AutosarExportPlugin Plugin(Project project)
        {
            return new AutosarExportPlugin { Interactive = false, FileName = this.file, ProjectRoot = project };
        }

        [Fact]
        public void CanExportDataTypesButNotProjects()
        {
            Project project;
            DataType type = Part051.MakeModel("UInt8Type", "Types", out project);
            AutosarExportPlugin plugin = this.Plugin(project);

            Assert.True(plugin.CanExport(type));
            Assert.False(plugin.CanExport(project));
            Assert.False(plugin.CanExport(null));
        }

        [Fact]
        public void ExportDepthIsSetByScriptProperty()
        {
            AutosarExportPlugin plugin = new AutosarExportPlugin();

            plugin.AddAdvancedProperty("EXPORTDEPTH", "exportchildren");
            Assert.True(plugin.ExportChildElements);
            Assert.False(plugin.ExportMainElementOnly);

            plugin.AddAdvancedProperty("ExportDepth", "ElementOnly");
            Assert.True(plugin.ExportMainElementOnly);
            Assert.False(plugin.ExportChildElements);
        }

        [Fact]
        public void UnknownPropertyOrDepthIsRejected()
        {
            AutosarExportPlugin plugin = new AutosarExportPlugin();

            Assert.Throws<UnsupportedExportSettingException>(() => plugin.AddAdvancedProperty("COLOUR", "red"));
            Assert.Throws<UnsupportedExportSettingException>(() => plugin.AddAdvancedProperty("EXPORTDEPTH", "everything"));
        }

        [Fact]
        public void DataTypeIsWrittenIntoItsPackage()
        {
            Project project;
            DataType type = Part051.MakeModel("UInt8Type", "Types", out project);
            AutosarExportPlugin plugin = this.Plugin(project);
            plugin.AddAdvancedProperty("EXPORTDEPTH", "exportchildren");

            Assert.True(plugin.Export(type));

            string text = File.ReadAllText(this.file);
            Assert.Contains("<AR-PACKAGE>\r\n      <SHORT-NAME>Types</SHORT-NAME>".Replace("\r\n", Environment.NewLine), text);
            Assert.Contains("<SHORT-NAME>UInt8Type</SHORT-NAME>", text);
            Assert.Contains("<UPPER-LIMIT INTERVAL-TYPE=\"CLOSED\">255</UPPER-LIMIT>", text);
        }

        [Fact]
        public void DoubleTypeIsARealTypeWithDoubleEncoding()
        {
            Project project;
            DataType type = Part051.MakeModel("Speed", "Types", out project);
            type.BaseType = BaseTypeEnum.float64;
            type.MinValue = null;
            type.MaxValue = null;

            Assert.True(this.Plugin(project).Export(type));

            string text = File.ReadAllText(this.file);
            Assert.Contains("<REAL-TYPE>", text);
            Assert.Contains("<ENCODING>DOUBLE</ENCODING>", text);
        }

        [Fact]
        public void ConfigureDialogSetsTargetFileAndDepth()
        {
            Project project;
            DataType type = Part051.MakeModel("UInt8Type", "Types", out project);
            AutosarExportPlugin plugin = new AutosarExportPlugin { ProjectRoot = project };

            Assert.True(Part051.ExportInDialog(plugin, type, this.file, "elementonly"));

            Assert.True(plugin.ExportMainElementOnly);
            Assert.Contains("<SHORT-NAME>UInt8Type</SHORT-NAME>", File.ReadAllText(this.file));
        }

        [Fact]
        public void ConfigureDialogTakesItsCaptionsAndPlacesFromItsResources()
        {
            Project project;
            DataType type = Part051.MakeModel("UInt8Type", "Types", out project);
            List<Control> controls = null;
            IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

            Part002.WhenShown<Form>(dialog =>
            {
                controls = All(dialog).ToList();
                ((Button)dialog.CancelButton).PerformClick();
            }, () => new AutosarExportPlugin { ProjectRoot = project }.Export(type), f => f.Name == "ExportConfigurationDialog");

            Assert.Equal("Export with child objects", controls.Single(c => c.Name == "radExportWithChildObjects").Text);
            Assert.All(controls.Where(c => c is ButtonBase || c is Label || c is GroupBox), c => Assert.NotEmpty(c.Text));
            Assert.Equal(controls.Count, controls.Select(c => new { c.Parent, c.Location }).Distinct().Count());
        }

        [Fact]
        public void ConfigureDialogKeepsAnExistingFileUnlessOverwriteIsConfirmed()
        {
            Project project;
            DataType type = Part051.MakeModel("UInt8Type", "Types", out project);
            File.WriteAllText(this.file, "old");

            Assert.False(Part051.ExportInDialog(new AutosarExportPlugin { ProjectRoot = project }, type, this.file, "exportchildren"));

            Assert.Equal("old", File.ReadAllText(this.file));
        }

        [Fact]
        public void NameCollisionInAGroupStopsTheExport()
        {
            Project project;
            DataType first = Part051.MakeModel("Speed", "Types", out project);
            PackageGroup group = first.PackageGroupReferenceTarget;
            group.AddElementToPackageGroup(new DataType("Speed", BaseTypeEnum.uint16));

            Assert.False(this.Plugin(project).Export(group));
            Assert.False(File.Exists(this.file));
        }

        [Fact]
        public void ArraysOfTheSameNameInTwoPackagesGoIntoOneFile()
        {
            Project project;
            DataType first = Part051.MakeModel("Speed", "Front", out project);
            Package rear = new Package { Name = "Rear" };
            project.RootPackage.SubPackages.Add(rear);
            PackageGroup group = new PackageGroup { Name = "RearGroup", GroupOwner = rear };
            DataType second = new DataType("Speed", BaseTypeEnum.uint8);
            group.AddElementToPackageGroup(second);
            foreach (DataType type in new[] { first, second })
            {
                type.MaxValue = new Limit(100, true);
                type.ArrayWidth = 4;
                type.PackageGroupReferenceTarget.ARFile = new Uri("Speeds.arxml", UriKind.Relative);
            }

            Assert.True(this.Plugin(project).ExportGroups(new[] { first.PackageGroupReferenceTarget, second.PackageGroupReferenceTarget }));

            Assert.Equal(2, File.ReadAllText(this.file).Split(new[] { "<SHORT-NAME>AuxU8_Speed</SHORT-NAME>" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void FileInAMissingFolderIsReportedAndFailsTheExport()
        {
            Project project;
            DataType type = Part051.MakeModel("UInt8Type", "Types", out project);
            AutosarExportPlugin plugin = this.Plugin(project);
            plugin.FileName = Path.Combine(Path.GetTempPath(), "p051_" + Guid.NewGuid().ToString("N"), "out.arxml");
            plugin.RootMessage = MessageForwarder.Submit(new RawMessage());

            Assert.False(plugin.Export(type));

            Assert.Equal(1011, Assert.Single(plugin.RootMessage.Children).Data.MessageCode.Code);
        }
    }
}
