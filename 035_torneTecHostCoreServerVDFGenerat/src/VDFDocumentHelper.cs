using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Messages, resources and identifier rules shared by the document classes.
  /// </summary>
  internal static class VDFDocumentHelper
  {
    private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
    {
      ["NullValueError"] = "The value of '{0}' is null.",
      ["NotImplementedError"] = "{0} '{1}' is not implemented.",
      ["DuplicateService"] = "A service with index {0} already exists; service '{1}' is not added.",
      ["InvalidServiceIndex"] = "Invalid service index {0}.",
      ["InvalidDataType"] = "Data type '{0}' is not supported by the platform.",
      ["InvalidIdentifier"] = "{0} '{1}' is not a valid identifier.",
      ["InvalidDimension"] = "Invalid dimensions {0} x {1} of '{2}'.",
      ["DuplicateName"] = "'{0}' already exists in group '{1}'.",
      ["GroupNotFound"] = "Group '{0}' not found.",
      ["FragmentNotFound"] = "Fragment file '{0}' not found.",
      ["VDFIOException"] = "Cannot write '{0}': {1}",
      ["VDFWriterAlreadyClosed"] = "The writer of '{0}' is already closed."
    };

    private static readonly Regex IdentifierPattern = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");

    /// <summary>
    /// Reports a message through <see cref="Trace"/>.
    /// </summary>
    internal static void SubmitMessage(string messageId, params object[] args)
    {
      Trace.TraceError(FormatMessage(messageId, args));
    }

    /// <summary>
    /// The text of a message; an unknown id gives the id followed by the arguments.
    /// </summary>
    internal static string FormatMessage(string messageId, params object[] args)
    {
      return Messages.TryGetValue(messageId, out string format)
        ? string.Format(CultureInfo.InvariantCulture, format, args)
        : messageId + " " + string.Join(" ", args);
    }

    /// <summary>
    /// Opens an embedded resource of this namespace; a missing resource reports a message and throws.
    /// </summary>
    internal static StreamReader GetStreamFromResources(string resourceName)
    {
      Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("torneTec.HostCoreServer.VDFGenerator." + resourceName);
      if (stream == null)
      {
        SubmitMessage("NullValueError", "stream");
        throw new System.NullReferenceException();
      }

      return new StreamReader(stream, Encoding.UTF8);
    }

    /// <summary>
    /// Throws unless <paramref name="name"/> is a C identifier.
    /// </summary>
    internal static void ValidateIdentifier(string name, string what)
    {
      if (name == null || !IdentifierPattern.IsMatch(name))
      {
        throw new VDFGeneratorException("InvalidIdentifier", what, name);
      }
    }

    /// <summary>
    /// Turns a text into an identifier: every character other than a letter, digit or '_' becomes
    /// '_', and a leading digit gets a '_' before it.
    /// </summary>
    internal static string TextToIdentifier(string text)
    {
      var sb = new StringBuilder();
      foreach (char c in text ?? string.Empty)
      {
        sb.Append((c < 128 && char.IsLetterOrDigit(c)) || c == '_' ? c : '_');
      }

      if (sb.Length == 0 || char.IsDigit(sb[0]))
      {
        sb.Insert(0, '_');
      }

      return sb.ToString();
    }

    /// <summary>
    /// The numbered form of an identifier: <c>A</c> and 2 give <c>A_2</c>.
    /// </summary>
    internal static string EnumerateString(string identifier, int number)
    {
      return identifier + "_" + number.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Finds a group by the names on its path: a category's name first, then the names of the groups in it.
    /// </summary>
    internal static VDFGroup GetGroupByPath(IList<string> vdfGroupPath, VDFDocument document)
    {
      if (vdfGroupPath == null || vdfGroupPath.Count == 0)
      {
        throw new VDFGeneratorException("NullValueError", "vdfGroupPath");
      }

      IVDFGroup group = document.Categories.FirstOrDefault(c => c.Name == vdfGroupPath[0]);
      foreach (string name in vdfGroupPath.Skip(1))
      {
        group = group?.Groups.FirstOrDefault(g => g.Name == name);
      }

      if (group == null)
      {
        throw new VDFGeneratorException("GroupNotFound", string.Join("/", vdfGroupPath));
      }

      return (VDFGroup)group;
    }
  }
}
