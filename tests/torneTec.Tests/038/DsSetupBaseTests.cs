/*
 * Checks that an uninstall string with a quoted executable yields the path without quotes as
 * ProductDvdBsFullName, and the remaining arguments with --ignorependingreboot appended.
 */
using torneTec.SetupGen.MasterSetup.Core.Entities;
using Xunit;

namespace torneTec.Tests.P038
{
    [Collection("SetupGen")]
    public class DsSetupBaseTests
    {
        [Fact]
        public void QuotedUninstallStringGivesThePlainExeAndArguments()
        {
            var product = new DsProduct();

            product.GenerateBootStrapperArgumentLineUninstall("\"C:\\Setup\\Bootstrapper.exe\" --uninstall");

            Assert.Equal(@"C:\Setup\Bootstrapper.exe", product.ProductDvdBsFullName);
            Assert.Equal("--uninstall --ignorependingreboot", product.ProductDvdBootStrapperArgs);
        }
    }
}
