/*
 * Reads four required file paths from the command line, builds the address updater with them and
 * runs it, mapping each outcome to a process exit code. A missing argument prints the usage text,
 * and exceptions from construction or the update are printed and end as an application error.
 */
namespace torneTec.Common.TrcAddressUpdaterApplication
{
    using System;
    using torneTec.Common.TrcAddressUpdater;
    using torneTec.Common.TrcAddressUpdaterApplication.Properties;

	internal static class Program
	{
		public static int Main(string[] args)
		{
			var cmdParser = new CommandLineParser(args);

			// The first missing argument stops the run, so usage prints once.
			if(!cmdParser.IsParameterSet(CommandLineParameterType.InputFile, out var trcFileIn))
			{
				Console.WriteLine(Resources.Usage);
				return ReturnCode.ParametersInvalid;
			}

			if (!cmdParser.IsParameterSet(CommandLineParameterType.OutputFile, out var trcFileOut))
			{
				Console.WriteLine(Resources.Usage);
				return ReturnCode.ParametersInvalid;
			}

			if (!cmdParser.IsParameterSet(CommandLineParameterType.MapxFile, out var mapxFile))
			{
				Console.WriteLine(Resources.Usage);
				return ReturnCode.ParametersInvalid;
			}

			if (!cmdParser.IsParameterSet(CommandLineParameterType.ConfigFile, out var configFile))
			{
				Console.WriteLine(Resources.Usage);
				return ReturnCode.ParametersInvalid;
			}

			TrcAddressUpdater updater;

			try
			{
				updater = new TrcAddressUpdater(trcFileIn, trcFileOut, mapxFile, configFile);
			}
			catch (Exception e)
			{
				Console.WriteLine(e);

				return ReturnCode.ErrorInApplication;
			}

			try
			{
				// A false result without an exception gets its own exit code, separate from a
				// thrown error.
				if(!updater.UpdateAddresses())
				{
					return ReturnCode.AddressError;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);

				return ReturnCode.ErrorInApplication;
			}

			return ReturnCode.Success;
		}
	}
}
