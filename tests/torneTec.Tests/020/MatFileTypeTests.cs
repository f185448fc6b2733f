/*
 * Checks the MAT file type through its IFileType interface. It saves a measurement built by
 * Part020.CreateMeasurement and loads it back, and it loads files from other writers found under
 * examples/020. It also checks which message objects come back for a raster without samples, a
 * missing file and a structure with no raster field, and how MatFileSaver turns file names into
 * struct names. One static FileType instance serves every test, and each test works on its own
 * temp path, so the tests share no files.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.Common.VariableFramework.VariableDescriptionModel;
using torneTec.ControlDesk.MeasureDataManagement.MatFileType;
using torneTec.ControlDesk.MeasureDataManagement.MatFileType.Messages;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.Interfaces;
using torneTec.Examples;
using MathWorks.Libmat;
using Xunit;

namespace torneTec.Tests.P020
{
    public class MatFileTypeTests
    {
        private static readonly IFileType FileType = new MatFileType(".");

        /// <summary>
        /// A fresh GUID in the name keeps tests from colliding. The file is not created here, so a
        /// test can use the result directly as a path that does not exist.
        /// </summary>
        private static string TempMat() => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mat");

        [Fact]
        public void Describes_MatFiles_SaveOnly()
        {
            Assert.Equal(".mat", FileType.FileExtension);
            Assert.True(FileType.CanSave);
            // The three other capabilities are ORed, so the assertion fails if any one of them is
            // true.
            Assert.False(FileType.CanQuickSave || FileType.CanSaveSectionwise || FileType.CanRecord);
        }

        [Fact]
        public void SaveThenLoad_GivesRasterWithSignalAndSamples()
        {
            string path = TempMat();
            MeasurementFile file = Part020.CreateMeasurement(path, "R10ms", "0,0.01,0.02", "Speed", "1,2,3");
            // GeneralPropertiesAvailable is switched on before User is set, and the same user is
            // expected back after the load.
            file.MeasurementProperties.GeneralPropertiesAvailable = true;
            file.MeasurementProperties.User = "tester";

            // An empty message list is the only sign of success from Save, and the Load that
            // follows depends on it.
            Assert.Empty(FileType.Save(new FileTypeSaveOptions { FilePath = path, FinalFilePath = path, File = file }).Messages);
            FileTypeResult loaded = FileType.Load(new FileTypeLoadOptions { FilePath = path });

            Assert.Empty(loaded.Messages);
            // SelectMany flattens the master axes of every platform, so Assert.Single demands
            // exactly one raster in the whole file.
            MasterAxis raster = Assert.Single(loaded.File.Platforms.SelectMany(p => p.MasterAxes));
            Signal signal = Assert.Single(raster.Signals);
            Assert.Equal("R10ms", raster.Name);
            // The three timestamps "0,0.01,0.02" give three samples, and the last of them, 0.02,
            // becomes the stop timestamp.
            Assert.Equal(3UL, raster.NumberOfAvailableSamples);
            Assert.Equal(0.02, raster.StopTimestamp);
            // FetchResult.Bytes holds the samples as consecutive 8-byte doubles, so sample i
            // starts at offset i*8: 0, 8 and 16 for the three samples.
            Assert.Equal(new[] { 1.0, 2, 3 }, Enumerable.Range(0, 3).Select(i => BitConverter.ToDouble(signal.FetchResult.Bytes, i * 8)));
            Assert.Equal("tester", loaded.File.MeasurementProperties.User);
        }

        /// <summary>
        /// Files of examples/020 written by scipy's savemat (text as miUTF8; plain and miCOMPRESSED) and in
        /// MATLAB's v6 layout (numbers stored in the smallest type that holds them); scipy-cell.mat holds a
        /// cell array before the measurement struct.
        /// </summary>
        [Theory]
        [InlineData("scipy.mat", "R10ms", "Speed", new[] { 1.0, 2, 3 })]
        [InlineData("scipy-compressed.mat", "R10ms", "Speed", new[] { 1.0, 2, 3 })]
        [InlineData("scipy-cell.mat", "R10ms", "Speed", new[] { 1.0, 2, 3 })]
        [InlineData("matlab-v6.mat", "R1s", "Gear", new[] { -1.0, 300, 7 })]
        public void Load_FilesOfOtherWriters(string name, string rasterName, string signalName, double[] values)
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary folder until examples/020 holds the file.
            // GetDirectoryName returns null at the root, which ends the search with
            // DirectoryNotFoundException instead of looping.
            while (!File.Exists(d + "/examples/020/" + name)) { d = Path.GetDirectoryName(d) ?? throw new DirectoryNotFoundException("examples/020"); }

            FileTypeResult loaded = FileType.Load(new FileTypeLoadOptions { FilePath = d + "/examples/020/" + name });

            Assert.Empty(loaded.Messages);
            MasterAxis raster = Assert.Single(loaded.File.Platforms.SelectMany(p => p.MasterAxes));
            Signal signal = Assert.Single(raster.Signals);
            Assert.Equal(rasterName, raster.Name);
            Assert.Equal(signalName, signal.Name);
            // The v6 file's values -1, 300 and 7 must come back as doubles, whatever smaller type
            // stored them.
            Assert.Equal(values, Enumerable.Range(0, 3).Select(i => BitConverter.ToDouble(signal.FetchResult.Bytes, i * 8)));
        }

        [Fact]
        public void Save_RasterWithoutData_ReportsNoRasterData()
        {
            var file = new MeasurementFile("m");
            // The raster gets a scalar signal but is never given samples.
            MasterAxis raster = file.Platforms.GetPlatform("P").MasterAxes.GetMasterAxis("R1", BaseType.Double, null, true, null, 0);
            raster.Signals.CreateScalarSignal("S", "S", new string[0], null, BaseType.Double, "S", true);

            var messages = FileType.Save(new FileTypeSaveOptions { FilePath = TempMat(), FinalFilePath = "m.mat", File = file }).Messages;

            // The messages come in order: first the specific data error, then the general save
            // failure.
            Assert.IsType<IDS_NO_RASTER_DATA>(messages[0]);
            Assert.IsType<IDS_SAVE_FILE>(messages[1]);
        }

        [Fact]
        public void Load_MissingFile_ReportsLoadError()
        {
            var messages = FileType.Load(new FileTypeLoadOptions { FilePath = TempMat() }).Messages;

            // Only the last message is checked, so other messages may come before the load error.
            Assert.IsType<IDS_LOAD_FILE>(messages.Last());
        }

        [Fact]
        public void Load_StructureWithoutRasters_ReportsMissingField()
        {
            string path = TempMat();
            // The file is written straight through libmat with mode "w7.3". Its variable "m" is a
            // 1x1 struct with only the fields Info and Y, so the loader finds no raster field.
            IntPtr file = Mat.Open(path, "w7.3");
            Mat.PutVariable(file, "m", Mx.CreateStructMatrix(1, 1, new[] { "Info", "Y" }));
            Mat.Close(file);

            var messages = FileType.Load(new FileTypeLoadOptions { FilePath = path }).Messages;

            Assert.IsType<IDS_MISSING_FIELD>(messages[0]);
            Assert.IsType<IDS_LOAD_FILE>(messages[1]);
        }

        [Theory]
        [InlineData("2024 run-1", "run_1")]
        [InlineData("123", "rec")]
        public void StructName_StartsWithLetter_OtherCharactersUnderscored(string fileName, string expected)
        {
            // In the cases below, "2024 run-1" loses everything before its first letter and its
            // '-' becomes '_', giving "run_1". "123" has no letter at all and yields "rec".
            Assert.Equal(expected, MatFileSaver.CreateCompatibleStructName(fileName));
        }
    }
}
