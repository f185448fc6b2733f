/*
 * Finds flag-and-value pairs in the argument list: a static table maps each parameter kind to its
 * flag, and each query scans a list copied once at construction.
 */
namespace torneTec.Common.TrcAddressUpdaterApplication
{
    using System.Collections.Generic;

    internal sealed class CommandLineParser
    {
        private static readonly Dictionary<CommandLineParameterType, string> CommandLineParameters =
            new()
            {
				{ CommandLineParameterType.InputFile, "-i" },
				{ CommandLineParameterType.OutputFile, "-o" },
				{ CommandLineParameterType.MapxFile, "-m" },
				{ CommandLineParameterType.ConfigFile, "-c" }
			};

        private readonly List<string> arguments = [];

        public CommandLineParser(IEnumerable<string> args)
        {
            arguments.AddRange(args);
        }

        public bool IsParameterSet(CommandLineParameterType paramType, out string paramValue)
        {
            paramValue = string.Empty;

            var param = CommandLineParameters[paramType];

            // IndexOf matches the flag exactly and case-sensitively and returns its first
            // occurrence, so a repeated flag yields its first value.
            var param1Pos = arguments.IndexOf(param);

            if (param1Pos < 0)
            {
                return false;
            }

            // A flag that ends the list has no value; for args {"-i"} the position is 0, and 0 + 1
            // >= 1 gives false.
            if (param1Pos + 1 >= arguments.Count)
            {
                return false;
            }

            // The next argument is taken as is, even when it is itself another flag.
            paramValue = arguments[param1Pos + 1];

            return true;
        }
    }
}
