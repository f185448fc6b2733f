/*
 * Checks that a MemoryUsage whose Ecu is null can be deep- and shallow-copied with the null kept,
 * and that it has no EcuTarget.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class HardwareBasedResourceConsumptionTests
    {
        [Fact]
        public void AConsumptionWithoutEcuIsCopied()
        {
            var usage = new MemoryUsage();
            // The test sets Ecu to null explicitly, so it does not depend on what the constructor
            // sets.
            usage.Ecu = null;

            Assert.Null(((MemoryUsage)usage.DeepCopy()).Ecu);
            Assert.Null(((MemoryUsage)usage.ShallowCopy()).Ecu);
        }

        [Fact]
        public void AConsumptionWithoutEcuHasNoEcuTarget()
        {
            var usage = new MemoryUsage();
            usage.Ecu = null;

            Assert.Null(usage.EcuTarget);
        }
    }
}
