using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Represents a .pdesc file.
    /// </summary>
    public class PlatformDescriptionXmlDocument : IPlatformDescriptionXmlDocument
    {
        /// <summary>
        /// Created lazily from the root element by the SchemaDescriptor getter, or set explicitly
        /// by PreLoadXmlStream and CopyTo.
        /// </summary>
        IPlatformDescriptionRootElement _rootElement;
        ISchemaDescriptor _schemaDescriptor;
        string _xmlFile = string.Empty;
        IList<string> _comments = new List<string>();
        /// <summary>
        /// Sorted by target name, so processing instructions are written back in key order rather
        /// than file order, and a second instruction with the same target throws on Add.
        /// </summary>
        IDictionary<string, string> _processingInstructions = new SortedDictionary<string, string>();

        /// <summary>
        /// Default constructor.
        /// </summary>
        public PlatformDescriptionXmlDocument()
        {
        }

        /// <summary>
        /// Constructor setting the document's XmlFile.
        /// </summary>
        /// <param name="xmlFile">File path of the .xml or .pdesc file. The file might also be an url.</param>
        public PlatformDescriptionXmlDocument(string xmlFile)
        {
            this.XmlFile = xmlFile;
        }

        /// <summary>
        /// The document's file path.
        /// </summary>
        public string XmlFile
        {
            get { return _xmlFile; }
            set { _xmlFile = value; }
        }

        /// <summary>
        /// XML Comments.
        /// </summary>
        public IList<string> Comments
        {
            get { return _comments; }
        }

        /// <summary>
        /// XML Processing instructions.
        /// </summary>
        public IDictionary<string, string> ProcessingInstructions
        {
            get { return _processingInstructions; }
        }

        /// <summary>
        /// The document's root element.
        /// </summary>
        public IPlatformDescriptionRootElement RootElement
        {
            get { return _rootElement; }
            set { _rootElement = value; }
        }

        /// <summary>
        /// Schema descriptor describing schema resources, namespaces and formats of the .pdesc file.
        /// </summary>
        public ISchemaDescriptor SchemaDescriptor
        {
            get
            {
                if (this.RootElement != null)
                {
                    // The cached descriptor is replaced whenever the root element no longer
                    // matches it, so assigning a root of another model version switches namespace
                    // and schema on the next access.
                    if ((_schemaDescriptor == null) || (!_schemaDescriptor.IsApplicable(this.RootElement)))
                    {
                        _schemaDescriptor = SchemaManager.GetSchemaDescriptor(this.RootElement);
                    }
                }
                // Null when neither a root element nor an explicit descriptor exists; the write,
                // read and validate methods dereference it without a check.
                return _schemaDescriptor;
            }
            set { _schemaDescriptor = value; }
        }

        /// <summary>
        /// Validator to use for write / read / validate operations.
        /// </summary>
        public Validation.IValidator Validator
        {
            get { return FoundationMain.Validator; }
        }

        /// <summary>
        /// Writes the document as .pdesc file to the file specified by the document's XmlFile property.
        /// </summary>
        public void WriteXmlFile()
        {
            using (FileStream outputStream = new FileStream(this.XmlFile, FileMode.Create, FileAccess.Write))
            {
                WriteXmlStream(outputStream);
            }
        }

        /// <summary>
        /// Writes the document to the specified stream.
        /// </summary>
        /// <param name="outputStream">The stream to write the data to.</param>
        public void WriteXmlStream(Stream outputStream)
        {
            XmlWriter writer = null;
            try
            {
                XmlWriterSettings xmlSettings = new XmlWriterSettings();
                xmlSettings.Encoding = this.SchemaDescriptor.XmlEncoding;
                xmlSettings.Indent = true;
                xmlSettings.IndentChars = "  ";
                xmlSettings.NamespaceHandling = NamespaceHandling.Default;
                xmlSettings.NewLineHandling = NewLineHandling.None;
                xmlSettings.OmitXmlDeclaration = false;

                // Leaves open elements unclosed on Dispose, so the explicit WriteEndElement below
                // is what completes the root element.
                xmlSettings.WriteEndDocumentOnClose = false; // For internal use only. Default: "true"
                writer = XmlWriter.Create(outputStream, xmlSettings);

                // XmlStandalone comes from PreLoadXmlStream, which can also store "true" or
                // "false"; those values fall through to the unspecified case and no standalone
                // attribute is written.
                if (this.SchemaDescriptor.XmlStandalone.ToLower() == "yes")
                {
                    writer.WriteStartDocument(true);
                }
                else if (this.SchemaDescriptor.XmlStandalone.ToLower() == "no")
                {
                    writer.WriteStartDocument(false);
                }
                else // Not specified
                {
                    writer.WriteStartDocument();
                }

                // Comments and processing instructions captured before the root element are
                // written back ahead of it, so preloading and then writing keeps the document
                // prolog.
                foreach (string comment in this.Comments)
                {
                    writer.WriteComment(comment);
                }

                foreach (KeyValuePair<string, string> processingInstruction in this.ProcessingInstructions)
                {
                    writer.WriteProcessingInstruction(processingInstruction.Key, processingInstruction.Value);
                }

                // Must run before any element is written so core objects can see the namespace URL
                // during serialization; the finally block resets it even when writing throws.
                this.SchemaDescriptor.SetGlobalNamespaceUrl();

                writer.WriteStartElement(this.SchemaDescriptor.NamespacePrefix, SchemaManager.RootElementName, this.SchemaDescriptor.NamespaceUrl);

                if (!string.IsNullOrEmpty(this.SchemaDescriptor.NamespaceUrl))
                {
                    // Declares the prefix explicitly; with an empty prefix this emits a default
                    // xmlns attribute.
                    writer.WriteAttributeString("xmlns", this.SchemaDescriptor.NamespacePrefix, "http://www.w3.org/2000/xmlns/", this.SchemaDescriptor.NamespaceUrl);
                }

                writer.WriteAttributeString("xmlns", "xsi", "http://www.w3.org/2000/xmlns/", "http://www.w3.org/2001/XMLSchema-instance");

                // Add schemaLocation only if a namespace is defined. .pdesc files with internal schema resources should always have a non-empty namespace URL.
                if (!string.IsNullOrEmpty(this.SchemaDescriptor.NamespaceUrl))
                {
                    // Example: namespace "urn:x" and schema file "a.xsd" produce schemaLocation
                    // "urn:x a.xsd", the same pair PreLoadXmlStream splits at the first space.
                    string schemaLocation = this.SchemaDescriptor.NamespaceUrl;
                    if (!string.IsNullOrEmpty(this.SchemaDescriptor.SchemaFile))
                    {
                        schemaLocation = schemaLocation + " " + this.SchemaDescriptor.SchemaFile;
                    }
                    writer.WriteAttributeString("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance", schemaLocation);
                }
                else if (!string.IsNullOrEmpty(this.SchemaDescriptor.SchemaFile))
                {
                    writer.WriteAttributeString("xsi", "noNamespaceSchemaLocation", "http://www.w3.org/2001/XMLSchema-instance", this.SchemaDescriptor.SchemaFile);
                }

                this.RootElement.WriteAsXml(writer);

                writer.WriteEndElement();
            }
            finally
            {
                // Runs before the writer is disposed, so the global namespace is cleared even if
                // SchemaDescriptor access fails after setup.
                this.SchemaDescriptor.ResetGlobalNamespaceUrl();
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the specified element as Xml string.
        /// </summary>
        /// <param name="element">The element to be formatted.</param>
        /// <param name="elementName">The root element's name.</param>
        /// <returns>Xml formatted element.</returns>
        public string WriteXmlString(IPlatformDescriptionObject element, string elementName)
        {
            StringBuilder xmlBuilder = new StringBuilder();
            XmlWriter writer = null;

            try
            {
                XmlWriterSettings xmlSettings = new XmlWriterSettings();
                // Fragment output only: no XML declaration, and the encoding setting has no effect
                // when writing to a StringBuilder.
                xmlSettings.OmitXmlDeclaration = true;
                xmlSettings.Encoding = this.SchemaDescriptor.XmlEncoding;
                writer = XmlWriter.Create(xmlBuilder, xmlSettings);

                this.SchemaDescriptor.SetGlobalNamespaceUrl();

                writer.WriteStartElement(this.SchemaDescriptor.NamespacePrefix, elementName, this.SchemaDescriptor.NamespaceUrl);

                element.WriteAsXml(writer);

                writer.WriteEndElement();
            }
            finally
            {
                this.SchemaDescriptor.ResetGlobalNamespaceUrl();
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
            return xmlBuilder.ToString();
        }

        /// <summary>
        /// Reads the .pdesc file specified by the document's XmlFile property.
        /// </summary>
        public void ReadXmlFile()
        {
            using (FileStream inputStream = new FileStream(this.XmlFile, FileMode.Open, FileAccess.Read))
            {
                this.ReadXmlStream(inputStream);
            }
        }

        /// <summary>
        /// Reads the document from the specified input stream.
        /// </summary>
        /// <param name="inputStream">The stream holding .pdesc data.</param>
        public void ReadXmlStream(Stream inputStream)
        {
            XmlReader reader = null;
            // The previous root is dropped first, so an early return or an exception leaves
            // RootElement null rather than stale.
            this.RootElement = null;
            this.Validator.Initialize();
            // Cleared here and refilled in the finally block, so the list holds exactly these two
            // issues after every read, successful or not.
            this.Validator.FatalValidationEventIssues.Clear();

            XmlReaderSettings xmlSettings = null;
            try
            {
                xmlSettings = new XmlReaderSettings();
                xmlSettings.IgnoreComments = true;
                xmlSettings.IgnoreProcessingInstructions = true;
                xmlSettings.IgnoreWhitespace = true;
                xmlSettings.CloseInput = true; //if true: XmlReader.Dispose calls inputStream.Close.
                // Schema validation is applied only when the descriptor lists schema resources;
                // otherwise the file is parsed without any validation.
                if (this.SchemaDescriptor.SchemaResources.Count > 0)
                {
                    xmlSettings.Schemas = this.SchemaDescriptor.GetCompiledXmlSchemaSet(this.OnSchemaValidationEvent);
                    if (xmlSettings.Schemas == null || !xmlSettings.Schemas.IsCompiled)
                    {
                        // Returns with RootElement still null; schema compilation messages have
                        // already gone to OnSchemaValidationEvent.
                        return; // .pdesc file contains schema files that are not present locally (imports or includes).
                    }
                    xmlSettings.ValidationType = ValidationType.Schema;
                    xmlSettings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
                    // Unsubscribed again in the finally block so the settings object does not keep
                    // this document referenced.
                    xmlSettings.ValidationEventHandler += this.OnXmlFileValidationEvent;
                }
                reader = XmlReader.Create(inputStream, xmlSettings);

                // Advance the cursor until we reach the root element (skip comments, processing instructions, as well as the XML declaration).
                reader.Read();
                while ((!reader.EOF) && (reader.NodeType != XmlNodeType.Element))
                {
                    reader.Read();
                }
                // An input without any element, for example an empty stream, leaves RootElement
                // null and does not throw.
                if ((!reader.EOF) && (reader.NodeType == XmlNodeType.Element))
                {
                    this.RootElement = this.SchemaDescriptor.CreateRootElement();
                    this.RootElement.ReadFromXml(reader);
                }
            }
            finally
            {
                if (xmlSettings != null)
                {
                    xmlSettings.ValidationEventHandler -= this.OnXmlFileValidationEvent;
                    xmlSettings = null;
                }
                if (reader != null)
                {
                    reader.Dispose();
                }

                // These issue names mark validation events as fatal read errors, as opposed to
                // ordinary schema messages.
                Validator.FatalValidationEventIssues.Add("EnumValueOutOfRange"); // Class instantiation exception due to invalid enum value.
                Validator.FatalValidationEventIssues.Add("PatternConstraintFailed"); // Value constructor exception.
            }
        }

        /// <summary>
        /// Validates the .pdesc file specified by the document's XmlFile property. (File version).
        /// </summary>
        /// <param name="validationLogFile">File path of the validation log file. The file will be overwritten if it already exists. Specify an empty string if you do not want to write a log file.</param>
        /// <returns>true: validation succeeded, no errors; false: validation failed, at least one error.</returns>
        public bool ValidateXmlFile(string validationLogFile)
        {
            bool result = false;

            using (FileStream inputStream = new FileStream(this.XmlFile, FileMode.Open, FileAccess.Read))
            {
                result = this.ValidateXmlStream(inputStream, validationLogFile);
            }

            return result;
        }

        /// <summary>
        /// Validates the document from the specified input stream. (Stream version).
        /// </summary>
        /// <param name="inputStream">The stream holding .pdesc data.</param>
        /// <param name="validationLogFile">File path of the validation log file. The file will be overwritten if it already exists. Specify an empty string if you do not want to create a log file.</param>
        /// <returns>true: validation succeeded, no errors; false: validation failed, at least one error.</returns>
        public bool ValidateXmlStream(Stream inputStream, string validationLogFile)
        {
            bool result = true;

            XmlReader reader = null;
            string exceptionMessage = string.Empty;
            this.Validator.Initialize();
            XmlReaderSettings xmlSettings = null;
            try
            {
                xmlSettings = new XmlReaderSettings();
                xmlSettings.IgnoreComments = true;
                xmlSettings.IgnoreProcessingInstructions = true;
                xmlSettings.IgnoreWhitespace = true;
                xmlSettings.CloseInput = true; //if true: XmlReader.Dispose calls inputStream.Close.
                // Unlike ReadXmlStream, schemas are compiled even when SchemaResources is empty.
                xmlSettings.Schemas = this.SchemaDescriptor.GetCompiledXmlSchemaSet(this.OnSchemaValidationEvent);
                if (xmlSettings.Schemas == null || !xmlSettings.Schemas.IsCompiled)
                {
                    // Returns before any log file is written, so this failure leaves no log entry.
                    return false; // .pdesc file contains schema files that are not present locally (imports or includes).
                }
                xmlSettings.ValidationType = ValidationType.Schema;
                xmlSettings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
                xmlSettings.ValidationEventHandler += this.OnXmlFileValidationEvent;
                reader = XmlReader.Create(inputStream, xmlSettings);

                // No more than a forced reading through the whole file is required.
                reader.Read();
                while (!reader.EOF)
                {
                    reader.Read();
                }
            }
            catch (Exception ex)
            {
                // The reader may still be null if creation failed; the message then falls back to
                // the variant without line information.
                IXmlLineInfo lineInfo = reader as IXmlLineInfo;
                if ((lineInfo != null) && (lineInfo.HasLineInfo()))
                {
                    exceptionMessage = string.Format("Validation of {0} aborted near line {1}, column {2}.\n{3}", this.XmlFile ?? "XML file", lineInfo.LineNumber, lineInfo.LinePosition, ex.Message);
                }
                else
                {
                    exceptionMessage = string.Format("Validation of {0} aborted with exception.\n{1}", this.XmlFile ?? "XML file", ex.Message);
                }
                result = false;
            }
            finally
            {
                if (xmlSettings != null)
                {
                    xmlSettings.ValidationEventHandler -= this.OnXmlFileValidationEvent;
                }
                if (reader != null)
                {
                    reader.Dispose();
                }
            }

            if (this.Validator.NumOfErrors > 0)
            {
                result = false;
            }

            // Write validation messages to the log file.
            if (!string.IsNullOrEmpty(validationLogFile))
            {
                // Warnings count as failure here, but only when a log file is requested; without a
                // log file the result reflects errors and exceptions.
                if (this.Validator.NumOfErrors + this.Validator.NumOfWarnings > 0)
                {
                    result = false;
                    string validationResult = this.Validator.GetValidationMessages();
                    File.WriteAllText(validationLogFile, validationResult);
                }

                // The exception text is appended only when a log file already exists, either from
                // this call or left over from an earlier run.
                if (File.Exists(validationLogFile) && !string.IsNullOrEmpty(exceptionMessage))
                {
                    string validationMessage = File.ReadAllText(validationLogFile);
                    File.WriteAllText(validationLogFile, validationMessage + Environment.NewLine + Environment.NewLine + exceptionMessage);
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the document's file meta data, e.g. the xsi:schemaLocation.
        /// </summary>
        public void PreLoadXmlFile()
        {
            using (FileStream inputStream = new FileStream(this.XmlFile, FileMode.Open, FileAccess.Read))
            {
                this.PreLoadXmlStream(inputStream);
            }
        }

        /// <summary>
        /// Reads the document's file meta data, e.g. the xsi:schemaLocation.
        /// </summary>
        public void PreLoadXmlStream(Stream inputStream)
        {
            XmlReader reader = null;
            Encoding encoding = Encoding.UTF8;
            string namespaceUrl = string.Empty;
            string namespacePrefix = string.Empty;
            string schemaFile = string.Empty;
            string xmlStandalone = string.Empty;

            try
            {
                XmlReaderSettings xmlSettings = new XmlReaderSettings();
                xmlSettings.IgnoreComments = false;
                xmlSettings.IgnoreProcessingInstructions = false;
                xmlSettings.IgnoreWhitespace = true;
                // The caller's stream stays open so it can be rewound and read again, for example
                // by ReadXmlStream after preloading.
                xmlSettings.CloseInput = false; //Do not close the stream because of successive stream based operations, e.g. loading and unloading.
                reader = XmlReader.Create(inputStream, xmlSettings);

                //Advance the cursor until we reach the root element
                if ((reader.Read()) && (!reader.EOF) && (reader.NodeType == XmlNodeType.XmlDeclaration))
                {
                    // Lowercased before matching, so the encoding and standalone values compare in
                    // lower case.
                    string xmlDeclaration = reader.Value.ToLower();
                    Regex xmlEncodingPattern = new Regex("^.*(encoding) *= *\"(utf-8|utf-16|utf-32)\".*$");
                    if (xmlEncodingPattern.IsMatch(xmlDeclaration))
                    {
                        string encodingAttr = xmlEncodingPattern.Match(xmlDeclaration).Groups[2].Captures[0].Value;
                        if (encodingAttr == "utf-8")
                        {
                            encoding = Encoding.UTF8;
                        }
                        else if (encodingAttr == "utf-16")
                        {
                            encoding = Encoding.Unicode;
                        }
                        else if (encodingAttr == "utf-32")
                        {
                            encoding = Encoding.UTF32;
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException("Invalid value of encoding attribute in XML declaration " + encodingAttr);
                        }
                    }

                    Regex xmlStandalonePattern = new Regex("^.*(standalone) *= *\"(yes|no|true|false)\".*$");
                    if (xmlStandalonePattern.IsMatch(xmlDeclaration))
                    {
                        xmlStandalone = xmlStandalonePattern.Match(xmlDeclaration).Groups[2].Captures[0].Value;
                    }
                }
                // Comments and processing instructions are appended to the existing collections,
                // so preloading twice duplicates comments and throws on a repeated processing
                // instruction target.
                while ((!reader.EOF) && (reader.NodeType != XmlNodeType.Element))
                {
                    reader.Read();
                    if (reader.NodeType == XmlNodeType.Comment)
                    {
                        this.Comments.Add(reader.Value);
                    }
                    else if (reader.NodeType == XmlNodeType.ProcessingInstruction)
                    {
                        this.ProcessingInstructions.Add(reader.Name, reader.Value);
                    }
                }

                if ((!reader.EOF) && (reader.NodeType == XmlNodeType.Element))
                {
                    // Defaults to "xsi" until a schemaLocation or noNamespaceSchemaLocation
                    // attribute reveals the prefix actually used; an xmlns declaration for that
                    // prefix is skipped only if it comes after the attribute, otherwise it is
                    // taken as the document namespace.
                    string schemaNamespacePrefix = "xsi";
                    while (reader.MoveToNextAttribute()) // Read the attributes.
                    {
                        if (reader.LocalName == "schemaLocation")
                        {
                            schemaNamespacePrefix = reader.Prefix;
                            string schemaLocation = reader.ReadContentAsString();
                            schemaLocation = schemaLocation.Trim();
                            // Only the first space splits the value: "urn:x a.xsd" gives namespace
                            // "urn:x" and file "a.xsd"; the remainder, including any further
                            // pairs, becomes the schema file.
                            int pathSeparatorPos = schemaLocation.IndexOf(' ');
                            if (pathSeparatorPos > 0)
                            {
                                namespaceUrl = schemaLocation.Substring(0, pathSeparatorPos);
                                schemaFile = schemaLocation.Substring(pathSeparatorPos + 1);
                            }
                            else if (schemaLocation.ToLower().EndsWith(".xsd"))
                            {
                                namespaceUrl = string.Empty;
                                schemaFile = schemaLocation;
                            }
                            else
                            {
                                namespaceUrl = schemaLocation;
                                schemaFile = string.Empty;
                            }
                        }
                        else if (reader.LocalName == "noNamespaceSchemaLocation")
                        {
                            schemaNamespacePrefix = reader.Prefix;
                            string schemaLocation = reader.ReadContentAsString();
                            schemaLocation = schemaLocation.Trim();
                            namespaceUrl = string.Empty;
                            schemaFile = schemaLocation;
                        }
                        else if ((reader.Prefix == "xmlns") && (reader.LocalName == schemaNamespacePrefix)) // xmlns:xsi attribute
                        {
                            // Do nothing
                        }
                        else if ((reader.Prefix == "xmlns") && (reader.LocalName == "xml")) // xmlns:xml attribute
                        {
                            // Do nothing
                        }
                        else if (reader.Name == "xmlns") // xmlns attribute
                        {
                            namespacePrefix = string.Empty;
                            namespaceUrl = reader.ReadContentAsString(); // xmlns URL
                        }
                        else if (reader.Name.StartsWith("xmlns")) // xmlns attribute with a namespace prefix.
                        {
                            namespacePrefix = reader.LocalName;
                            namespaceUrl = reader.ReadContentAsString(); // xmlns URL
                        }
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
            }

            // A matching descriptor is kept as it is; otherwise a new one is fetched for the
            // namespace and file found. The values below are then stored on it either way.
            if (this.SchemaDescriptor == null || this.SchemaDescriptor.NamespaceUrl != namespaceUrl || this.SchemaDescriptor.SchemaFile != schemaFile)
            {
                this.SchemaDescriptor = SchemaManager.GetSchemaDescriptor(namespaceUrl, schemaFile);
            }
            this.SchemaDescriptor.NamespaceUrl = namespaceUrl;
            this.SchemaDescriptor.NamespacePrefix = namespacePrefix;
            this.SchemaDescriptor.SchemaFile = schemaFile;
            this.SchemaDescriptor.XmlEncoding = encoding;
            this.SchemaDescriptor.XmlStandalone = xmlStandalone;
        }

        // Adds an event args XML validation issue to Validator.ValidationEvents.
        private void OnXmlFileValidationEvent(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            // A start message naming the file is emitted only before the first message of a run;
            // the counts are reset by Validator.Initialize.
            if (this.Validator.NumOfInfos + this.Validator.NumOfWarnings + this.Validator.NumOfErrors == 0)
            {
                // First validation event received.
                this.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreateValidationStartedEventArgs(this.XmlFile));
            }
            this.Validator.SubmitMessage(sender, FoundationMain.ValidatorFactory.CreateXmlValidationFailedEventArgs(args));
        }

        // Adds an event args schema validation issue to Validator.ValidationEvents.
        private void OnSchemaValidationEvent(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            if (this.Validator.NumOfInfos + this.Validator.NumOfWarnings + this.Validator.NumOfErrors == 0)
            {
                // First validation event received.
                this.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreateValidationStartedEventArgs(this.SchemaDescriptor.SchemaFile));
            }
            this.Validator.SubmitMessage(sender, FoundationMain.ValidatorFactory.CreateXmlValidationFailedEventArgs(args));
        }

        /// <summary>
        /// Copies the document to the specified target document.
        /// </summary>
        /// <param name="targetPlatformDescriptionXmlDocument">The document to be overwritten with src.</param>
        public void CopyTo(IPlatformDescriptionXmlDocument targetPlatformDescriptionXmlDocument)
        {
            // Only this concrete class is supported; any other implementation throws.
            PlatformDescriptionXmlDocument targetDocument = targetPlatformDescriptionXmlDocument as PlatformDescriptionXmlDocument;
            if (targetDocument != null)
            {
                // Comments and processing instructions are appended to those already in the
                // target, so a target holding the same processing instruction target throws.
                foreach (string comment in this.Comments)
                {
                    targetDocument.Comments.Add(comment);
                }

                foreach (KeyValuePair<string, string> processingInstruction in this.ProcessingInstructions)
                {
                    targetDocument.ProcessingInstructions.Add(processingInstruction);
                }

                targetDocument.SchemaDescriptor = this.SchemaDescriptor.Copy();

                // A missing root element is copied as null; otherwise the copy is a full write to
                // memory followed by a read.
                if (this.RootElement == null)
                {
                    targetDocument.RootElement = null;
                }
                else
                {
                    // This is the most simple and most efficient alternative.
                    MemoryStream outputStream = null;
                    using (outputStream = new MemoryStream())
                    {
                        this.WriteXmlStream(outputStream);
                    }

                    // ToArray still works after the MemoryStream has been disposed, which is why
                    // the buffer is read outside the first using block.
                    using (MemoryStream inputStream = new MemoryStream(outputStream.ToArray()))
                    {
                        // The read replaces the target's root element and resets the shared
                        // validator, so validation state from before the copy is lost.
                        targetPlatformDescriptionXmlDocument.ReadXmlStream(inputStream);
                    }
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException("Cannot copy " + this.GetType().Name + " to " + targetPlatformDescriptionXmlDocument.GetType().Name);
            }
        }
    }
}
