/*
 * Contract for collecting quoted command-line arguments into one string, with reset and build
 * steps.
 */
namespace torneTec.Common.XILAPIAccess.GrpcClient.CommandLine;

public interface ICommandLineParameterBuilder
{
    void AddParameter(string argumentName, string argumentValue);
    void AddParameter(string argumentName, int argumentValue);
    void Clear();
    string BuildParameter();
}
