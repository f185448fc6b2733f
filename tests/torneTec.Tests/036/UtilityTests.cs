/*
 * Checks helpers without outside state: the compressed form of a GUID, GUID validation, the
 * version strings written into an installation-set XML file, field-wise MSI version comparison and
 * widening of short version strings.
 */
using System.IO;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.InstallationSetInstanceHelpers;
using torneTec.SetupGen.Helpers.MsiGuid;
using Xunit;

namespace torneTec.Tests.P036
{
    public class UtilityTests
    {
        [Fact]
        public void CompressedGuidReversesTheGroupsAndSwapsTheByteDigits()
        {
            // Worked example: 12345678 reversed gives 87654321, 9ABC gives CBA9 and DEF0 gives
            // 0FED. The last eight bytes keep their order but swap the two digits of each byte, so
            // 1234 becomes 2143 and 56789ABCDEF0 becomes 6587A9CBED0F.
            Assert.Equal("87654321CBA90FED21436587A9CBED0F", MsiGuid.GetCompressedGUID("{12345678-9ABC-DEF0-1234-56789ABCDEF0}"));
            System.Guid g;
            // IsGuid accepts a GUID without braces and rejects a short hex run.
            Assert.True(MsiGuid.IsGuid("12345678-9ABC-DEF0-1234-56789ABCDEF0", out g));
            Assert.False(MsiGuid.IsGuid("12345678", out g));
        }

        [Fact]
        public void IsiVersionStringIsBuiltFromTheFieldsAndTheNewestEntry()
        {
            string file = Path.Combine(Path.GetTempPath(), "isi-" + System.Guid.NewGuid().ToString("N") + ".xml");
            // Product A has an empty Version and two Patch entries with different dates; product B
            // already has Version 9.9.
            File.WriteAllText(file, "<InstallationSetInstance><Product UniqueName=\"A\" Version=\"\" MajorVersion=\"2\" MinorVersion=\"1\" MaintenanceVersion=\"3\" BuildVersion=\"0\">" +
                "<Patch Date=\"2026-01-01 00:00:00\" Version=\"p1\"/><Patch Date=\"2026-06-01 00:00:00\" Version=\"p4\"/></Product>" +
                "<Product UniqueName=\"B\" Version=\"9.9\" MajorVersion=\"9\" MinorVersion=\"9\" MaintenanceVersion=\"0\" BuildVersion=\"0\"/></InstallationSetInstance>");

            Assert.True(new InstallationSetInstanceHelper().WriteVersionStringForISIxml(file));
            string text = File.ReadAllText(file);
            // A gets Major.Minor.Maintenance, 2.1.3, followed directly by the Version of the
            // later-dated Patch, p4, giving 2.1.3p4. B still reads exactly 9.9.
            Assert.Contains("Version=\"2.1.3p4\"", text);
            Assert.Contains("Version=\"9.9\"", text);
            // An absent file gives false rather than an exception.
            Assert.False(new InstallationSetInstanceHelper().WriteVersionStringForISIxml(file + ".missing"));
        }

        [Fact]
        public void MsiVersionsCompareFieldByField()
        {
            // Fields compare as numbers, so 10 beats 9 in the second field even though "10" sorts
            // before "9" as text.
            Assert.True(new MsiVersion("2.10.0") > new MsiVersion("2.9.9"));
            // Missing trailing fields count as zero, and a default MsiVersion sorts below 0.0.1.
            Assert.True(new MsiVersion("1.0") == new MsiVersion("1.0.0.0"));
            Assert.True(new MsiVersion() < new MsiVersion("0.0.1"));
            Assert.Equal("3.3.0.0", Text.ShortVersionStringToFullVersionString("3.3"));
        }
    }
}
