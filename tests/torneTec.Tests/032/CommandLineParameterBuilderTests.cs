/*
 * Checks how CommandLineParameterBuilder joins name/value pairs into one command line: each pair
 * becomes a space-prefixed quoted argument, a backslash before a quote is doubled, and Clear drops
 * everything added before.
 */
using torneTec.Common.XILAPIAccess.GrpcClient.CommandLine;
using Xunit;

namespace torneTec.Tests.P032
{
    public class CommandLineParameterBuilderTests
    {
        [Fact]
        public void BuildsQuotedServerParameters()
        {
            var builder = new CommandLineParameterBuilder();
            builder.AddParameter("-port=", 50051);
            builder.AddParameter("-dir=", @"C:\d\");

            // The value C:\d\ ends in a backslash, which is doubled so it cannot escape the
            // closing quote; the line becomes space, "-port=50051", space, "-dir=C:\d\\".
            Assert.Equal(@" ""-port=50051"" ""-dir=C:\d\\""", builder.BuildParameter());
        }

        [Fact]
        public void EscapesQuotesWithTheirBackslashes()
        {
            var builder = new CommandLineParameterBuilder();
            builder.AddParameter("-name=", @"a\""b");

            // The value a\"b becomes a\\\"b: the backslash before the quote is doubled and the
            // quote gets its own backslash.
            Assert.Equal(@" ""-name=a\\\""b""", builder.BuildParameter());
        }

        [Fact]
        public void ClearStartsANewCommandLine()
        {
            var builder = new CommandLineParameterBuilder();
            builder.AddParameter("-port=", 1);
            builder.Clear();
            builder.AddParameter("-dir=", "");

            // Only the pair added after Clear remains, and an empty value still gives a quoted
            // argument.
            Assert.Equal(@" ""-dir=""", builder.BuildParameter());
        }
    }
}
