/*
 * Fills a line-based text template. The constructor reads all lines into memory and closes the
 * reader; callers then bind ${name} placeholders either to fixed strings or to write callbacks,
 * and Write emits the lines through a VDFAsap2Writer. For each placeholder on a line, a bound
 * callback runs first and writes its own output directly, before the substituted line is written.
 * Lines that follow the one ending the A2ML block are written indented.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace torneTec.HostCoreServer.VDFGenerator
{
  public class TextTemplate
  {
    #region Private Fields

    private readonly List<string> lines = new List<string>();

    /// <summary>
    /// Matches ${Name} where Name is one or more word characters, e.g. '${ProjectName}'. Text such
    /// as '${a-b}' or '${}' is not matched and stays as it is.
    /// </summary>
    private readonly Regex lineParser = new Regex(@"\$\{(?<placeholder>(\b\w+\b))\}");

    private VDFAsap2Writer writer;

    private readonly Dictionary<string, string> substitutionMap = new Dictionary<string, string>();

    private readonly Dictionary<string, WriteMethod> delegationMap = new Dictionary<string, WriteMethod>();

    private string currentLine = "";

    private string currentPlaceholder = "";

    #endregion Private Fields

    #region Internal Constructors

    internal TextTemplate(StreamReader inputStream)
    {
      if (inputStream == null)
      {
        VDFDocumentHelper.SubmitMessage("NullValueError", "inputStream");
        throw new ArgumentNullException();
      }
      ReadTemplate(inputStream);
    }

    #endregion Internal Constructors

    #region Internal Methods

    internal delegate void WriteMethod(VDFAsap2Writer writer);

    /// <summary>
    /// A later assignment to the same name replaces the earlier value. A name may hold both a
    /// string value and a callback.
    /// </summary>
    internal void AssignPlaceholder(string placeholder, string value)
    {
      if (substitutionMap.ContainsKey(placeholder))
      {
        substitutionMap[placeholder] = value;
      }
      else
      {
        substitutionMap.Add(placeholder, value);
      }
    }

    internal void AssignPlaceholder(string placeholder, WriteMethod method)
    {
      if (delegationMap.ContainsKey(placeholder))
      {
        delegationMap[placeholder] = method;
      }
      else
      {
        delegationMap.Add(placeholder, method);
      }
    }

    internal virtual void Write(VDFAsap2Writer a2LWriter)
    {
      writer = a2LWriter;
      // Set once the '/end A2ML' line has been written and never cleared, so every later line goes
      // through WriteIndentedLine. The test runs on the line after substitution.
      bool inA2MLSection = false;
      foreach (string line in lines)
      {
        var matches = lineParser.Matches(line);
        currentLine = line;
        foreach (Match match in matches)
          if (match.Groups["placeholder"].Success)
          {
            currentPlaceholder = match.Groups["placeholder"].Value;
            // The callback uses the same writer, so its output appears before the template line
            // that contains the placeholder.
            if (delegationMap.ContainsKey(currentPlaceholder))
            {
              delegationMap[currentPlaceholder](writer);
            }

            // Replace substitutes every placeholder on the line with its own value, so the first
            // pass fills them all.
            currentLine = lineParser.Replace(currentLine, Substitute);
          }
        if (!inA2MLSection)
        {
          writer.WriteLine("{0}", currentLine);
          if (Regex.IsMatch(currentLine, @"/end\s+A2ML"))
            inA2MLSection = true;
        }
        else
        {
          writer.WriteIndentedLine(currentLine);
        }
      }
    }

    #endregion Internal Methods

    #region Private Methods

    /// <summary>
    /// Consumes the reader to its end and closes it, so the caller cannot reuse the reader passed
    /// to the constructor.
    /// </summary>
    private void ReadTemplate(StreamReader inputStream)
    {
      if (null != lines && lines.Count > 0)
      {
        lines.Clear();
      }
      String line;
      while ((line = inputStream.ReadLine()) != null)
      {
        lines?.Add(line);
      }
      inputStream.Close();
    }

    /// <summary>
    /// Unbound names return empty text, so a '${X}' with no string value disappears from the line,
    /// while a callback bound to X still runs.
    /// </summary>
    private string Substitute(Match match)
    {
      string placeholder = match.Groups["placeholder"].Value;
      if (!substitutionMap.ContainsKey(placeholder))
      {
        return "";
      }
      return substitutionMap[placeholder];
    }

    #endregion Private Methods
  }
}
