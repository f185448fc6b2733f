using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.AutosarImport;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.Libraries.Forms.Tree;
using Xunit;

namespace torneTec.Tests.P053
{
    public class AutosarImportTests
    {
        private const string Types =
            "<AUTOSAR xmlns=\"{0}\"><TOP-LEVEL-PACKAGES><AR-PACKAGE><SHORT-NAME>Types</SHORT-NAME><ELEMENTS>"
            + "<INTEGER-TYPE><SHORT-NAME>UInt8</SHORT-NAME><LOWER-LIMIT INTERVAL-TYPE=\"CLOSED\">0</LOWER-LIMIT><UPPER-LIMIT INTERVAL-TYPE=\"CLOSED\">255</UPPER-LIMIT></INTEGER-TYPE>"
            + "<INTEGER-TYPE><SHORT-NAME>Percent</SHORT-NAME><LOWER-LIMIT INTERVAL-TYPE=\"CLOSED\">0</LOWER-LIMIT><UPPER-LIMIT INTERVAL-TYPE=\"CLOSED\">100</UPPER-LIMIT></INTEGER-TYPE>"
            + "</ELEMENTS></AR-PACKAGE></TOP-LEVEL-PACKAGES></AUTOSAR>";

        private static string File(string content)
        {
            string path = Path.Combine(Path.GetTempPath(), "p053_" + Guid.NewGuid().ToString("N") + ".arxml");
            System.IO.File.WriteAllText(path, content);
            return path;
        }

        private static AutosarImportPlugin Plugin(out Project project, params string[] files)
        {
            project = new Project();
            project.Name = "P053";
            AutosarImportPlugin plugin = new AutosarImportPlugin();
            plugin.ProjectRoot = project;
            plugin.ImportTarget = project.ProjectLibrary as LibraryFolder;
            plugin.Interactive = false;
            plugin.ImportFileSelector.SelectedFiles = files;
            return plugin;
        }

        private static ArIntermediateResults Import(AutosarImportPlugin plugin, string file)
        {
            return plugin.Converter.Import(new[] { file }) as ArIntermediateResults;
        }

        [Fact]
        public void SelectImportFiles_WithoutDialogs_ReturnsTheGivenFiles()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project, "a.arxml", "b.arxml");

