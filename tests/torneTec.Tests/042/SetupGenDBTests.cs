/*
 * Loads SetupGenDB from a plain-text archive and checks the values it reads, including how unknown
 * text, negative numbers and rows without a key are handled. It also checks the two built-in
 * sample setups, deep equality and the text dump. Every test instance writes its own archive in
 * the constructor and deletes it in Dispose, because xUnit creates a new instance for each test.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.SetupGen.SetupGenDB;
using torneTec.SetupGen.SetupGenDB.Interfaces;
using Xunit;

namespace torneTec.Tests.P042
{
    /// <summary>
    /// Part 042 as the setup generator uses it: a SetupGenDB filled from a setup archive (through the
    /// Access ODBC driver stand-in) or from its samples, then compared and printed.
    /// </summary>
    public class SetupGenDBTests : IDisposable
    {
        /// <summary>
        /// Unique .mdb path for each test instance; the extension matters, because ReadFromArchive
        /// rejects other file names.
        /// </summary>
        private readonly string archive = Path.Combine(Path.GetTempPath(), "p042-" + Guid.NewGuid().ToString("N") + ".mdb");

        /// <summary>
        /// Each section is a "=== Name ===" header, then a line of name:type columns split by |,
        /// then rows split the same way; an empty field stands for a missing value. Rows cover the
        /// edge cases the tests check: a row for SetupId 4, an unknown Part text, a negative
        /// SequenceNumber, an empty directory name and an empty package name.
        /// </summary>
        public SetupGenDBTests()
        {
            // A small archive in the stand-in driver's export format: the tables and sel* queries the part reads.
            File.WriteAllLines(archive, new[]
            {
                "=== General ===", "Version:text", "1.0",
                "=== Setup ===",
                "SetupId:int|Name:text|BootStrapperToolsPackage:text|Description:text|IsUpdateOfName:text|IsUpdateOfVersion:text|MsiCodepage:text|MsiInstallerVersion:text|MsiInstallPrivileges:text|IsPatch:int|ArpEntryID:int|MsiLanguage:int|MsiManufacturer:text|MsiToolsPackage:text|Version:text|HasTransformations:bool",
                "3|Tools|Boot|Tool setup|||1252|500|LIMITED|1|0|1031|torneTec|Msi|2.0|true",
                "=== selEnvironment ===", "SetupId:int|EnvironmentName:text|Name:text|Separator:text|System:int|Permanent:int|Value:text|Part:text",
                "3|Path|P|;|1|0|[TOOLS]|sideways", "4|Other|O||0|0|x|all",
                "=== selFileAction ===", "SetupId:int|BrFileActionName:text|Description:text|InstallExecutableProperty:text|UninstallExecutableProperty:text|InstallArguments:text|UninstallArguments:text",
                "3|tlb|TypeLib|REG|REG|/i|/u",
                "=== selService ===", "SetupId:int|ServiceDefinitonId:int|Account:text|Start:text",
                "=== selShortcut ===", "SetupId:int",
                "=== selPathTranslation ===", "SetupId:int|BrDirName:text|ReplacementPath:text|MSIPropertyName:text|InstallSequence:short",
                "3|Tools|[ProgramFilesFolder]Tools|TOOLS|1", "3||[ProgramFilesFolder]none|NONE|2",
                "=== selBsAction ===", "SetupId:int|Name:text|SequenceNumber:int|ExecutePostMsiInstall:int|Executable:text|QueryValue:text|TrueActionArguments:text|FalseActionArguments:text|UiErrorMessage:text|IsVital:int|IsInternal:bool|IsUI:int",
                "3|Prepare|-5|0|prep.exe|Q|/t|/f|failed|1|false|0",
                "=== Setup_has_Mainpackage ===", "MainPackageName:text", "Tools",
                "=== selFileExtensions ===", "SetupId:int",
                "=== selMsiFileInfo ===", "SetupId:int|MSIFileInfoID:int|PackageGUID:text|UpgradeCodeGUID:text|ProductGUID:text|RootPath:text|Version:text|Name:text|InstallSequence:int|Is64Bit:bool|ArpEntryID:int",
                "3|9|{P}|{U}|{R}|C:\\\\|2.0|Tools.msi|1|true|",
                "=== MsiFileInfo_has_Package ===", "MsiFileInfoID:int|Package:text", "9|Tools", "9|",
                "=== Setup_has_SearchPath ===", "SearchPath:text", "[TOOLS]", "[SystemFolder]",
            });
        }

        public void Dispose()
        {
            // File.Delete does not throw if the file is already gone.
            File.Delete(archive);
        }

        /// <summary>
        /// Builds the fixed MessageHandler setup; two separate calls give objects that compare
        /// equal, which the equality test relies on.
        /// </summary>
        private static SetupGenDB Sample()
        {
            var setup = new SetupGenDB();
            setup.GenerateMessageHdlSetupDB();
            return setup;
        }

        [Fact]
        public void J1_ReadFromArchive_FillsTheSetupOfTheArchive()
        {
            var setup = new SetupGenDB();
            setup.ReadFromArchive(archive);

            Assert.Equal("Tools", setup.Name);
            // LIMITED in the archive maps to the lower-case enum member, and IsPatch 1 reads as
            // true.
            Assert.Equal(MsiInstallPrivilege.limited, setup.MsiInstallPrivileges);
            Assert.True(setup.IsPatch);
            // ArpEntryID 0 gives no ARP entry.
            Assert.Null(setup.ArpEntry);
            // Search path rows are joined with a semicolon after each one, including the last.
            Assert.Equal("[TOOLS];[SystemFolder];", setup.JalrenorInstExecSearchPath);
            Assert.Equal(new[] { "Tools" }, setup.MainPackages);
            // Only the environment row for SetupId 3 is kept; the row for setup 4 is dropped.
            Assert.Single(setup.EnvironmentVariables);
            Assert.Equal("/i", setup.FileInfoDefinitions["tlb"].InstallArguments);
            // The stored SequenceNumber of -5 reads back as 5.
            Assert.Equal(5u, setup.BSActions.Single().SequenceNumber);
            // The package row with an empty name is kept as an empty string.
            Assert.Equal(new[] { "Tools", "" }, setup.MsiFileInfos.Single().Packages);
            Assert.True(setup.MsiFileInfos[0].Is64Bit);
        }

        [Fact]
        public void J2_Samples_FillTheFixedMessageHandlerAndDummySetups()
        {
            SetupGenDB setup = Sample();
            var dummy = new SetupGenDB();
            dummy.GenerateDummyData();

            Assert.Equal("MessageHandler", setup.Name);
            Assert.Equal(2, setup.BSActions.Count);
            Assert.Equal(new[] { "tlb", "asm" }, setup.FileInfoDefinitions.Keys);
            Assert.Equal("test_Name", dummy.Name);
            // The first and third MSI infos share one ArpEntry object, not merely equal copies.
            Assert.Same(dummy.MsiFileInfos[0].ArpEntry, dummy.MsiFileInfos[2].ArpEntry);
            Assert.Equal(3, dummy.ShortCuts.Count);
        }

        [Fact]
        public void J3_EqualsComparesDeeplyAndToStringPrintsEverything()
        {
            SetupGenDB first = Sample();
            SetupGenDB second = Sample();
            // The dump is taken through the interface, and the assert below checks that it matches
            // the class's own ToString.
            string dump = ((ISetupGenDB)first).ToString();

            Assert.True(first.Equals(second));
            Assert.Equal(first.ShortCuts[0].GetHashCode(), second.ShortCuts[0].GetHashCode());
            // A change deep in one nested list makes the setups unequal, so Equals compares down
            // to each service's dependencies.
            second.ServiceDefinitions[0].ServiceDependencies.Add("Extra");
            Assert.False(first.Equals(second));
            Assert.Equal(dump, first.ToString());
            Assert.Contains("Name: MessageHandler", dump);
            Assert.Contains("ServiceDependencies: ServiceDependency1, ServiceDependency2", dump);
            Assert.Contains("Part: first", dump);
        }

        [Fact]
        public void GenerateMessageHdlSetupDB_SecondCallThrowsOnTheKeyTlb()
        {
            SetupGenDB setup = Sample();

            // A second call adds to the existing object and throws on the duplicate tlb key. By
            // then BSActions has grown from 2 to 4, while FileInfoDefinitions still holds 2.
            Assert.Throws<ArgumentException>(() => setup.GenerateMessageHdlSetupDB());
            Assert.Equal(2, setup.FileInfoDefinitions.Count);
            Assert.Equal(4, setup.BSActions.Count);
        }

        [Fact]
        public void ReadFromArchive_MapsUnknownTextAndSkipsRowsWithoutKey()
        {
            var setup = new SetupGenDB();
            setup.ReadFromArchive(archive);

            // The unknown Part text "sideways" maps to first.
            Assert.Equal(EnvironmentVariablePart.first, setup.EnvironmentVariables[0].Part);
            // The translation row with an empty BrDirName has no key and is skipped.
            // InstallSequence 1 becomes PathTranslationSequence.
            Assert.Equal(new[] { "Tools" }, setup.PathTranslations.Keys);
            Assert.Equal(1, setup.PathTranslations["Tools"].PathTranslationSequence);
            // The archive has no custom properties section, so the collection is empty rather than
            // null.
            Assert.Empty(setup.CustomProperties);
        }

        [Fact]
        public void ReadFromArchive_RejectsOtherFilesAndMissingArchives()
        {
            var setup = new SetupGenDB();

            // A file name that is not .mdb throws ArgumentException.
            Assert.Throws<ArgumentException>(() => setup.ReadFromArchive("setup.xls"));
            // For a missing .mdb, Record.Exception catches whatever type is thrown, so only the
            // message is checked. Name stays at its empty default.
            Exception missing = Record.Exception(() => setup.ReadFromArchive(archive + ".missing.mdb"));
            Assert.Contains("is not a valid path", missing.Message);
            Assert.Equal("", setup.Name);
        }

        [Fact]
        public void Equals_MsiFileInfosMustMatchInOrder()
        {
            var first = new SetupGenDB();
            first.GenerateDummyData();
            var second = new SetupGenDB();
            second.GenerateDummyData();
            // Reversing the list in place keeps the same items in another order, and that alone is
            // enough for Equals to fail.
            second.MsiFileInfos.Reverse();

            Assert.False(first.Equals(second));
            // Comparing with an object of another type gives false instead of throwing.
            Assert.False(first.Equals(new object()));
        }
    }
}
