/*
 * Identifies the four file arguments read from the command line.
 */
namespace torneTec.Common.TrcAddressUpdaterApplication
{
    internal enum CommandLineParameterType
    {
        InputFile,
        OutputFile,
        MapxFile,
        ConfigFile
    }
}