            Assert.Equal(new[] { "a.arxml", "b.arxml" }, plugin.ImportFileSelector.SelectImportFiles());
        }

        [Fact]
        public void Import_Autosar214IntegerTypes_GivesBaseTypeNodesAndDropsTrivialLimits()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project);

            ArIntermediateResults results = Import(plugin, File(string.Format(Types, "http://autosar.org/2.1.4")));

            ArResultNode package = Assert.Single(results.RootNode.Children);
            Assert.Equal("Types", package.Name);
            DataType uint8 = (DataType)package.Children.Single(n => n.Name == "UInt8").Entity;
            DataType percent = (DataType)package.Children.Single(n => n.Name == "Percent").Entity;
            Assert.Equal("BaseTypeNode", package.Children[0].GetType().Name);
            Assert.Equal(BaseTypeEnum.uint8, uint8.BaseType);
            Assert.False(uint8.MinValue.HasValue);
            Assert.Equal(0, percent.MinValue.Value.Value);
            Assert.Equal(100, percent.MaxValue.Value.Value);
        }

        [Fact]
        public void Import_Autosar214LinearCompuScaleWithLimits_ConvertsTheTypesLimits()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project);
            string file = File(string.Format(Types, "http://autosar.org/2.1.4").Replace("<SHORT-NAME>Percent</SHORT-NAME>",
                "<SHORT-NAME>Percent</SHORT-NAME><SW-DATA-DEF-PROPS><COMPU-METHOD-REF DEST=\"COMPU-METHOD\">/Types/Half</COMPU-METHOD-REF></SW-DATA-DEF-PROPS>")
                .Replace("</ELEMENTS>", "<COMPU-METHOD><SHORT-NAME>Half</SHORT-NAME><COMPU-INTERNAL-TO-PHYS><COMPU-SCALES><COMPU-SCALE>"
                + "<LOWER-LIMIT>0</LOWER-LIMIT><UPPER-LIMIT>100</UPPER-LIMIT><COMPU-RATIONAL-COEFFS><COMPU-NUMERATOR><V>0</V><V>0.5</V></COMPU-NUMERATOR>"
                + "</COMPU-RATIONAL-COEFFS></COMPU-SCALE></COMPU-SCALES></COMPU-INTERNAL-TO-PHYS></COMPU-METHOD></ELEMENTS>"));

            ArIntermediateResults results = Import(plugin, file);

            DataType percent = (DataType)results.RootNode.Children[0].Children.Single(n => n.Name == "Percent").Entity;
            Assert.Equal(50, percent.MaxValue.Value.Value);
        }

        [Fact]
        public void Import_MalformedFile_ReturnsNull()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project);

            Assert.Null(Import(plugin, File("<AUTOSAR xmlns=\"http://autosar.org/2.1.4\"><TOP-LEVEL-PACKAGES>")));
        }

        [Fact]
        public void Import_NamespaceWithoutSchema_FailsUnlessSchemaIsIgnored()
        {
            string file = File(string.Format(Types, "http://autosar.org/9.9"));
            Project project;
            AutosarImportPlugin plugin = Plugin(out project);
            Assert.Null(Import(plugin, file));

            plugin = Plugin(out project);
            plugin.ArFileSelector.IgnoreScheme = true;
            ArIntermediateResults results = Import(plugin, file);
            Assert.Equal(2, results.RootNode.Children[0].Children.Count);
        }

        [Fact]
        public void PreconfigureResults_PreselectAll_SelectsElementsForTheTargetFolder()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project);
            Import(plugin, File(string.Format(Types, "http://autosar.org/2.1.4")));

            plugin.PreselectAll = true;
            plugin.ResultViewer.PreconfigureResults();

            ArResultNode type = plugin.ArIntermediateResults.RootNode.Children[0].Children[0];
            Assert.True(type.ToggleSelection);
            Assert.Equal((project.ProjectLibrary as LibraryFolder).QualifiedName.ToString(), type.StringTarget);
        }

        [Fact]
        public void DoImport_WithoutDialogs_DistributesTypesIntoLibraryAndPackageGroup()
        {
            Project project;
            string file = File(string.Format(Types, "http://autosar.org/2.1.4"));
            AutosarImportPlugin plugin = Plugin(out project, file);
            plugin.PreselectAll = true;

            Assert.True(plugin.DoImport(null));

            LibraryFolder library = project.ProjectLibrary as LibraryFolder;
            Assert.Equal(new[] { "UInt8", "Percent" }, library.DataTypes.Select(t => t.Name).ToArray());
            Package package = Assert.Single(project.RootPackage.SubPackages);
            Assert.Equal("Types", package.Name);
            Assert.Equal(2, Assert.Single(package.Groups).PackageElements.Count);
        }

        [Fact]
        public void DoImport_NothingSelected_DistributesNothing()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project, File(string.Format(Types, "http://autosar.org/2.1.4")));

            Assert.True(plugin.DoImport(null));

            Assert.Empty((project.ProjectLibrary as LibraryFolder).DataTypes);
        }

        [Fact]
        public void Import_InterfaceWithARepeatedDataElementName_ReportsTheNameCollision()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project);
            string element = "<DATA-ELEMENT-PROTOTYPE><SHORT-NAME>Speed</SHORT-NAME><IS-QUEUED>false</IS-QUEUED></DATA-ELEMENT-PROTOTYPE>";
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Import(plugin, File("<AUTOSAR xmlns=\"http://autosar.org/2.1.4\"><TOP-LEVEL-PACKAGES><AR-PACKAGE><SHORT-NAME>Interfaces</SHORT-NAME><ELEMENTS>"
                    + "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>SpeedIf</SHORT-NAME><DATA-ELEMENTS>" + element + element
                    + "</DATA-ELEMENTS></SENDER-RECEIVER-INTERFACE></ELEMENTS></AR-PACKAGE></TOP-LEVEL-PACKAGES></AUTOSAR>"));
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("AutosarImport::1026: /Interfaces/SpeedIf, Speed", output.ToString());
        }

        /// <summary>Runs the examples program's interactive import of the file, unticking the node name; returns what it prints.</summary>
        private static string Interactive(string file, string name)
        {
            // The dialogs run in the examples program's own process, with a home folder of its own: Mono's
            // file dialog hangs when the folder it remembered from an earlier run (~/.mono/mwf_config) is gone.
            string home = Path.Combine(Path.GetTempPath(), "p053home_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            var psi = new System.Diagnostics.ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torneTec.Examples.exe"),
                "053 interactive \"" + file + "\" " + name)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            psi.EnvironmentVariables["HOME"] = home;
            using (var process = System.Diagnostics.Process.Start(psi))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Directory.Delete(home, true);
                Assert.True(process.ExitCode == 0, output);
                return output;
            }
        }

        [Fact]
        public void DoImport_Interactive_FileSelectionAndResultView_DistributeOnlyTickedElements()
        {
            string output = Interactive(File(string.Format(Types, "http://autosar.org/2.1.4")), "Percent");

            Assert.Contains("files of type AUTOSAR XML files (*.arxml;*.xml)", output);
            Assert.Contains("result view: Percent unticked", output);
            Assert.Contains("  data type UInt8 (uint8)", output);
            Assert.DoesNotContain("data type Percent", output);
        }

        [Theory]
        [InlineData("BrakeCtrlIb", "package Components, group {0}: 1 element(s)")]
        [InlineData("T28", "package Types, group {0}: 29 element(s)")]
        public void DoImport_Interactive_NodeUnderACollapsedRowOrBelowTheTreesBottom_IsUntickedAndLeftOut(string name, string group)
        {
            // The result view expands packages only: the internal behaviour lies under its collapsed
            // component; of the 33 rows, T28 lies below the tree's bottom.
            string file = File("<AUTOSAR xmlns=\"http://autosar.org/2.1.4\"><TOP-LEVEL-PACKAGES>"
                + "<AR-PACKAGE><SHORT-NAME>Components</SHORT-NAME><ELEMENTS><ATOMIC-SOFTWARE-COMPONENT-TYPE><SHORT-NAME>BrakeCtrl</SHORT-NAME></ATOMIC-SOFTWARE-COMPONENT-TYPE>"
                + "<INTERNAL-BEHAVIOR><SHORT-NAME>BrakeCtrlIb</SHORT-NAME><COMPONENT-REF DEST=\"ATOMIC-SOFTWARE-COMPONENT-TYPE\">/Components/BrakeCtrl</COMPONENT-REF></INTERNAL-BEHAVIOR>"
                + "</ELEMENTS></AR-PACKAGE><AR-PACKAGE><SHORT-NAME>Types</SHORT-NAME><ELEMENTS>"
                + string.Concat(Enumerable.Range(1, 30).Select(i => "<INTEGER-TYPE><SHORT-NAME>T" + i.ToString("00") + "</SHORT-NAME></INTEGER-TYPE>"))
                + "</ELEMENTS></AR-PACKAGE></TOP-LEVEL-PACKAGES></AUTOSAR>");

            string output = Interactive(file, name);

            Assert.Contains("result view: " + name + " unticked", output);
            Assert.Contains(string.Format(group, Path.GetFileName(file)), output);
            Assert.DoesNotContain("data type " + name + " ", output);
        }

        [Fact]
        public void ResultView_TakesItsCaptionsAndPlacesFromItsResources()
        {
            IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
            using (ArResultViewDialog view = new ArResultViewDialog(new AutosarImportPlugin()))
            {
                List<Control> controls = All(view).ToList();

                Assert.Equal("Element", ((TreeViewAdv)view.Controls["treeView"]).Columns[0].Header);
                Assert.All(controls.Where(c => c is ButtonBase || c is Label || c is GroupBox), c => Assert.NotEmpty(c.Text));
                Assert.Equal(controls.Count, controls.Select(c => new { c.Parent, c.Location }).Distinct().Count());
            }
        }

        [Fact]
        public void Example_TruncatedFile_ReportsTheFailedImport()
        {
            string types = string.Format(Types, "http://autosar.org/2.1.4");

            Assert.Equal(3, torneTec.Examples.Part053.Run(new[] { File(types.Substring(0, types.Length / 2)) }));
        }

        [Fact]
        public void CanImport_LibraryFolderAndProjectYes_DataTypeNo_NullThrows()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project);

            Assert.True(plugin.CanImport(project.ProjectLibrary as LibraryFolder, null));
            Assert.True(plugin.CanImport(project, null));
            Assert.False(plugin.CanImport(new DataType((torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize)null), null));
            Assert.Throws<ArgumentNullException>(() => plugin.CanImport(null, null));
        }
    }
}
