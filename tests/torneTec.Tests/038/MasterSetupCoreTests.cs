/*
 * Tests the master-setup core entities on data built in temp folders: a release DVD with one MSI
 * product and its saved session, and DVD configuration files with no signature or another
 * signer's. It also covers validation rules for DVD config, setup info and product-set
 * dependencies, as well as bootstrapper command lines and config files. Further tests cover
 * feature reference counts in the registry and command-line switch combinations. Several tests set
 * static state such as DsBasicInformation.InitialDvdRoot or MsCmdLineStates. The class therefore
 * sits in the shared SetupGen collection, and every DVD test sets the root itself before use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using Microsoft.Win32;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.MasterSetup.Core;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Serialization;
using Xunit;

namespace torneTec.Tests.P038
{
    [Collection("SetupGen")]
    public class MasterSetupCoreTests
    {
        /// <summary>
        /// Main product code shared by the setup info, the MSI's CT_BS_Info table and the session;
        /// its last digit is 0, which SetupInfoNeedsAProductCodeEndingInZero shows the rules
        /// require.
        /// </summary>
        private const string Mpc = "{6F1E2A30-1B2C-4D5E-8F90-A1B2C3D4E5F0}";

        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p038-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Always names the file SetupInfo.xml inside dir, so a second setup info needs its own
        /// folder; the fixed attributes give an x64 platform and one OS entry with warn set to
        /// true.
        /// </summary>
        private static string SetupInfo(string dir, string setupKind)
        {
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "SetupInfo.xml");
            File.WriteAllText(file, "<SetupInfo MainProductCode=\"" + Mpc + "\" SetupKind=\"" + setupKind +
                "\" DisplayName=\"Product A\" MsiPlatform=\"x64\" DefaultTargetDir=\"ProductA\" CreationTimestamp=\"20260101\"><OSName name=\"Windows10\" warn=\"true\"/></SetupInfo>");
            return file;
        }

        /// <summary>A release DVD with one MSI product in Products\Common\ProductA and the saved session of it.</summary>
        private static string Dvd(out string sessionFile)
        {
            // Layout built: root/Products/Common/ProductA holds SetupInfo.xml, ProductA.msi and
            // Bootstrapper/Bootstrapper.exe, and root itself holds the session file.
            string root = NewFolder();
            string product = Path.Combine(root, "Products", "Common", "ProductA");
            SetupInfo(product, "BOOTSTRAPPER");
            // The MSI's own ProductCode ends in A0 and differs from the main product code. The
            // CT_BS_Info table carries the main product code as MAINPRODUCTCODE, along with an
            // install sequence of 1.
            File.WriteAllText(Path.Combine(product, "ProductA.msi"),
                "<MsiDatabase><Table Name=\"Property\"><Column Name=\"Property\" Type=\"s72\"/><Column Name=\"Value\" Type=\"l0\"/>" +
                "<Row><Field>ProductCode</Field><Field>{6F1E2A30-1B2C-4D5E-8F90-A1B2C3D4E5A0}</Field></Row><Row><Field>ProductVersion</Field><Field>26.1.0</Field></Row></Table>" +
                "<Table Name=\"CT_BS_Info\"><Column Name=\"Property\" Type=\"s72\"/><Column Name=\"Value\" Type=\"l0\"/>" +
                "<Row><Field>MAINPRODUCTCODE</Field><Field>" + Mpc + "</Field></Row><Row><Field>MsiInstallSequence</Field><Field>1</Field></Row></Table></MsiDatabase>");
            Directory.CreateDirectory(Path.Combine(product, "Bootstrapper"));
            File.WriteAllText(Path.Combine(product, "Bootstrapper", "Bootstrapper.exe"), "");
            sessionFile = Path.Combine(root, "InstallSessionData.xml");
            // The session names the product by its DvdFolder relative to Products, built with the
            // platform's separator, and by the main product code without braces.
            File.WriteAllText(sessionFile,
                "<DsInstallSession xmlns=\"http://torneTec.SetupGen.MasterSetup.Entities\"><DsReleaseDvd><DsReleaseDvDConfig>" +
                "<DsSelection><DsProductSetDefinitions/></DsSelection><DvdId>REL</DvdId><MsiSetups><DsMsiSetup><DvdFolder>Common" +
                Path.DirectorySeparatorChar + "ProductA</DvdFolder><MainProductCodeM>" + Mpc.Trim('{', '}') +
                "</MainProductCodeM></DsMsiSetup></MsiSetups></DsReleaseDvDConfig><DsProductSetupsOnDvd/></DsReleaseDvd></DsInstallSession>");
            return root;
        }

        [Fact]
        public void ReleaseDvdOfASavedSessionInitializesItsProducts()
        {
            // InitialDvdRoot is static and is set before InitializeProducts, which is expected to
            // find the session's DvdFolder below it. The product, keyed by the main product code,
            // should then carry the MSI's version and ProductCode.
            DsBasicInformation.InitialDvdRoot = Dvd(out string sessionFile);
            DsReleaseDvd dvd = DsEntitySerialization.DeSerializeEntity<DsInstallSession>(sessionFile).DsReleaseDvd;

            Assert.True(dvd.InitializeProducts(false));
            DsProduct product = dvd.DsProductSetupsOnDvd[new Guid(Mpc)];
            Assert.Equal("26.1.0", product.MsiProductVersion);
            Assert.Equal(new Guid("{6F1E2A30-1B2C-4D5E-8F90-A1B2C3D4E5A0}"), product.MsiProductCode);
            // An empty list means the setup info and the MSI data agree.
            Assert.Empty(product.ValidateSetupInfoMsiData());
        }

        [Fact]
        public void ProductWithAnotherCodeThanItsDvdEntryFails()
        {
            DsBasicInformation.InitialDvdRoot = Dvd(out string sessionFile);
            // Only MainProductCodeM has E5F0 right before a closing tag, so just the session's
            // entry changes. Its new code matches neither the setup info nor the MSI, and
            // initialization fails.
            File.WriteAllText(sessionFile, File.ReadAllText(sessionFile).Replace("E5F0<", "E5E0<"));
            DsReleaseDvd dvd = DsEntitySerialization.DeSerializeEntity<DsInstallSession>(sessionFile).DsReleaseDvd;

            Assert.False(dvd.InitializeProducts(false));
        }

        [Fact]
        public void UnsignedDvdConfigIsRejected()
        {
            string file = Path.Combine(NewFolder(), "DVDInfo.xml");
            // The config is well formed but carries no signature, so loading it fails with a plain
            // Exception whose message starts with Signature error.
            File.WriteAllText(file, "<DsReleaseDvdConfig xmlns=\"http://torneTec.SetupGen.MasterSetup.Entities\"><DvdId>REL</DvdId><MaxPathLength>260</MaxPathLength></DsReleaseDvdConfig>");

            Exception e = Assert.Throws<Exception>(() => new DsReleaseDvdConfig(file));
            Assert.StartsWith("Signature error", e.Message);
        }

        /// <summary>
        /// A valid signature of another signer (a key made here, its public half in the signature) is
        /// refused the same way: only the release key verifies.
        /// </summary>
        [Fact]
        public void DvdConfigWithAnotherSignatureIsRejected()
        {
            string file = Path.Combine(NewFolder(), "DVDInfo.xml");
            var doc = new XmlDocument();
            doc.LoadXml("<DsReleaseDvdConfig xmlns=\"http://torneTec.SetupGen.MasterSetup.Entities\"><DvdId>REL</DvdId><MaxPathLength>260</MaxPathLength></DsReleaseDvdConfig>");
            // A 1024-bit key made only for this test; its public half is embedded in KeyInfo
            // below, so the signature verifies against itself and is still refused.
            using (var otherKey = new RSACryptoServiceProvider(1024))
            {
                var signed = new SignedXml(doc) { SigningKey = otherKey, KeyInfo = new KeyInfo() };
                // An empty Uri with the enveloped transform signs the whole document except the
                // signature element that is appended to it afterwards.
                var reference = new Reference { Uri = "" };
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                signed.AddReference(reference);
                signed.KeyInfo.AddClause(new RSAKeyValue(otherKey));
                signed.ComputeSignature();
                doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
            }
            File.WriteAllText(file, doc.OuterXml);

            Exception e = Assert.Throws<Exception>(() => new DsReleaseDvdConfig(file));
            Assert.StartsWith("Signature error", e.Message);
        }

        [Fact]
        public void DvdConfigRulesReportEveryBrokenValue()
        {
            // Each value breaks a different rule and MsiSetups is left out entirely. Validate is
            // expected to collect one error per element instead of stopping at the first, each
            // naming its element in angle brackets.
            var config = new DsReleaseDvdConfig { DvdId = "a/b", MaxPathLength = "x", Compatibility = "9", SetupLock = " " };

            Assert.False(config.Validate(out List<string> errors));
            Assert.Contains(errors, e => e.Contains("<DvdId>"));
            Assert.Contains(errors, e => e.Contains("<MaxPathLength>"));
            Assert.Contains(errors, e => e.Contains("<Compatibility>"));
            Assert.Contains(errors, e => e.Contains("<SetupLock>"));
            Assert.Contains(errors, e => e.Contains("<MsiSetups>"));
        }

        [Fact]
        public void SetupInfoKindIsCaseSensitive()
        {
            string dir = NewFolder();
            // NOMSI matches the enum member exactly and parses, while the lower-case nomsi below
            // throws; the second file goes into subfolder b because SetupInfo always writes
            // SetupInfo.xml.
            var info = new DsSetupInfo(SetupInfo(dir, "NOMSI"));
            Assert.Equal(SetupKindEnum.NOMSI, info.SetupKind);
            Assert.True(info.DsSupportedOs.DsOsNames[0].OsWarn);

            Assert.ThrowsAny<Exception>(() => new DsSetupInfo(SetupInfo(Path.Combine(dir, "b"), "nomsi")));
        }

        [Fact]
        public void SetupInfoNeedsAProductCodeEndingInZero()
        {
            string file = SetupInfo(NewFolder(), "NOMSI");
            // Only the main product code has E5F0 followed by a closing brace, so the change makes
            // its last digit 1, which Validate reports.
            File.WriteAllText(file, File.ReadAllText(file).Replace("E5F0}", "E5F1}"));

            Assert.False(new DsSetupInfo(file).Validate(out List<string> errors));
            Assert.Contains(errors, e => e.StartsWith("Last digit of MainProductCode"));
        }

        [Fact]
        public void BootstrapperCommandLines()
        {
            DsBasicInformation.InitialDvdRoot = Dvd(out string sessionFile);
            DsReleaseDvd dvd = DsEntitySerialization.DeSerializeEntity<DsInstallSession>(sessionFile).DsReleaseDvd;
            dvd.InitializeProducts(false);
            DsProduct product = dvd.DsProductSetupsOnDvd[new Guid(Mpc)];

            // The install line starts with the fixed switches, an empty --load value and a
            // --msisearchPath, and ends with the log folder passed here, in quotes.
            product.GenerateBootStrapperArgumentLineInstall("logs");
            Assert.StartsWith("--install --ignorependingreboot --load \"\" --msisearchPath=\"", product.ProductDvdBootStrapperArgs);
            Assert.EndsWith("--logfolder \"logs\"", product.ProductDvdBootStrapperArgs);

            // An unquoted command line gives the same split as the quoted one in DsSetupBaseTests.
            product.GenerateBootStrapperArgumentLineUninstall(@"C:\Setup\Bootstrapper.exe --uninstall");
            Assert.Equal(@"C:\Setup\Bootstrapper.exe", product.ProductDvdBsFullName);
            Assert.Equal("--uninstall --ignorependingreboot", product.ProductDvdBootStrapperArgs);
            // A line that names another executable and has no arguments is expected to throw.
            Assert.ThrowsAny<Exception>(() => product.GenerateBootStrapperArgumentLineUninstall(@"C:\Setup\other.exe"));
        }

        [Fact]
        public void BootstrapperConfigFileHoldsTheCheckedFeatures()
        {
            DsBasicInformation.InitialDvdRoot = Dvd(out string sessionFile);
            DsReleaseDvd dvd = DsEntitySerialization.DeSerializeEntity<DsInstallSession>(sessionFile).DsReleaseDvd;
            dvd.InitializeProducts(false);
            var input = new DsUserInputProduct { MainProductCode = new Guid(Mpc) };
            input.DsBootStrapperProperties["DSTARGETDIR"] = NewFolder();
            var session = new DsBootStrapperSession { MainProductCode = new Guid(Mpc), InstanceGuid = Guid.NewGuid(), InstanceId = "0", BsInstallAction = BsInstallActionEnum.Install };
            // F1 is the only feature, marked NotInstalledAndSelected, and it is expected to appear
            // in the written Features list.
            session.SetupFeatures["F1"] = new DsProductFeature { FeaturePath = "F1", SelectionStatePf = torneTec.SetupGen.MasterSetup.Core.Enums.SelectionStateEnum.NotInstalledAndSelected };
            string dataDir = NewFolder();

            Assert.True(session.WriteBsConfigFile(new List<DsUserInputProduct> { input }, dvd, dataDir));
            // WriteBsConfigFile records the path of the written file on the DVD's product as
            // ProductUnattendedFile, which is how the test finds it.
            string file = dvd.DsProductSetupsOnDvd[new Guid(Mpc)].ProductUnattendedFile;
            DsBootStrapperInput written = DsEntitySerialization.DeSerializeEntity<DsBootStrapperInput>(file);
            Assert.Equal(new[] { "F1" }, written.Features);
            // The written input also carries _MsiInstallSuccessful set to 1 among the product's
            // bootstrapper properties.
            Assert.Equal("1", written.DsUserInputProduct.DsBootStrapperProperties["_MsiInstallSuccessful"]);
        }

        [Fact]
        public void RefCountsAreLoweredOnlyForAReferencingRelease()
        {
            var session = new DsBootStrapperSession { InstanceGuid = Guid.NewGuid() };
            // The ARP key name is the instance GUID in braced upper-case form; the key is created
            // first so that ArpMainEntry has a registry entry to hold the ref counts.
            string key = session.InstanceGuid.ToString("B").ToUpper();
            Registry.LocalMachine.CreateSubKey(ArpMainEntry.UninstallKeyName + "\\" + key).Dispose();
            var arp = new ArpMainEntry(key);
            // F1 starts at 1.
            arp.IncrementFeatureRefCountRegistry("F1");
            DsBasicInformation.DvdArpNameConverted = "Release A";
            session.DecrementList.Add("F1");
            session.IncrementList.Add("F2");

            // The ARP entry does not yet name Release A as its referenced release, so F1 stays at
            // 1, while F2 from IncrementList rises to 1.
            session.ManageRefCounts();
            Assert.Equal(1, arp.GetFeatureRefCountFromRegistry("F1"));
            Assert.Equal(1, arp.GetFeatureRefCountFromRegistry("F2"));

            // Once the entry references Release A, the same decrement takes F1 to 0; IncrementList
            // is cleared first so that F2 is not raised again.
            arp.SetReferencedReleaseToRegistry("Release A");
            session.IncrementList.Clear();
            session.ManageRefCounts();
            Assert.Equal(0, arp.GetFeatureRefCountFromRegistry("F1"));
        }

        [Fact]
        public void CommandLineCombinations()
        {
            // MsCmdLineStates is static, so the finally block restores every switch for the other
            // tests in the process.
            MsCmdLineStates.Install = true;
            MsCmdLineStates.Modify = true;
            try
            {
                // Install and Modify together are refused, as is Install with a Dvdroot; Install
                // alone passes.
                Assert.False(MsCmdLineStates.VerifyCmdLine());
                MsCmdLineStates.Modify = false;
                MsCmdLineStates.Dvdroot = @"D:\";
                Assert.False(MsCmdLineStates.VerifyCmdLine());
                MsCmdLineStates.Dvdroot = null;
                Assert.True(MsCmdLineStates.VerifyCmdLine());
            }
            finally
            {
                MsCmdLineStates.Install = false;
                MsCmdLineStates.Modify = false;
                MsCmdLineStates.Dvdroot = null;
            }
        }

        [Fact]
        public void ProductSetsMustNotDependOnThemselves()
        {
            var a = new DsProductSet { UniqueProductSetName = "A" };
            // A and B depend on each other, which DsSelection.Validate reports as a dependency
            // chain.
            a.ProductSetDependencies.Add("B");
            var b = new DsProductSet { UniqueProductSetName = "B" };
            b.ProductSetDependencies.Add("A");
            var selection = new DsSelection();
            selection.DsProductSetDefinitions.AddRange(new[] { a, b });

            Assert.False(selection.Validate(out List<string> errors));
            Assert.Contains(errors, e => e.Contains("dependency chain"));

            // Now B depends only on itself, which B.Validate reports on its own, without the
            // selection.
            b.ProductSetDependencies[0] = "B";
            Assert.False(b.Validate(out errors));
            Assert.Contains(errors, e => e.StartsWith("Error: Self referencing"));
        }
    }
}
