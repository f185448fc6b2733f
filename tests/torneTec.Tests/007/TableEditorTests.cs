using System.IO;
using System.Linq;
using torneTec.ValueStoreKernelLib3;
using torneTec.Visualization.Instruments.TableEditor;
using torneTec.Visualization.Layouter;
using Xunit;

namespace torneTec.Tests.P007
{
    /// <summary>
    /// The table editor as the layout host runs it: an instrument created on a layout, its first
    /// page's data container importing, editing and exporting values (CSV and MAT files).
    /// </summary>
    public class TableEditorTests
    {
        private static string Temp(string name, string content = null)
        {
            string path = Path.Combine(Path.GetTempPath(), "p007_" + System.Guid.NewGuid().ToString("N") + "_" + name);
            if (content != null)
            {
                File.WriteAllText(path, content);
            }
            return path;
        }

        private static DataContainer NewPage()
        {
            var instrument = new Layout().Create<TableEditorInstrument>();
            return instrument.SelectedPage.DataContainer;
        }

        [Fact]
        public void Lifecycle_NewInstrumentHasOnePage()
        {
            var instrument = new Layout().Create<TableEditorInstrument>();
            Assert.Single(instrument.Pages);
            Assert.NotNull(instrument.SelectedPage.DataContainer);
        }

        [Fact]
        public void Lifecycle_ReloadedLayoutReconnectsItsVariable()
        {
            var layout = new Layout();
            Variable map = layout.VariableAccess.Add(new Variable("Model/Map", torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.VaMap, new double[] { 1, 2, 3, 4, 5, 6 }, 3, 2));
            layout.Create<TableEditorInstrument>().ConnectionObject.ConnectWithVariables(new torneTec.Common.VariableAccessLib.VaVariableInfos { map });
            var stream = new MemoryStream();
            layout.Save(stream);
            stream.Position = 0;
            var loaded = new Layout();
            loaded.VariableAccess.Add(map);
            loaded.Load(stream);
            var copy = loaded.InstrumentsOf<TableEditorInstrument>().Single();
            Assert.Single(copy.Pages);
            Assert.True(copy.SelectedPage.DataContainer.FunctionValues.IsConnected);
            Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, copy.SelectedPage.DataContainer.FunctionValues.Value.Cast<double>().OrderBy(v => v));
        }

        [Fact]
        public void Lifecycle_ReloadWithoutTheVariable_StaysUnconnected()
        {
            var layout = new Layout();
            Variable curve = layout.VariableAccess.Add(new Variable("Model/Curve", torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.VaCurve, new double[] { 1, 2 }, 2));
            layout.Create<TableEditorInstrument>().ConnectionObject.ConnectWithVariables(new torneTec.Common.VariableAccessLib.VaVariableInfos { curve });
            var stream = new MemoryStream();
            layout.Save(stream);
            stream.Position = 0;
            var loaded = new Layout();
            loaded.Load(stream);
            Assert.False(loaded.InstrumentsOf<TableEditorInstrument>().Single().SelectedPage.DataContainer.FunctionValues.IsConnected);
        }

