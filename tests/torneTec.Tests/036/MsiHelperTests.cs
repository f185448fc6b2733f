using System;
using System.IO;
using System.Xml.Linq;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.MsiFileAccess;
using torneTec.SetupGen.Helpers.MsInstallerInterface;
using Xunit;

namespace torneTec.Tests.P036
{
    [Collection("SetupGen")]
    public class MsiHelperTests
    {
        private static string NewCode()
        {
            return Guid.NewGuid().ToString("B").ToUpperInvariant();
        }

        [Fact]
        public void InstallCopiesThePackageInstallsAndUpgradesToANewerVersion()
        {
            string code = NewCode();
            string source = MsiPackages.NewFolder();
            string newer = MsiPackages.NewFolder();
            string dest = MsiPackages.NewFolder();
            MsiPackages.Write(source, code, "1.0.0");
            MsiPackages.Write(newer, code, "1.1.0");

            Assert.Equal(0, MSIHelper.InstallSingleMSIFile(Path.Combine(source, "Product.msi"), dest, false));
            Assert.True(File.Exists(Path.Combine(dest, "Product.msi")));
            Assert.Equal("1.0.0", MSIHelper.GetInstalledProductVersion(code));

            Assert.Equal(0, MSIHelper.InstallSingleMSIFile(Path.Combine(newer, "Product.msi"), dest, false));
            Assert.Equal("1.1.0", MSIHelper.GetInstalledProductVersion(code));
            Assert.Equal("1.1.0", MSIHelper.GetMsiProductVersionProperty(Path.Combine(dest, "Product.msi")));
        }

        [Fact]
        public void RepairKeepsAndUninstallRemovesTheProduct()
        {
            string code = NewCode();
            string msi = MsiPackages.Write(MsiPackages.NewFolder(), code, "2.0.0");
            bool reboot;
            bool adminReboot;

            Assert.Equal(0, MSIHelper.RepairMsiFile(msi, out reboot, out adminReboot));
            Assert.Equal("2.0.0", MSIHelper.GetInstalledProductVersion(code));
            Assert.False(reboot);

            Assert.Equal(0, MSIHelper.MyUninstallMsiFile(code));
            Assert.Null(MSIHelper.GetInstalledProductVersion(code));
        }

        [Fact]
        public void PackageQueriesReadThePropertyAndCustomActionTables()
        {
            string msi = MsiPackages.Write(MsiPackages.NewFolder(), "{11111111-2222-3333-4444-555555555555}", "3.1.4");

            Assert.Equal("torneTec", MSIHelper.GetMsiProperty(msi, "Manufacturer"));
            Assert.Equal(string.Empty, MSIHelper.GetMsiProperty(msi, "NoSuchProperty"));
            using (MsiFile file = new MsiFile(msi))
            {
                Assert.Equal("3.1.4", file.MsiPropertyStore.Properties["ProductVersion"]);
                Assert.Equal("[ProgramFilesFolder]Test", file.MsiPropertyStore.SpecialProperties["INSTALLDIR"]);
                Assert.Single(file.MsiPropertyStore.SpecialProperties);
            }
        }

        [Fact]
        public void GetActionDbDataReadsTheActionDatabaseNotTheDialogs()
        {
            string msi = MsiPackages.Write(MsiPackages.NewFolder(), "{41111111-2222-3333-4444-555555555555}", "1.0");
            XDocument db = XDocument.Load(msi);
            db.Root.Add(MsiPackages.Table("Binary", new[] { "Name:s72", "Data:v0" },
                new[] { "Dialogs", Convert.ToBase64String(new byte[] { 1 }) },
                new[] { "CumulativeActionDB", Convert.ToBase64String(new byte[] { 2, 3 }) }));
            db.Save(msi);
            using (MsiFile file = new MsiFile(msi))
            {
                Assert.Equal(new byte[] { 2, 3 }, file.GetActionDbData());
            }
        }

        [Fact]
        public void AMissingPackageIsRefused()
        {
            Assert.Throws<MSIHelperException>(() => MSIHelper.InstallSingleMSIFile("/nonexistent/Product.msi", null, false));
            Assert.Throws<MsiAccessException>(() => new MsiFile("/nonexistent/Product.msi"));
            Assert.Throws<MSIHelperException>(() => MSIHelper.GetInstalledProductVersion(null));
        }

        [Fact]
        public void ATableOfAnotherLayoutIsRejectedAndReadOnlyConnectorsRefuseChanges()
        {
            string msi = MsiPackages.Write(MsiPackages.NewFolder(), "{21111111-2222-3333-4444-555555555555}", "1.0");
            using (MsInstallerConnector connector = new MsInstallerConnector(new FileInfo(msi)))
            {
                var wrong = new MsInstallerDbTableDefinition("Property", 1, new[] { "Property" }, new[] { "s72" });
                Assert.Throws<MsiAccessException>(() => connector.VerifyTableFormat(wrong));
                Assert.Throws<MsiTableNotFoundException>(() => connector.VerifyTableFormat(
                    new MsInstallerDbTableDefinition("Missing", 1, new[] { "A" }, new[] { "s72" })));
                Assert.Throws<InvalidOperationException>(() => connector.ModifyTable(MsiContainerConstants.PropertyTableFormat,
                    "SELECT * FROM `Property`", null, (WindowsInstaller.Record r, out MsInstallerConnector.ViewModifyAction a) => { a = MsInstallerConnector.ViewModifyAction.msiViewModifyNone; return false; }));
            }
        }

        [Fact]
        public void ModifyTableWritesTheChangedRowsOnDispose()
        {
            string msi = MsiPackages.Write(MsiPackages.NewFolder(), "{31111111-2222-3333-4444-555555555555}", "1.0");
            using (MsInstallerConnector connector = new MsInstallerConnector(new FileInfo(msi), true))
            {
                connector.ModifyTable(MsiContainerConstants.PropertyTableFormat, "SELECT * FROM `Property` WHERE `Property` = 'ProductVersion'", null,
                    (WindowsInstaller.Record r, out MsInstallerConnector.ViewModifyAction a) =>
                    {
                        r.set_StringData(2, "1.5");
                        a = MsInstallerConnector.ViewModifyAction.msiViewModifyUpdate;
                        return true;
                    });
            }
            Assert.Equal("1.5", MSIHelper.GetMsiProperty(msi, "ProductVersion"));
        }
    }
}
