/*
 * Checks StringToNumberConverter.Convert. Hex, binary and octal literals, with prefix or suffix,
 * come back as ulong values; decimal text comes back as double values; and malformed literals
 * throw FormatException.
 */
using System;
using torneTec.Common.Utilities;
using Xunit;

namespace torneTec.Tests.P024
{
    public class StringToNumberConverterTests
    {
        [Theory]
        [InlineData("0x1F", 31UL)]
        [InlineData("1Fh", 31UL)]
        [InlineData("101b", 5UL)]
        [InlineData("0b101", 5UL)]
        [InlineData("0o17", 15UL)]
        public void IntegerLiteralsGiveUInt64(string text, ulong expected)
        {
            Assert.Equal(expected, StringToNumberConverter.Convert(text));
        }

        [Theory]
        [InlineData(" 1.5e3 ", 1500.0)]
        [InlineData("1,5", 1.5)]
        [InlineData("-2", -2.0)]
        public void DecimalLiteralsGiveDouble(string text, double expected)
        {
            Assert.Equal(expected, StringToNumberConverter.Convert(text));
        }

        [Theory]
        [InlineData("0x")]
        [InlineData("12b")]
        [InlineData("0o19")]
        public void MalformedLiteralsThrowFormatException(string text)
        {
            Assert.Throws<FormatException>(() => StringToNumberConverter.Convert(text));
        }
    }
}