        [Fact]
        public void ConnectMap_ShowsAndWritesTheVariablesValues()
        {
            var layout = new Layout();
            Variable map = layout.VariableAccess.Add(new Variable("Model/Map", torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.VaMap, new double[] { 1, 2, 3, 4, 5, 6 }, 3, 2));
            var instrument = layout.Create<TableEditorInstrument>();
            instrument.ConnectionObject.ConnectWithVariables(new torneTec.Common.VariableAccessLib.VaVariableInfos { map });
            DataContainer data = instrument.SelectedPage.DataContainer;
            Assert.True(data.FunctionValues.IsConnected);
            Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, data.FunctionValues.Value.Cast<double>().OrderBy(v => v));
            data.FunctionValues.SelectAll();
            data.FunctionValues.SetSelectedValues(10, torneTec.Common.Automation.Enums.WriteMode.Add);
            Assert.Equal(new double[] { 11, 12, 13, 14, 15, 16 }, torneTec.Examples.Part007.VariableValues(map));
        }

        [Fact]
        public void VariableCopy_OfAConnectedMap_HandsOverItsVariable()
        {
            var layout = new Layout();
            Variable map = layout.VariableAccess.Add(new Variable("Model/Map", torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.VaMap, new double[] { 1, 2, 3, 4, 5, 6 }, 3, 2));
            var instrument = layout.Create<TableEditorInstrument>();
            instrument.ConnectionObject.ConnectWithVariables(new torneTec.Common.VariableAccessLib.VaVariableInfos { map });
            var copy = new TableEditorVariableCopyCommand(instrument.SelectedPage.DataContainer.FunctionValues);
            var infos = (torneTec.Common.VariableAccessLib.IVaVariableInfos)typeof(TableEditorVariableCopyCommand)
                .GetProperty("ConnectedVariableInfos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(copy);
            Assert.NotNull(infos);
            Assert.Equal(1, infos.Count);
        }

        [Fact]
        public void Graph2D_ImportDrawsOneCurvePerRow()
        {
            var instrument = new Layout().Create<TableEditorInstrument>();
            instrument.SelectedPage.DataContainer.ImportValues(Temp("map.csv", "0,10,20,30\n1,11,12,13\n2,21,22,23"), calledViaAutomation: true);
            var curves = instrument.PageManager.ChartInstance2D.Curves;
            Assert.Equal(2, curves.Count);
            Assert.Equal(new double[] { 11, 12, 13 }, curves[0].Points.Select(p => p.YValue));
        }

        [Fact]
        public void Automation_ReadsTheFunctionValuesAndAddsToTheVariable()
        {
            var layout = new Layout();
            Variable map = layout.VariableAccess.Add(new Variable("Model/Map", torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.VaMap, new double[] { 1, 2, 3, 4, 5, 6 }, 3, 2));
            var instrument = layout.Create<TableEditorInstrument>();
            instrument.ConnectionObject.ConnectWithVariables(new torneTec.Common.VariableAccessLib.VaVariableInfos { map });
            var page = (torneTec.Visualization.Automation.IViTableEditorInstrument)((torneTec.Visualization.Automation.IViTableEditorArrayInstrument)(object)instrument).ActiveSubInstrument;
            Assert.Equal(new object[,] { { 1.0, 4.0 }, { 2.0, 5.0 }, { 3.0, 6.0 } }, page.FunctionValues);

            page.ValueAdjustment.Add(0.5);

            Assert.Equal(new[] { 1.5, 2.5, 3.5, 4.5, 5.5, 6.5 }, torneTec.Examples.Part007.VariableValues(map));
        }

        [Fact]
        public void Automation_SetFunctionValuesWritesAConnectedMap()
        {
            var layout = new Layout();
            Variable map = layout.VariableAccess.Add(new Variable("Model/Map", torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.VaMap, new double[] { 1, 2, 3, 4, 5, 6 }, 3, 2));
            var instrument = layout.Create<TableEditorInstrument>();
            instrument.ConnectionObject.ConnectWithVariables(new torneTec.Common.VariableAccessLib.VaVariableInfos { map });
            var page = (torneTec.Visualization.Automation.IViTableEditorInstrument)((torneTec.Visualization.Automation.IViTableEditorArrayInstrument)(object)instrument).ActiveSubInstrument;

            page.SetFunctionValues(new object[,] { { 10.0, 40.0 }, { 20.0, 50.0 }, { 30.0, 60.0 } });

            Assert.Equal(ConnectionMode.Map, instrument.SelectedPage.DataContainer.ConnectionMode);
            Assert.Equal(new double[] { 10, 20, 30, 40, 50, 60 }, torneTec.Examples.Part007.VariableValues(map));
        }

        [Fact]
        public void PropertyGridWindow_ShowsTheTableEditorRows_AndItsWriteModeRowSetsReadOnly()
        {
            var instrument = new Layout().Create<TableEditorInstrument>();

            var rows = torneTec.Examples.Part007.EditInPropertyGrid(instrument, "SelectedPageProperties", "WriteMode", WriteModeTableEditor.ReadOnly);

            Assert.Equal(new[] { "TABLEEDITOR_ACTIVETABLEEDITOR / SelectedPageProperties", "TABLEEDITOR_ACTIVEVARIABLES / TABLEEDITOR_VARIABLES_DISPLAYNAME", "TABLEEDITOR_TABPAGES / TableEditorProperties" },
                rows.Take(3).Select(row => row.Substring(0, row.IndexOf(':'))));
            Assert.Equal("PAGE_WRITEMODE_DISPLAYNAME = ReadOnly", rows.Last());
            Assert.True(instrument.SelectedPage.DataContainer.FunctionValues.ReadOnly);
        }

        [Fact]
        public void ImportCsv_MapGivesAxesAndValues()
        {
            DataContainer data = NewPage();
            data.ImportValues(Temp("map.csv", "0,10,20,30\n1,11,12,13\n2,21,22,23"), calledViaAutomation: true);
            Assert.Equal(new double[] { 10, 20, 30 }, data.XAxis.Value);
            Assert.Equal(new double[] { 1, 2 }, data.YAxis.Value);
            Assert.Equal(new double[] { 11, 21, 12, 22, 13, 23 }, data.FunctionValues.Value.Cast<double>());
        }

        [Fact]
        public void EditValues_AddToSelectionAndExportCsv()
        {
            DataContainer data = NewPage();
            data.ImportValues(Temp("map.csv", "0,10,20\n1,11,12"), calledViaAutomation: true);
            data.FunctionValues.SelectAll();
            data.FunctionValues.SetSelectedValues(0.5, torneTec.Common.Automation.Enums.WriteMode.Add);
            string output = Temp("out.csv");
            data.ExportValues(output);
            string[] lines = File.ReadAllLines(output);
            Assert.Equal("1,11.5,12.5", lines[1]);
            Assert.EndsWith("20", lines[0]);
        }

        [Fact]
        public void EditValues_IncrementSmallAddsTheStepToTheSelection()
        {
            DataContainer data = NewPage();
            data.ImportValues(Temp("map.csv", "0,10,20\n1,11,12"), calledViaAutomation: true);
            data.FunctionValues.SelectAll();
            data.FunctionValues.IncrementSmall();
            Assert.Equal(new double[] { 12, 13 }, data.FunctionValues.Value.Cast<double>());
        }

        [Fact]
        public void EditValues_CopyRowAndPasteItOverTheNextRow()
        {
            var instrument = new Layout().Create<TableEditorInstrument>();
            DataContainer data = instrument.SelectedPage.DataContainer;
            data.ImportValues(Temp("map.csv", "0,10,20\n1,11,12\n2,21,22"), calledViaAutomation: true);
            data.FunctionValues.Selection.Set(0, 0, 1, 0);
            Assert.True(torneTec.Examples.Part007.Command(instrument, "Visualization.TableEditor.CopySelectedCells"));
            Assert.Equal("11\r\n12", torneTec.Examples.Part007.ClipboardText);
            data.FunctionValues.Selection.Set(0, 1);
            torneTec.Examples.Part007.Command(instrument, "Visualization.TableEditor.Paste");
            Assert.Equal(new double[] { 11, 11, 12, 12 }, data.FunctionValues.Value.Cast<double>());
        }

        [Fact]
        public void EditValues_WholeTablePastedIntoAnUnconnectedEditor_TakesTheValuesNotTheAxes()
        {
            var layout = new Layout();
            var source = layout.Create<TableEditorInstrument>();
            var target = layout.Create<TableEditorInstrument>();
            source.SelectedPage.DataContainer.ImportValues(Temp("map.csv", "0,10,20\n1,11,12\n2,21,22"), calledViaAutomation: true);
            target.SelectedPage.DataContainer.ImportValues(Temp("map.csv", "0,3,4\n5,0,0\n6,0,0"), calledViaAutomation: true);
            foreach (DataContainer data in new[] { source.SelectedPage.DataContainer, target.SelectedPage.DataContainer })
            {
                data.XAxis.Selection.Set(0);
                data.YAxis.Selection.Set(0);
                data.FunctionValues.Selection.Set(0, 0);
                data.SelectAll();
            }
            torneTec.Examples.Part007.Command(source, "Visualization.TableEditor.CopySelectedCells");
            torneTec.Examples.Part007.Command(target, "Visualization.TableEditor.Paste");
            DataContainer pasted = target.SelectedPage.DataContainer;
            Assert.Equal(new double[] { 11, 21, 12, 22 }, pasted.FunctionValues.Value.Cast<double>());
            // An unconnected editor's axes are its own default axes, which a paste leaves.
            Assert.Equal(new double[] { 3, 4 }, pasted.XAxis.Value);
        }

        [Fact]
        public void EditValues_PasteInReadOnlyWriteMode_LeavesTheValues()
        {
            var instrument = new Layout().Create<TableEditorInstrument>();
            DataContainer data = instrument.SelectedPage.DataContainer;
            data.ImportValues(Temp("map.csv", "0,10,20\n1,11,12"), calledViaAutomation: true);
            System.ComponentModel.TypeDescriptor.GetProperties(data.Page.PropertyGridObject)["WriteMode"].SetValue(data.Page.PropertyGridObject, WriteModeTableEditor.ReadOnly);
            torneTec.Examples.Part007.ClipboardText = "5\t6";
            data.FunctionValues.Selection.Set(0, 0);
            torneTec.Examples.Part007.Command(instrument, "Visualization.TableEditor.Paste");
            Assert.Equal(new double[] { 11, 12 }, data.FunctionValues.Value.Cast<double>());
        }

        [Fact]
        public void EditValues_ValueTypedIntoTheGridGoesToTheSelectedAxisPoint()
        {
            var instrument = new Layout().Create<TableEditorInstrument>();
            DataContainer data = instrument.SelectedPage.DataContainer;
            data.ImportValues(Temp("map.csv", "0,10,20,30\n1,11,12,13"), calledViaAutomation: true);
            data.FunctionValues.Selection.Clear();
            data.XAxis.Selection.Set(1);
            torneTec.Examples.Part007.TypeIntoCell(instrument, 2, 0, "25");
            Assert.Equal(new double[] { 10, 25, 30 }, data.XAxis.Value);
            Assert.Equal(new double[] { 11, 12, 13 }, data.FunctionValues.Value.Cast<double>());
        }

        [Fact]
        public void PropertyGrid_PageWriteModeReachesTheVariableManagers()
        {
            DataContainer data = NewPage();
            object grid = data.Page.PropertyGridObject;
            var writeMode = System.ComponentModel.TypeDescriptor.GetProperties(grid)["WriteMode"];
            Assert.Equal(WriteModeTableEditor.Automatic, writeMode.GetValue(grid));
            writeMode.SetValue(grid, WriteModeTableEditor.ReadOnly);
            Assert.Equal(WriteModeTableEditor.ReadOnly, writeMode.GetValue(grid));
            Assert.Equal((int)WriteModeTableEditor.ReadOnly, (int)data.FunctionValues.WriteMode);
            Assert.True(data.FunctionValues.ReadOnly);
            writeMode.SetValue(grid, WriteModeTableEditor.Automatic);
            Assert.False(data.FunctionValues.ReadOnly);
        }

        [Fact]
        public void ExportAndImportMat_RoundTrip()
        {
            DataContainer data = NewPage();
            data.ImportValues(Temp("map.csv", "0,10,20\n1,11,12\n2,21,22"), calledViaAutomation: true);
            string mat = Temp("map.mat");
            data.ExportValues(mat);
            DataContainer copy = NewPage();
            copy.ImportValues(mat, calledViaAutomation: true);
            Assert.Equal(data.FunctionValues.Value.Cast<double>(), copy.FunctionValues.Value.Cast<double>());
        }

        [Fact]
        public void CsvAccess_LoadThenSave_WritesItBackWithoutTrailingNewline()
        {
            var access = new CsvAccess();
            IValueStore store = access.Load(Temp("in.csv", "1,2,3\n4,5,6"));
            var values = (IValueStore)((IValueStores)store.ValueStores)["FNC_VALUES"];
            Assert.Equal(3, values.XDimension);
            Assert.Equal(2, values.YDimension);
            string output = Temp("out.csv");
            Assert.True(access.Save(output, store));
            Assert.Equal("1,2,3" + System.Environment.NewLine + "4,5,6", File.ReadAllText(output));
        }

        [Fact]
        public void CsvAccess_LineWithText_LoadsNothing()
        {
            Assert.Null(new CsvAccess().Load(Temp("bad.csv", "1,2\n3,x")));
        }

        [Fact]
        public void CsvAccess_SpecialValues_RoundTrip()
        {
            var access = new CsvAccess();
            IValueStore store = access.Load(Temp("special.csv", "inf,-nan(ind),2.5"));
            string output = Temp("out.csv");
            access.Save(output, store);
            Assert.Equal("inf,-nan(ind),2.5", File.ReadAllText(output));
        }

        [Fact]
        public void Tab_NotDeletable_StillPaintsItsIcon()
        {
            var icon = new System.Drawing.Bitmap(8, 8);
            using (var g = System.Drawing.Graphics.FromImage(icon))
                g.Clear(System.Drawing.Color.Red);
            var tab = new Tab { Icon = icon, Deletable = false };
            tab.TabControl = new TabControl();
            tab.Bounds = new System.Drawing.Rectangle(0, 0, 100, 24);
            var canvas = new System.Drawing.Bitmap(100, 24);
            using (var g = System.Drawing.Graphics.FromImage(canvas))
                tab.OnPaint(new System.Windows.Forms.PaintEventArgs(g, new System.Drawing.Rectangle(0, 0, 100, 24)));
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), canvas.GetPixel(12, 12).ToArgb());
        }

        [Fact]
        public void CsvAccess_StoreWithoutFunctionValues_IsNotSaved()
        {
            Assert.False(new CsvAccess().Save(Temp("out.csv"), new ValueStoreClass()));
        }
    }
}
