/*
 * Checks that setting a variable's maximum through an internal value passes through the linear
 * conversion attached to its scaling.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class VariableTests
    {
        [Fact]
        public void MaxValueByInternalValueIsScaled()
        {
            var variable = new Variable("Speed", (DataInterfaceElementType)null);
            var conversion = new LinearConversion();
            Assert.True(conversion.TrySetLsb(0.5));
            Assert.True(conversion.TrySetOffset(10));
            // SetNewScaling creates the scaling, and the conversion is attached to it before the
            // maximum is set, so the conversion applies.
            variable.SetNewScaling().ScalingEntityType.InternalToPhysConversion = conversion;

            variable.SetMaxValueByInternalValue(12, true);

            // With Lsb 0.5 and Offset 10, internal 12 is stored as (12 − 10) / 0.5 = 4.
            Assert.Equal(4, variable.MaxValue.Value.Value);
        }
    }
}
