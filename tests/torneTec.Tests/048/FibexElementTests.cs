using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class FibexElementTests
    {
        [Fact]
        public void DeepCopyKeepsThePackageGroup()
        {
            var group = new PackageGroup { Name = "Body" };
            var pduGroup = new IPduGroupValue("Pdus", null);
            pduGroup.PackageGroup = group;

            var copy = (IPduGroupValue)pduGroup.DeepCopy();

            Assert.Same(group, copy.PackageGroup);
        }
    }
}
