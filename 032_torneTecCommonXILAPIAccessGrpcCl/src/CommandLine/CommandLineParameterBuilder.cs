/*
 * Builds one command-line argument string by appending each argument as a space followed by a
 * double-quoted pair of name and escaped value. Arguments accumulate in call order until Clear
 * empties the buffer, and BuildParameter returns the text so far without resetting it.
 */
using System.Text;

namespace torneTec.Common.XILAPIAccess.GrpcClient.CommandLine;

public class CommandLineParameterBuilder : ICommandLineParameterBuilder
{
    private StringBuilder parameterBuilder;

    public CommandLineParameterBuilder()
    {
        parameterBuilder = new StringBuilder();
    }

    public void AddParameter(string argumentName,string argumentValue)
    {
        parameterBuilder.Append(" ");
        parameterBuilder.Append("\"");
        parameterBuilder.Append(argumentName);
        // The name is appended unescaped and directly before the value, so AddParameter("--port=",
        // 5) yields ` "--port=5"`.
        parameterBuilder.Append(EscapeQuotedValue(argumentValue));
        parameterBuilder.Append("\"");
    }

    public void AddParameter(string argumentName, int argumentValue)
    {
        AddParameter(argumentName, argumentValue.ToString());
    }

    public void Clear()
    {
        parameterBuilder.Clear();
    }

    public string BuildParameter()
    {
        return parameterBuilder.ToString();
    }

    private static string EscapeQuotedValue(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return value;
        }
        var escaped = new StringBuilder();
        var backslashes = 0;
        foreach (var character in value)
        {
            if (character == '\\')
            {
                backslashes++;
                continue;
            }
            // Backslashes directly before a quote are doubled and one more escapes the quote, so
            // `a\"b` becomes `a\\\"b`; backslashes before any other character stay unchanged.
            escaped.Append('\\', character == '"' ? backslashes * 2 + 1 : backslashes);
            escaped.Append(character);
            backslashes = 0;
        }
        // A trailing run is doubled so the closing quote added by AddParameter is not escaped, so
        // `C:\dir\` becomes `C:\dir\\`.
        escaped.Append('\\', backslashes * 2);
        return escaped.ToString();
    }
}
