/*
 * Lays out a nested structure with the configuration from `TrcFiles` and checks member offsets and
 * total size. In the result, `Float64` aligns to 4 bytes and `Int64` to 8.
 */
using System.Linq;
using torneTec.Common.AddressOffsetCalculator;
using torneTec.Tests.P030;
using Xunit;

namespace torneTec.Tests.P071
{
    public class AddressOffsetCalculatorTests
    {
        [Fact]
        public void CalculateOffsets_AlignsAsTheConfigurationSaysElseNaturally()
        {
            using var files = new TrcFiles();
            var inner = new Element(DataType.Structure, 2);
            inner.AddChild(new Element(DataType.UInt8));
            inner.AddChild(new Element(DataType.Float64));
            var outer = new Element(DataType.Structure);
            outer.AddChild(new StringElement(3));
            outer.AddChild(inner);
            outer.AddChild(new Element(DataType.Int16, 3));
            outer.AddChild(new Element(DataType.Int64));

            new AddressOffsetCalculator(files.ConfigFile).CalculateOffsets(outer);

            // The string sits at 0 and the inner structure at 4. Two inner elements of 12 bytes
            // end at 4 + 24 = 28, so the three `Int16` values cover 28 to 34. The `Int64` then
            // moves up to 40, the next multiple of 8, and the size is 40 + 8 = 48.
            Assert.Equal(new uint[] { 0, 4, 28, 40 }, outer.Children.Select(c => c.Offset));
            // The `Float64` follows the `UInt8` at 4, not at 8, which shows the configured 4-byte
            // alignment.
            Assert.Equal(new uint[] { 0, 4 }, inner.Children.Select(c => c.Offset));
            Assert.Equal(48U, outer.Size);
        }
    }
}
