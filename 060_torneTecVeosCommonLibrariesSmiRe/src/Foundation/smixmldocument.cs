/*
 * Holds the settings of one SMI XML document (namespace prefix and URL, root element name, schema
 * file name, encoding and header comments) and uses them to write, read and schema-check that
 * document on disk. The element content itself is handled by RootElement, which WriteXmlFile and
 * ReadXmlFile call after they have written or positioned the root element. PreLoadXmlFile reads
 * the header settings from an existing file, so a later WriteXmlFile can write them back. The
 * defaults come from the static V12.XmlFormatHelpers values, whose NamespaceUrl WriteXmlFile
 * changes for the length of a write. ReadXmlFile and ValidateXmlFile clear ValidationMessages, the
 * private callbacks fill it, and GetValidationMessages and SaveValidationLogfile format it.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{

    /// <summary>
    /// Represents an instance of SimulationModelMetaInformation.
    /// </summary>
    internal class SmiXmlDocument
    {

        /// <summary>
        /// Constructs an empty instance of type SimulationModelMetaInformation.
        /// </summary>
        public SmiXmlDocument()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SimulationModelMetaInformation.
        /// </summary>
        /// <param name="xmlFile">
        /// The XML file used as data source.
        /// </param>
        public SmiXmlDocument(string xmlFile)
        {
            // The parameterless constructor passes an empty path here, so XmlFile must be given a
            // path by this constructor before any file method runs, because FileStream rejects an
            // empty path.
            XmlFile = xmlFile;
            // The static defaults are read once, at construction, so later changes to
            // XmlFormatHelpers do not affect an existing instance; PreLoadXmlFile may overwrite
            // these values from a file.
            NamespacePrefix = V12.XmlFormatHelpers.NamespacePrefix;
            NamespaceUrl = V12.XmlFormatHelpers.NamespaceUrl;
            // PreLoadXmlFile appends to this list without clearing it, so each call adds the
            // file's header comments again.
            Comments = new System.Collections.Generic.List<string>();
            RootElementName = V12.XmlFormatHelpers.RootElementName;
            SchemaFile = V12.XmlFormatHelpers.SchemaFile;
            XmlEncoding = V12.XmlFormatHelpers.XmlEncoding;
            // Each entry keeps its severity and position, which ValidateXmlFile,
            // GetValidationMessages and SaveValidationLogfile read.
            ValidationMessages = new System.Collections.Generic.List<System.Xml.Schema.ValidationEventArgs>();
        }

        /// <summary>
        /// XML file name. May be left empty.
        /// </summary>
        public string XmlFile
        {
            get;
            private set;
        }

        /// <summary>
        /// The namespace prefix for general names.
        /// </summary>
        public string NamespacePrefix
        {
            get;
            private set;
        }

        /// <summary>
        /// The namespace URL for general names.
        /// </summary>
        public string NamespaceUrl
        {
            get;
            private set;
        }

        /// <summary>
        /// The header comment list.
        /// </summary>
        public System.Collections.Generic.IList<string> Comments
        {
            get;
            private set;
        }

        /// <summary>
        /// The data section of the xml file.
        /// </summary>
        public ISmiRootElement RootElement
        {
            // ReadXmlFile and WriteXmlFile call methods on this object, so it must be assigned
            // before either runs.
            get;
            set;
        }

        /// <summary>
        /// The name of the root element.
        /// </summary>
        public string RootElementName
        {
            get;
            private set;
        }

        /// <summary>
        /// The XML schema content.
        /// </summary>
        public string SchemaResource
        {
            // Holds schema text, not a path; ReadXmlFile validates only when it is non-empty,
            // while ValidateXmlFile always loads it.
            get;
            set;
        }

        /// <summary>
        /// The file name of the XML schema.
        /// </summary>
        public string SchemaFile
        {
            get;
            private set;
        }

        /// <summary>
        /// The encoding of XML file.
        /// </summary>
        public System.Text.Encoding XmlEncoding
        {
            get;
            private set;
        }

        /// <summary>
        /// Holds validation messages when files are validated.
        /// </summary>
        public System.Collections.Generic.IList<System.Xml.Schema.ValidationEventArgs> ValidationMessages
        {
            get;
            private set;
        }

        /// <summary>
        /// Write one element into an XmlString e.g.for exchanging single XmlElements.
        /// </summary>
        public static string WriteXmlString(ISmiObject element, string elementName)
        {
            // The fragment is written with the static XmlFormatHelpers prefix and URL, not with
            // this instance's values, and OmitXmlDeclaration keeps the string free of an XML
            // declaration.
            var builder = new System.Text.StringBuilder();
            System.Xml.XmlWriter writer = null;
            try
            {
                var settings = new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true };
                writer = System.Xml.XmlWriter.Create(builder, settings);
                writer.WriteStartElement(V12.XmlFormatHelpers.NamespacePrefix, elementName,
                    V12.XmlFormatHelpers.NamespaceUrl);
                element.WriteAsXml(writer);
                writer.WriteEndElement();
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
            // The builder is read only after Close, so all buffered output has been flushed into
            // it.
            return builder.ToString();
        }
        /// <summary>
        /// Persists the current instance into an XML file.
        /// </summary>
        public void WriteXmlFile()
        {
            System.Xml.XmlTextWriter writer = null;
            // The static URL is replaced by this document's URL during the write and restored in
            // finally, even on failure, so any code that reads XmlFormatHelpers.NamespaceUrl while
            // RootElement writes sees this document's namespace.
            var backupNamespace = V12.XmlFormatHelpers.NamespaceUrl;
            V12.XmlFormatHelpers.NamespaceUrl = NamespaceUrl;
            try
            {
                // FileMode.Create truncates an existing file, so a failure partway through leaves
                // an incomplete file behind.
                var stream = new System.IO.FileStream(XmlFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                writer = new System.Xml.XmlTextWriter(stream, XmlEncoding)
                {
                    Formatting = System.Xml.Formatting.Indented,
                    Indentation = 2,
                    QuoteChar = '\"'
                };
                writer.WriteStartDocument();
                // Header comments go before the root element, where PreLoadXmlFile collects them
                // again.
                foreach (var comment in Comments)
                {
                    writer.WriteComment(comment);
                }
                writer.WriteStartElement(NamespacePrefix, RootElementName, NamespaceUrl);
                // The value pairs the namespace URL and the schema file name, separated by one
                // space; for URL ns and schema a.xsd it is "ns a.xsd", which PreLoadXmlFile splits
                // again at that space.
                writer.WriteAttributeString("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance",
                    NamespaceUrl + " " + SchemaFile);
                RootElement.WriteAsXml(writer);
                writer.WriteEndElement();
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
                V12.XmlFormatHelpers.NamespaceUrl = backupNamespace;  // Restore Namespace
            }
        }

        /// <summary>
        /// Fills the current instance with data from an XML file.
        /// </summary>
        public void ReadXmlFile()
        {
            System.Xml.XmlReader xmlReader = null;
            // Cleared so that only warnings from this read remain afterwards.
            ValidationMessages.Clear();
            try
            {
                var stream = new System.IO.FileStream(XmlFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched.
                var xmlTextReader = new System.Xml.XmlTextReader(stream) { XmlResolver = null };
                var settings = new System.Xml.XmlReaderSettings
                {
                    IgnoreComments = true,
                    IgnoreProcessingInstructions = true,
                    IgnoreWhitespace = true,
                    CloseInput = true
                };
                // Without schema text, the file is read with no schema checks and no messages are
                // recorded.
                if (!string.IsNullOrEmpty(SchemaResource))
                {
                    var schemaReader = new System.Xml.XmlTextReader(new System.IO.StringReader(SchemaResource));
                    settings.Schemas.Add(null, schemaReader);
                    // Schema set events and document events use separate callbacks; both store
                    // warnings and throw SmiParserException on errors, which aborts the read at
                    // that point.
                    settings.Schemas.ValidationEventHandler += SchemaValidationCallback;
                    settings.ValidationType = System.Xml.ValidationType.Schema;
                    settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
                    settings.ValidationEventHandler += XmlFileValidationCallback;
                }
                xmlReader = System.Xml.XmlReader.Create(xmlTextReader, settings);
                xmlReader.Read();
                // Skips the declaration and any other nodes before the first element, since
                // comments and whitespace are already ignored by the settings.
                while (!xmlReader.EOF && xmlReader.NodeType != System.Xml.XmlNodeType.Element)
                {
                    xmlReader.Read();
                }
                // A file that has no element reaches EOF here, and the method then returns without
                // touching RootElement or raising an error.
                if (!xmlReader.EOF && xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    RootElement.ReadFromXml(xmlReader);
                }
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }
        }

        /// <summary>
        /// Verify that the XML file fits to the expection, i.e. validate
        /// the file against the schema file.
        /// </summary>
        public bool ValidateXmlFile(string validationLogFile)
        {
            // The result starts true and turns false on any exception, any error-severity message
            // or, when a log path is given, any recorded message at all.
            var isValid = true;
            System.Xml.XmlReader xmlReader = null;
            System.Xml.XmlTextReader xmlTextReader = null;
            var errorMessages = string.Empty;
            ValidationMessages.Clear();
            try
            {
                var stream = new System.IO.FileStream(XmlFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                xmlTextReader = new System.Xml.XmlTextReader(stream) { XmlResolver = null };
                var settings = new System.Xml.XmlReaderSettings
                {
                    IgnoreComments = true,
                    IgnoreProcessingInstructions = true,
                    IgnoreWhitespace = true,
                    CloseInput = true
                };
                var schemaReader = new System.Xml.XmlTextReader(new System.IO.StringReader(SchemaResource));
                settings.Schemas.Add(null, schemaReader);
                // Unlike ReadXmlFile, both handlers only record messages, so schema errors do not
                // stop the reading and every problem in the file is collected.
                settings.Schemas.ValidationEventHandler += ValidationCallback;
                settings.ValidationType = System.Xml.ValidationType.Schema;
                settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
                settings.ValidationEventHandler += ValidationCallback;
                xmlReader = System.Xml.XmlReader.Create(xmlTextReader, settings);
                xmlReader.Read();

                // Reading every node to the end is what drives the validation; the content itself
                // is discarded.
                while (!xmlReader.EOF)
                {
                    xmlReader.Read();
                }
            }
            catch (System.Exception ex)
            {
                // If the file could not be opened, xmlTextReader is still null and no message text
                // is kept, but the result is still false.
                if (xmlTextReader != null)
                {
                    // The position is taken from the underlying text reader, which stops where
                    // parsing failed.
                    errorMessages = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "Validation of {0} aborted near line {1}, column {2}.\n{3}",
                        XmlFile, xmlTextReader.LineNumber, xmlTextReader.LinePosition, ex.Message);
                }
                isValid = false;
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }
            // Collected validation errors always count as a failure; warnings count only when a log
            // file path is given, and the messages are written to it.
            foreach (var message in ValidationMessages)
            {
                // Example: one warning and no errors with an empty log path gives true; with a log
                // path the same warning gives false and is written to the log.
                if (message.Severity == System.Xml.Schema.XmlSeverityType.Error)
                {
                    isValid = false;
                }
            }
            if (!string.IsNullOrEmpty(validationLogFile))
            {
                if (ValidationMessages.Count > 0)
                {
                    isValid = false;
                    // SaveValidationLogfile overwrites any existing log with the current messages.
                    SaveValidationLogfile(validationLogFile);
                }
                // The exception text is appended only to a log that already exists, so an
                // exception with no messages and no earlier log file is not written anywhere.
                if (System.IO.File.Exists(validationLogFile) && !string.IsNullOrEmpty(errorMessages))
                {
                    var fileContent = System.IO.File.ReadAllText(validationLogFile);
                    System.IO.File.WriteAllText(validationLogFile,
                        fileContent + System.Environment.NewLine + System.Environment.NewLine + errorMessages);
                }
            }
            return isValid;
        }

        /// <summary>
        /// Loads all XmlDeclaration, CommentEntities, the root element and the
        /// namespace of the file. All parameters are loaded into readonly
        /// properties.
        /// </summary>
        public void PreLoadXmlFile()
        {
            System.Xml.XmlReader reader = null;
            try
            {
                var stream = new System.IO.FileStream(XmlFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                var xmlTextReader = new System.Xml.XmlTextReader(stream) { XmlResolver = null };
                // Comments are kept here, unlike in the other readers, so the header comments can
                // be collected.
                var settings = new System.Xml.XmlReaderSettings
                {
                    IgnoreComments = false,
                    IgnoreProcessingInstructions = true,
                    IgnoreWhitespace = true,
                    CloseInput = true
                };
                reader = System.Xml.XmlReader.Create(xmlTextReader, settings);
                // The declaration value is for example version="1.0" encoding="UTF-8"; it is
                // lowercased and searched for the quoted name, so only double-quoted names are
                // found, and an unknown name leaves the constructor's encoding.
                if (reader.Read() && !reader.EOF && reader.NodeType == System.Xml.XmlNodeType.XmlDeclaration)
                {
                    var encoding = reader.Value.ToLowerInvariant();
                    if (encoding.Contains("\"utf-8\""))
                    {
                        XmlEncoding = System.Text.Encoding.UTF8;
                    }
                    if (encoding.Contains("\"utf-16\""))
                    {
                        XmlEncoding = System.Text.Encoding.Unicode;
                    }
                    if (encoding.Contains("\"utf-32\""))
                    {
                        XmlEncoding = System.Text.Encoding.UTF32;
                    }
                }
                // Each pass reads before checking for a comment, so a comment that is itself the
                // first node of a file without a declaration is passed over.
                while (!reader.EOF && reader.NodeType != System.Xml.XmlNodeType.Element)
                {
                    reader.Read();
                    if (reader.NodeType == System.Xml.XmlNodeType.Comment)
                    {
                        Comments.Add(reader.Value);
                    }
                }
                if (!reader.EOF && reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    const string schemaInstanceAttribName = "schemaLocation";
                    var xsiNamespacePrefix = "xsi";
                    // Attributes are handled in document order, so when several set NamespaceUrl,
                    // the last one wins.
                    while (reader.MoveToNextAttribute())
                    {
                        if (reader.LocalName == schemaInstanceAttribName)
                        {
                            // The prefix is taken from this attribute so that the matching xmlns
                            // declaration is skipped below; this works only if that declaration
                            // comes after schemaLocation, otherwise the default xsi is compared.
                            xsiNamespacePrefix = reader.Prefix;
                            var schemaLocation = reader.ReadContentAsString();
                            var spcInd = schemaLocation.IndexOf(' ');
                            // Example: "ns a.xsd" gives URL ns and schema a.xsd; with no space, or
                            // a leading space, the whole value becomes the URL and SchemaFile
                            // keeps its value.
                            if (spcInd > 0)
                            {
                                NamespaceUrl = schemaLocation.Substring(0, spcInd);
                                SchemaFile = schemaLocation.Substring(spcInd + 1);
                            }
                            else
                            {
                                NamespaceUrl = schemaLocation;
                            }
                        }
                        else if ((reader.Prefix == "xmlns") && (reader.LocalName == xsiNamespacePrefix))
                        {
                            continue;
                        }
                        else if (reader.Name == "xmlns")
                        {
                            // A default namespace declaration means the elements have no prefix.
                            NamespacePrefix = string.Empty;
                            NamespaceUrl = reader.ReadContentAsString();
                        }
                        else if (reader.Name.StartsWith("xmlns", System.StringComparison.OrdinalIgnoreCase))
                        {
                            // For xmlns:Smi the local name Smi becomes the prefix.
                            NamespacePrefix = reader.LocalName;
                            NamespaceUrl = reader.ReadContentAsString();
                        }
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Returns an empty string when nothing is recorded; otherwise it returns a header line and
        /// at most ten positioned messages.
        /// </summary>
        public string GetValidationMessages()
        {
            if (ValidationMessages.Count == 0)
            {
                return string.Empty;
            }
            var validationMessage = new System.Text.StringBuilder();
            validationMessage.AppendLine("Error while reading XML file " + XmlFile);
            const int MaxMessages = 10;
            int index;
            // The loop index is kept outside the loop so the count of skipped messages can be
            // computed afterwards.
            for (index = 0; index < MaxMessages && index < ValidationMessages.Count; ++index)
            {
                var message = ValidationMessages[index];
                validationMessage.AppendFormat("(Line={0},col={1}): {2}" + System.Environment.NewLine,
                    message.Exception.LineNumber, message.Exception.LinePosition, message.Message);
            }
            // Example: with 13 messages, 10 are listed and the line reports 3 more skipped.
            if (ValidationMessages.Count > index)
            {
                validationMessage.AppendFormat(" ... {0} more warnings skipped ..." + System.Environment.NewLine, ValidationMessages.Count - index);
            }
            return validationMessage.ToString();
        }

        /// <summary>
        /// Wenn ValidationMessages not empty; create failed-file and write all messages in it.
        /// </summary>
        public void SaveValidationLogfile(string logFile)
        {
            // With no messages, nothing is written and an existing log file is left unchanged.
            if (ValidationMessages.Count == 0)
            {
                return;
            }
            var validationMessage = new System.Text.StringBuilder();
            validationMessage.AppendLine("Validation failed for XML file " + XmlFile);
            // The timestamp uses local time and a fixed format, independent of the current
            // culture.
            validationMessage.AppendFormat(System.Globalization.CultureInfo.InvariantCulture,
                "({0:yyyy-MM-dd HH:mm:ss})", System.DateTime.Now);
            validationMessage.AppendLine();
            validationMessage.AppendLine();
            foreach (var message in ValidationMessages)
            {
                validationMessage.AppendFormat("(Line={0},col={1}): {2}" + System.Environment.NewLine,
                    message.Exception.LineNumber, message.Exception.LinePosition, message.Message);
            }
            System.IO.File.WriteAllText(logFile, validationMessage.ToString());
        }

        /// <summary>
        /// Callback function for XML Schema validation messages.
        /// </summary>
        private void ValidationCallback(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            // Records every severity and never throws, so ValidateXmlFile can read to the end of
            // the file.
            ValidationMessages.Add(args);
        }

        /// <summary>
        /// Callback function for XML Document warnings during reading.
        /// <remarks>
        /// Warnings will be stored while Errors will raise an exception.
        /// </remarks>
        /// </summary>
        private void XmlFileValidationCallback(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            // Warnings are stored and reading continues; any other severity throws from inside the
            // reader, ending ReadXmlFile, whose finally block still closes the reader.
            if (args.Severity == System.Xml.Schema.XmlSeverityType.Warning)
            {
                ValidationMessages.Add(args);
                return;
            }
            var message = string.Format(System.Globalization.CultureInfo.InvariantCulture, 
                "Error while reading XML file {0} (line={1},col={2}):" + 
                System.Environment.NewLine + "{3}",
                XmlFile, args.Exception.LineNumber, args.Exception.LinePosition, args.Message);
            throw new SmiParserException(message);
        }

        /// <summary>
        /// Callback function for XML Schema failures during reading.
        /// <remarks>
        /// Warnings will be stored while Errors will raise an exception.
        /// </remarks>
        /// </summary>
        private void SchemaValidationCallback(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            // Attached in ReadXmlFile to the schema set's events; warnings are stored and errors
            // end the read with SmiParserException.
            if (args.Severity == System.Xml.Schema.XmlSeverityType.Warning)
            {
                ValidationMessages.Add(args);
                return;
            }
            var message = string.Format(System.Globalization.CultureInfo.InvariantCulture, 
                "Error while compiling XML schema {0} (line={1},col={2}):" +
                System.Environment.NewLine + "{3}",
                XmlFile, args.Exception.LineNumber, args.Exception.LinePosition, args.Message);
            throw new SmiParserException(message);
        }
    }
}
