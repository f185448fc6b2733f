using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
using torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd
{
  /// <summary>
  ///   This class implements an XML document that can be read from and written to a SSD file.
  /// </summary>
  internal class SsdXmlDocument
  {
    /// <summary>
    ///   Creates an instance of the XML document.
    /// </summary>
    /// <param name="stream">
    ///   Stream that is being used to read from and write to the XML file.
    /// </param>
    public SsdXmlDocument(Stream stream)
    {
      // Defaults used when writing a new file; PreLoadXmlFile overwrites the prefix and URL with
      // whatever the existing root element declares.
      NamespacePrefix = "ssd";
      NamespaceUrl = "http://www.vendor.example/VEOS3.0/SSD";
      Comments = new List<string>();

      // The next object is the root element that should be instantiated. Note that
      // the actual root object of the document depends on the document version 
      // format specifier in the namespace of the root node. If the actual format 
      // isn't reflected by the type that is set to RootElement in this class, the
      // document won't be read correctly.
      RootElement = new TypeSystem(); // Actual root element class.
      RootElementName = XmlFormatHelpers.RootElementName;
      SchemaFile = XmlFormatHelpers.SchemaFile;

      // Default encoding; PreLoadXmlFile replaces it only when the XML declaration names utf-8,
      // utf-16 or utf-32.
      XmlEncoding = XmlFormatHelpers.XmlEncoding;
      ValidationMessages = new List<ValidationEventArgs>();

      // The stream is shared by every read and write, so each reader rewinds it to the start when
      // it is done.
      this.Stream = stream;
    }

    /// <summary>
    ///   Prefix that is used for the XML namespace of the underlying file.
    /// </summary>
    public string NamespacePrefix { get; private set; }

    /// <summary>
    /// The Uri that describes the XML namespace of the underlying file.
    /// </summary>
    public string NamespaceUrl { get; private set; }

    /// <summary>
    /// A collection of string that contain the comments that are found in the XML document.
    /// </summary>
    public IList<string> Comments { get; private set; }

    /// <summary>
    /// Reference to the object that is wrapped by the root XML element of the document.
    /// </summary>
    public ISsdRootElement RootElement { get; set; }

    /// <summary>
    /// Name of the root XML element. [Read only]
    /// </summary>
    public string RootElementName { get; private set; }

    /// <summary>
    /// XSD representation of the VEOS3.0 SSD schema. [Read/Write]
    /// </summary>
    public string SchemaResource { get; set; }

    /// <summary>
    /// Name of the XSD file that is to be used for document validation.
    /// </summary>
    public string SchemaFile { get; private set; }

    /// <summary>
    ///  Stream that is being used to read from and write to the XML file. [Read only]
    /// </summary>
    public Stream Stream { get; private set; }

    /// <summary>
    /// XML encoding of the underlying file.
    /// </summary>
    public Encoding XmlEncoding { get; private set; }

    /// <summary>
    /// A collection that holds all error and warning messages that were found during
    /// XMl document or schema validation.
    /// </summary>
    public IList<ValidationEventArgs> ValidationMessages { get; private set; }

    /// <summary>
    ///   Writes the complete instance of this class to the underlying
    ///   XML document.
    /// </summary>
    public void WriteXmlFile()
    {
      // Each call appends another "Created with" comment, so writing the same instance twice puts
      // the line in twice.
      XmlTextWriter xmlWriter = null;
      string pmVersion = GetAssembyFileVersion();
      Comments.Add("Created with PersistenceManager " + pmVersion);
      // The element writers take their namespace from the static XmlFormatHelpers.NamespaceUrl. It
      // is switched to this document's URL for the write and always put back in the finally block,
      // even if writing throws.
      string namespaceUrlBackup = XmlFormatHelpers.NamespaceUrl;
      XmlFormatHelpers.NamespaceUrl = NamespaceUrl;
      try
      {
        // The document's own encoding is used, so a file that was preloaded is written back in the
        // encoding it was read in.
        xmlWriter = new XmlTextWriter(Stream, XmlEncoding);
        xmlWriter.Formatting = Formatting.Indented;
        xmlWriter.Indentation = 2;
        xmlWriter.QuoteChar = '\"';

        // Comments must come after the XML declaration and before the root element, or they would
        // end up inside the root.
        xmlWriter.WriteStartDocument();

        foreach (string comment in Comments)
        {
          xmlWriter.WriteComment(comment);
        }

        // The root element opens here; RootElement writes only its attributes and children into
        // it.
        xmlWriter.WriteStartElement(RootElementName, NamespaceUrl);
        RootElement.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      finally
      {
        if (xmlWriter != null)
        {
          // Closing flushes the buffered output to Stream. It also closes Stream, unlike the
          // readers, which set CloseInput to false.
          xmlWriter.Close();
        }

        XmlFormatHelpers.NamespaceUrl = namespaceUrlBackup;
      }
    }

    /// <summary>
    /// Returns the version number of the assembly.
    /// </summary>
    /// <returns>The version number.</returns>
    private string GetAssembyFileVersion()
    {
      var assembly = Assembly.GetExecutingAssembly();
      var pmVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
      return pmVersionInfo.ProductVersion;
    }

    /// <summary>
    ///   Reads the underlying XML file completely and then initializes the XML object properties.
    /// </summary>
    [SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object[])")]
    public void ReadXmlFile()
    {
      XmlReader xmlReader = null;
      // Cleared first so the list holds only the messages from this read.
      ValidationMessages.Clear();

      try
      {
        XmlReaderSettings settings = new XmlReaderSettings
                                       {
                                         IgnoreComments = true,
                                         IgnoreProcessingInstructions = true,
                                         IgnoreWhitespace = true,
                                         CloseInput = false,
                                       };
        XmlTextReader reader;
        // Validation is on only when a schema text was supplied; with no schema the file is parsed
        // without any checks.
        if (!string.IsNullOrEmpty(SchemaResource))
        {
          reader = new XmlTextReader(new StringReader(SchemaResource));
          // Any schema compile error goes to SchemaValidationCallback, which throws; schema
          // warnings are collected in ValidationMessages.
          settings.Schemas.Add(null, reader);
          settings.Schemas.ValidationEventHandler +=
            SchemaValidationCallback;
          settings.ValidationType = ValidationType.Schema;
          // Without this flag warnings would never be raised; with it they reach
          // XmlFileValidationCallback and are kept rather than thrown.
          settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
          settings.ValidationEventHandler += XmlFileValidationCallback;
        }

        xmlReader = XmlReader.Create(Stream, settings);

        // Skip all elements until the first element is reached
        xmlReader.Read();
        // Moves past the declaration, comments and whitespace to the root element. An empty stream
        // reaches EOF and nothing is read.
        while (!xmlReader.EOF && xmlReader.NodeType != XmlNodeType.Element)
        {
          xmlReader.Read();
        }

        if (!xmlReader.EOF && xmlReader.NodeType == XmlNodeType.Element)
        {
          RootElement.ReadFromXml(xmlReader);
        }
      }
      finally
      {
        if (xmlReader != null)
        {
          // Cleanup when xml reader has been used
          xmlReader.Close();
          // Drops the line-info mapping for this reader so the static dictionary does not keep
          // closed readers.
          XmlFormatUtilities.XmlReaderMappings.Remove(xmlReader);
          // The rewind happens only when a reader was created; PreLoadXmlFile rewinds in every
          // case.
          Stream.Seek(0, SeekOrigin.Begin);
        }
      }
    }

    /// <summary>
    ///   Reads the underlying XML file completely and reads comments and namespace urls. Fills the
    ///   corresponding members of the document.
    /// </summary>
    public void PreLoadXmlFile()
    {
      // Meant to run before ReadXmlFile: it picks up the encoding, comments and namespace so
      // WriteXmlFile can write them back.
      XmlReader xmlReader = null;

      try
      {
        XmlReaderSettings settings = new XmlReaderSettings
                                       {
                                         IgnoreComments = false,
                                         IgnoreProcessingInstructions = true,
                                         IgnoreWhitespace = true,
                                         CloseInput = false,
                                       };

        xmlReader = XmlReader.Create(Stream, settings);
        if (xmlReader.Read() && !xmlReader.EOF && xmlReader.NodeType == XmlNodeType.XmlDeclaration)
        {
          // Only the quoted names utf-8, utf-16 and utf-32 are recognised, in any letter case.
          // Single-quoted or other encodings leave XmlEncoding unchanged.
          string xmlDeclaration = xmlReader.Value.ToLowerInvariant();
          if (xmlDeclaration.Contains("\"utf-8\""))
          {
            XmlEncoding = Encoding.UTF8;
          }

          if (xmlDeclaration.Contains("\"utf-16\""))
          {
            // Encoding.Unicode is UTF-16 little-endian.
            XmlEncoding = Encoding.Unicode;
          }

          if (xmlDeclaration.Contains("\"utf-32\""))
          {
            XmlEncoding = Encoding.UTF32;
          }
        }

        // Skip all elements until the first element is reached
        while (!xmlReader.EOF && xmlReader.NodeType != XmlNodeType.Element)
        {
          // Reads before testing, so the declaration node is skipped. Comments before the root are
          // gathered and later written back by WriteXmlFile.
          xmlReader.Read();
          if (xmlReader.NodeType == XmlNodeType.Comment)
          {
            Comments.Add(xmlReader.Value);
          }
        }

        if (!xmlReader.EOF && xmlReader.NodeType == XmlNodeType.Element)
        {
          // Attributes in the root element are the file properties...
          string xsiPrefix = "xsi"; // Predefined, may differ...
          // Only the root element's attributes are inspected; nothing below the root is read here.
          while (xmlReader.MoveToNextAttribute())
          {
            if (xmlReader.LocalName == "schemaLocation")
            {
              // Keeps the prefix the file actually uses for the schema-instance namespace, so its
              // xmlns declaration can be skipped further down. This only works when that
              // declaration comes after schemaLocation.
              xsiPrefix = xmlReader.Prefix;

              string schemaLocation = xmlReader.ReadContentAsString();
              int separatorIndex = schemaLocation.IndexOf(' ');
              // schemaLocation is expected as "namespaceUrl schemaFile". Example: "urn:a b.xsd"
              // gives NamespaceUrl "urn:a" and SchemaFile "b.xsd". With no space the whole value
              // becomes NamespaceUrl.
              if (separatorIndex > 0)
              {
                NamespaceUrl = schemaLocation.Substring(0, separatorIndex);
                SchemaFile = schemaLocation.Substring(separatorIndex + 1);
              }
              else
              {
                NamespaceUrl = schemaLocation;
              }
            }
            else
            {
              if ((xmlReader.Prefix == "xmlns") && (xmlReader.LocalName == xsiPrefix))
              {
                continue; // Ignore W3 schema URL
              }

              // A default namespace declaration gives an empty prefix. When several xmlns
              // attributes are present, the last one read wins.
              if (xmlReader.Name == "xmlns")
              {
                NamespacePrefix = string.Empty;
                NamespaceUrl = xmlReader.ReadContentAsString();
              }
              else if (xmlReader.Name.StartsWith("xmlns", StringComparison.OrdinalIgnoreCase))
              {
                NamespacePrefix = xmlReader.LocalName;
                NamespaceUrl = xmlReader.ReadContentAsString();
              }
            }
          }
        }
      }
      finally
      {
        if (xmlReader != null)
        {
          // Cleanup when xml reader has been used
          xmlReader.Close();
        }

        // Always rewinds so ReadXmlFile can start again from the beginning.
        Stream.Seek(0, SeekOrigin.Begin);
      }
    }

    /// <summary>
    ///   Callback for the XML schema validation.
    /// </summary>
    /// <param name="sender">Object that raised the event.</param>
    /// <param name="args">Contains information about the exception to be thrown.</param>
    private void ValidationCallback(object sender, ValidationEventArgs args)
    {
      ValidationMessages.Add(args);
    }

    /// <summary>
    ///   Callback for the XML schema validation of an XML file.
    /// </summary>
    /// <param name="sender">Object that raised the event.</param>
    /// <param name="args">Contains information about the exception to be thrown.</param>
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "torneTec.Veos.Common.Components.PersistenceManager.Exceptions.PersistenceManagerException.#ctor(System.String)")]
    [SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase", Justification = "Callback must be public")]
    [SuppressMessage("Microsoft.Globalization", "CA2234:PassSystemUriObjectsInsteadOfStrings")]
    [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Uri.#ctor(System.String)")]
    [SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object[])")]
    private void XmlFileValidationCallback(object sender, ValidationEventArgs args)
    {
      // Warnings are collected; errors stop the read by throwing, with the line and column in the
      // message.
      if (args.Severity == XmlSeverityType.Warning)
      {
        ValidationMessages.Add(args);
        return;
      }

      string exceptionMessage = string.Format(CultureInfo.InvariantCulture, "Error while reading XML file {0} (line={1},col={2}):" + Environment.NewLine + "{3}", ".ssd", args.Exception.LineNumber, args.Exception.LinePosition, args.Message);
      throw new PersistenceManagerException(exceptionMessage);
    }

    /// <summary>
    ///   Callback for the XML schema validation.
    /// </summary>
    /// <param name="sender">Object that raised the event.</param>
    /// <param name="args">Contains information about the exception to be thrown.</param>
    [SuppressMessage("Microsoft.Globalization", "CA2234:PassSystemUriObjectsInsteadOfStrings")]
    [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Uri.#ctor(System.String)")]
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "torneTec.Veos.Common.Components.PersistenceManager.Exceptions.PersistenceManagerException.#ctor(System.String)")]
    [SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object[])")]
    private void SchemaValidationCallback(object sender, ValidationEventArgs args)
    {
      if (args.Severity == XmlSeverityType.Warning)
      {
        ValidationMessages.Add(args);
        return;
      }

      string exceptionMessage = string.Format(CultureInfo.InvariantCulture, "Error while compiling XML schema {0} (line={1},col={2}):" + Environment.NewLine + "{3}", ".ssd", args.Exception.LineNumber, args.Exception.LinePosition, args.Message);
      throw new PersistenceManagerException(exceptionMessage);
    }
  }
}
