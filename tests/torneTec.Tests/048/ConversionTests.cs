/*
 * Tests LinearConversion, which maps an internal value to a physical one as value times Lsb plus
 * Offset and back again. It also tests that a non-positive Lsb is refused, and that two
 * conversions are compatible only when both parameters match.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class ConversionTests
    {
        [Fact]
        public void LinearConversionScalesAndInvertsWithCurrentLsbAndOffset()
        {
            var conversion = new LinearConversion();
            Assert.True(conversion.TrySetLsb(0.5));
            Assert.True(conversion.TrySetOffset(10));

            // 4 × 0.5 + 10 = 12, and the inverse gives (12 − 10) / 0.5 = 4.
            Assert.Equal(12, conversion.Convert(4));
            Assert.Equal(4, conversion.InvertedConvert(12));

            // Assigning Lsb directly takes effect at once: 4 × 2 + 10 = 18.
            conversion.Lsb = 2;
            Assert.Equal(18, conversion.Convert(4));
        }

        [Fact]
        public void LsbNotAboveZeroIsRefusedAndKept()
        {
            var conversion = new LinearConversion();
            var messages = new EntityMessageContainer();

            // Zero is refused and a message is added to the container, while the default Lsb of 1
            // stays in place.
            Assert.False(conversion.TrySetLsb(0, messages));
            Assert.NotEmpty(messages.Messages);
            Assert.Equal(1, conversion.Lsb);
        }

        [Fact]
        public void CompatibleOnlyWithEqualLsbAndOffset()
        {
            var first = new LinearConversion();
            var second = new LinearConversion();
            Assert.True(first.IsCompatibleConversion(second));
            // Changing only the offset is enough to make the two conversions incompatible.
            second.Offset = 1;
            Assert.False(first.IsCompatibleConversion(second));
        }
    }
}
