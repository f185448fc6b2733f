using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// Turns message data into text. The text of a message comes from the language resource of its
    /// module: in each resource folder, <c>&lt;ModuleName&gt;.&lt;language&gt;.txt</c> (for example
    /// <c>Common.de.txt</c>) or else <c>&lt;ModuleName&gt;.txt</c>, holding lines
    /// <c>&lt;code&gt;=&lt;text with {0}, {1} ...&gt;</c> (lines starting with # are comments). These
    /// plain files stand in for the handler's language resource files. A message with no text there
    /// reads "&lt;Module&gt;::&lt;code&gt;" followed by its parameters.
    /// </summary>
    internal static class MessageFormatter
    {
        public static string Text(MessageData data, CultureInfo culture)
        {
            object[] values = data.Parameters.Select(p => p.Value).ToArray();
            string template = FindTemplate(data.ModuleName, data.Code, culture);
            if (template != null)
            {
                try
                {
                    return string.Format(culture, template, values);
                }
                catch (FormatException)
                {
                    // A text that asks for more parameters than the message has keeps its
                    // placeholders and gets the parameters appended.
                    return template + Join(values, culture);
                }
            }
            return data.ModuleName + "::" + data.Code.ToString(CultureInfo.InvariantCulture) + Join(values, culture);
        }

        public static string Describe(string moduleName, int mainModuleNumber, int subModuleNumber, int messageCode,
            Severity severity, IEnumerable<IParameterListItem> parameters)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}({2}.{3}) #{4}{5}", SeverityName(severity), moduleName,
                mainModuleNumber, subModuleNumber, messageCode, Join(parameters.Select(p => p.Value).ToArray(), CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// One line for the log or console: time, severity, module with its numbers, code and text,
        /// indented by the message's depth in its tree.
        /// </summary>
        public static string LogLine(SubmittedMessage message, DateTime time)
        {
            MessageData data = (MessageData)message.Data;
            return string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss} {1,-11} {2}({3}.{4}) #{5,-6} {6}{7}",
                time, SeverityName(data.Severity), data.ModuleName, data.MainModuleNumber, data.SubModuleNumber, data.Code,
                new string(' ', 2 * message.Depth), message.GetMessageText(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The first spelling of a severity, whichever alias the message used.
        /// </summary>
        public static string SeverityName(Severity severity)
        {
            switch (severity)
            {
                case Severity.None: return "None";
                case Severity.Debug: return "Debug";
                case Severity.Trace: return "Trace";
                case Severity.Information: return "Information";
                case Severity.Hint: return "Hint";
                case Severity.Question: return "Question";
                case Severity.Warning: return "Warning";
                case Severity.Error: return "Error";
                case Severity.Fatal: return "Fatal";
                case Severity.CRISIS: return "Crisis";
                default: return ((int)severity).ToString(CultureInfo.InvariantCulture);
            }
        }

        private static string Join(object[] values, CultureInfo culture)
        {
            if (values.Length == 0)
            {
                return string.Empty;
            }
            return ": " + string.Join(", ", values.Select(v => Convert.ToString(v, culture)));
        }

        private static string FindTemplate(string moduleName, int code, CultureInfo culture)
        {
            if (string.IsNullOrEmpty(moduleName))
            {
                return null;
            }
            string key = code.ToString(CultureInfo.InvariantCulture) + "=";
            foreach (string folder in InProcMessageService.ResourcePaths)
            {
                foreach (string name in new[] { moduleName + "." + culture.TwoLetterISOLanguageName + ".txt", moduleName + ".txt" })
                {
                    string file = Path.Combine(folder, name);
                    if (!File.Exists(file))
                    {
                        continue;
                    }
                    foreach (string line in File.ReadAllLines(file))
                    {
                        if (line.StartsWith(key, StringComparison.Ordinal))
                        {
                            return line.Substring(key.Length);
                        }
                    }
                }
            }
            return null;
        }
    }
}
