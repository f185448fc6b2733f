using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Text;
using System.Globalization;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;

using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
using torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30;
using torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.Xml;
using torneTec.Veos.Common.Components.PersistenceManager.Messages;
using torneTec.Veos.Common.Components.PersistenceManager.Properties;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu
{
    /// <summary>
    /// Holds one VPU unit file: its namespace, top-level comments, encoding and root element. It
    /// moves the data between that object and the stream, signing on save and checking the
    /// signature on load.
    /// </summary>
    internal class VpuXmlDocument
    {
        #region Constructor

        /// <summary>
        /// Defaults to the vpu prefix and namespace and the encoding from XmlFormatHelpers.
        /// PreLoadXmlFile overwrites these with what the file declares, so a later save writes them
        /// back the same way.
        /// </summary>
        public VpuXmlDocument(Stream vpuStream)
        {
            this.NamespacePrefix = "vpu";
            this.NamespaceUrl = "http://www.vendor.example/VEOS3.0/VPU";
            this.Comments = new List<string>();
            this.RootElement = new TypeVpu();
            this.RootElementName = XmlFormatHelpers.RootElementName;
            this.SchemaFile = XmlFormatHelpers.SchemaFile;
            this.Stream = vpuStream;
            this.XmlEncoding = XmlFormatHelpers.XmlEncoding;
            this.ValidationMessages = new List<ValidationEventArgs>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the XML namespace prefix of all elements in the VPU file.
        /// </summary>
        public string NamespacePrefix { get; private set; }

        /// <summary>
        /// Gets the XML namespace URL of all elements in the VPU file.
        /// </summary>
        public string NamespaceUrl { get; private set; }

        /// <summary>
        /// Gets a collection of (user defined) comments outside of elements in the VPU file.
        /// </summary>
        public IList<string> Comments { get; private set; }

        /// <summary>
        /// Gets the root element of the VPU file.
        /// </summary>
        public IVpuRootElement RootElement { get; set; }

        /// <summary>
        /// Gets the VPU XML root element name.
        /// </summary>
        public string RootElementName { get; private set; }

        /// <summary>
        /// Gets or sets the VPU XML schema resource used for validation if set.
        /// </summary>
        public string SchemaResource { get; set; }

        /// <summary>
        /// Gets or sets the VPU XML schema file.
        /// </summary>
        public string SchemaFile { get; private set; }

        /// <summary>
        /// Gets or sets the stream used to persist the VPU data.
        /// </summary>
        public Stream Stream { get; set; }

        /// <summary>
        /// Gets or sets the name of the VPU file, for the messages about it.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Gets/sets the XML encoding of the VPU file.
        /// </summary>
        public Encoding XmlEncoding { get; private set; }

        /// <summary>
        /// Array of validation messages after loading from file.
        /// </summary>
        public IList<ValidationEventArgs> ValidationMessages { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Writes a single object and its contents into an XML string.
        /// </summary>
        static public string WriteXmlString(IVpuObject element, string elementName)
        {
            StringBuilder builder = new StringBuilder();
            XmlWriter xmlWriter = null;

            try
            {
                // The output is a fragment, so no XML declaration is written.
                XmlWriterSettings outputSettings = new XmlWriterSettings { OmitXmlDeclaration = true };
                xmlWriter = XmlWriter.Create(builder, outputSettings);
                // Uses the static namespace, so the result depends on
                // XmlFormatHelpers.NamespaceUrl at call time; during WriteXmlFile that is this
                // file's namespace.
                xmlWriter.WriteStartElement(XmlFormatHelpers.NamespacePrefix, elementName, XmlFormatHelpers.NamespaceUrl);
                element.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            finally
            {
                if (xmlWriter != null)
                {
                    xmlWriter.Close();
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Serializes all member data as XML to file.
        /// </summary>
        public void WriteXmlFile()
        {
            XmlTextWriter xmlWriter = null;

            // Element writers read the static XmlFormatHelpers.NamespaceUrl. This swaps in this
            // file's namespace for the duration of the save, and the finally block restores it
            // even when signing fails.
            string XmlNamespacePrefixStore = XmlFormatHelpers.NamespaceUrl;
            XmlFormatHelpers.NamespaceUrl = NamespaceUrl;
            // use a temporary stream from which the signed data is written afterwards to the file
            Stream tempStream = new MemoryStream();

            try
            {
                xmlWriter = new XmlTextWriter(tempStream, XmlEncoding);
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.Indentation = 2;
                xmlWriter.QuoteChar = '"';

                xmlWriter.WriteStartDocument();
                foreach (string commentString in Comments)
                {
                    xmlWriter.WriteComment(commentString);
                }

                // write the document
                xmlWriter.WriteStartElement(RootElementName, NamespaceUrl);
                RootElement.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
                xmlWriter.Flush();

                // sign the file
                tempStream.Seek(0, SeekOrigin.Begin);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(tempStream);

                XmlCryptographyHelper cryptographyHelper = XmlCryptographyHelper.CreateXmlCryptographyHelper(null);
                // Only the signed document reaches Stream. On failure nothing is written to
                // Stream, the message is submitted and an exception is thrown.
                if (cryptographyHelper.SignXmlDocument(xmlDoc))
                {
                    // save the signed file
                    xmlDoc.Save(Stream);
                }
                else
                {
                    // report the error
                    OffSimMessageForwarder.Submit(new XmlSigningErrorMessage());
                    throw new PersistenceManagerException(string.Format(PersistenceManagerResources.VerificationFailed, FileName));
                }
            }
            finally
            {
                if (xmlWriter != null)
                {
                    xmlWriter.Close();
                }

                // restore the old namespace
                XmlFormatHelpers.NamespaceUrl = XmlNamespacePrefixStore;
            }
        }

        /// <summary>
        /// Loads all member data as XML from stream.
        /// </summary>
        public void ReadXmlFile()
        {
            XmlReader xmlReader = null;
            // Cleared so the list reflects only this read, not earlier loads.
            ValidationMessages.Clear();

            try
            {
                // CloseInput = false keeps Stream open, so the finally block can still rewind it
                // after the reader is closed.
                XmlReaderSettings settings = new XmlReaderSettings { IgnoreComments = true,
                                                                     IgnoreProcessingInstructions = true,
                                                                     IgnoreWhitespace = true,
                                                                     CloseInput = false };

                if (String.IsNullOrEmpty(SchemaResource) == false)
                {
                    // SchemaResource holds the schema text itself, not a file path, so it is read
                    // through a StringReader.
                    XmlTextReader schemaReader = new XmlTextReader(new StringReader(SchemaResource));
                    settings.Schemas.Add(null, schemaReader);
                    settings.Schemas.ValidationEventHandler += new ValidationEventHandler(SchemaValidationCallback);
                    settings.ValidationType = ValidationType.Schema;
                    settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                    // With this handler, validation errors throw out of ReadFromXml and abort the
                    // load. Warnings are only collected in ValidationMessages.
                    settings.ValidationEventHandler += new ValidationEventHandler(XmlFileValidationCallback);
                }

                xmlReader = XmlReader.Create(Stream, settings);
                // first we need to search for the root node 
                xmlReader.Read();
                // Skips the declaration and any other nodes before the root element. An empty
                // stream reaches EOF, and then nothing is read into RootElement.
                while (!xmlReader.EOF && xmlReader.NodeType != XmlNodeType.Element)
                {
                    xmlReader.Read();
                }

                // now we can read the root element and load all data
                if (!xmlReader.EOF && xmlReader.NodeType == XmlNodeType.Element)
                {
                    RootElement.ReadFromXml(xmlReader);
                }
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                    // Drops the entry kept for this reader so the mapping does not outlive it.
                    XmlFormatUtilities.XmlReaderMappings.Remove(xmlReader);
                    Stream.Seek(0, SeekOrigin.Begin);
                }
            }
        }

        /// <summary>
        /// Parses the XML file and pre-loads all necessary data.
        /// </summary>
        public void PreLoadXmlFile()
        {
            XmlReader xmlReader = null;
            try
            {
                // Comments must not be ignored here, or the top-level comments could not be
                // collected and written back on save.
                XmlReaderSettings settings = new XmlReaderSettings { IgnoreComments = false,
                                                                     IgnoreProcessingInstructions = true,
                                                                     IgnoreWhitespace = true,
                                                                     CloseInput = false };

                xmlReader = XmlReader.Create(Stream, settings);
                // read the type of encoding out of the XML declaration
                if (xmlReader.Read() && !xmlReader.EOF && xmlReader.NodeType == XmlNodeType.XmlDeclaration)
                {
                    string xmlDeclaration = xmlReader.Value.ToLowerInvariant();
                    // The value is lowercased first, so "UTF-8" matches too. Only double-quoted
                    // names are recognised; if no check matches, the constructor default stays.
                    // The checks run in sequence, so a later match wins.
                    if (xmlDeclaration.Contains(@"""utf-8"""))
                    {
                        XmlEncoding = Encoding.UTF8;
                    }
                    if (xmlDeclaration.Contains(@"""utf-16"""))
                    {
                        XmlEncoding = Encoding.Unicode;
                    }
                    if (xmlDeclaration.Contains(@"""utf-32"""))
                    {
                        XmlEncoding = Encoding.UTF32;
                    }
                }

                // read comments till we reach the root element
                while (!xmlReader.EOF && xmlReader.NodeType != XmlNodeType.Element)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType == XmlNodeType.Comment)
                    {
                        Comments.Add(xmlReader.Value);
                    }
                }

                // get the namespace information out of the VPU file, if there
                if (!xmlReader.EOF && xmlReader.NodeType == XmlNodeType.Element)
                {
                    // Defaults to "xsi", so the xmlns:xsi declaration is skipped even when it
                    // comes before schemaLocation.
                    string schemalocName = "xsi";
                    // Attribute order matters. Each namespace declaration overwrites NamespaceUrl,
                    // so the last of schemaLocation or xmlns on the root element decides the
                    // value.
                    while (xmlReader.MoveToNextAttribute())
                    {
                        if (xmlReader.LocalName == "schemaLocation")
                        {
                            schemalocName = xmlReader.Prefix;
                            string combinedValues = xmlReader.ReadContentAsString();
                            // schemaLocation holds "namespace schemafile". For "urn:a units.xsd"
                            // this gives NamespaceUrl "urn:a" and SchemaFile "units.xsd". With no
                            // space, or a leading space (p == 0), the whole value becomes
                            // NamespaceUrl.
                            int p = combinedValues.IndexOf(' ');
                            if (p > 0)
                            {
                                NamespaceUrl = combinedValues.Substring(0, p);
                                SchemaFile = combinedValues.Substring(p + 1);
                            }
                            else
                            {
                                NamespaceUrl = combinedValues;
                            }
                        }
                        else if (xmlReader.Prefix == @"xmlns" 
                                && (xmlReader.LocalName == schemalocName))
                        {
                            // namespace definition for xsi
                        }
                        else if (xmlReader.Name == @"xmlns")
                        {
                            NamespacePrefix = String.Empty;
                            NamespaceUrl = xmlReader.ReadContentAsString();
                        }
                        else if (xmlReader.Name.StartsWith(@"xmlns", StringComparison.OrdinalIgnoreCase))
                        {
                            NamespacePrefix = xmlReader.LocalName;
                            NamespaceUrl = xmlReader.ReadContentAsString();
                        }
                    }
                }

                XmlDocument xmlDocIn = new XmlDocument();
                // A null resolver means loading does not fetch external resources such as DTDs
                // referenced by the file.
                xmlDocIn.XmlResolver = null;
                // The XmlReader above has already consumed part of the stream, so rewind before
                // loading the whole document.
                Stream.Seek(0, SeekOrigin.Begin);
                xmlDocIn.Load(Stream);

                // verify and remove the signature from the document
                XmlCryptographyHelper cryptographyHelper = XmlCryptographyHelper.CreateXmlCryptographyHelper(null);
                if (cryptographyHelper.VerifyAndRemoveSignatureFromXmlDocument(xmlDocIn))
                {
                    MemoryStream streamForLoading = new MemoryStream();
                    xmlDocIn.Save(streamForLoading);

                    // use a new temporary stream for loading the configuration
                    Stream.Close();
                    Stream = streamForLoading;
                }
                else
                {
                    // report the error
                    OffSimMessageForwarder.Submit(new TamperedFileDetectedMessage());
                    throw new PersistenceManagerException(string.Format(PersistenceManagerResources.VerificationFailed, FileName));
                }
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }

                // Runs on success and on failure. After a successful check Stream is the new
                // MemoryStream, whose position sits at its end after Save, so the seek is what
                // lets the next reader start at the first byte.
                Stream.Seek(0, SeekOrigin.Begin);
            }
        }

        #endregion

        #region Event Routines

        /// <summary>
        /// Collects all validation messages.
        /// </summary>
        private void ValidationCallback(object sender, ValidationEventArgs args)
        {
            ValidationMessages.Add(args);
        }

        /// <summary>
        /// Reports all validation errors in the persisted VPU file.
        /// </summary>
        private void XmlFileValidationCallback(object sender, ValidationEventArgs args)
        {
            // Warnings are kept so loading can continue. Any other severity stops the read with an
            // exception that carries the line and column.
            if (args.Severity == XmlSeverityType.Warning)
            {
                ValidationMessages.Add(args);
            }
            else
            {
                string errorMsg = string.Format(CultureInfo.InvariantCulture,
                    "Error while reading XML file {0} (line={1},col={2}):{3}{4}", 
                    ".vpu", 
                    args.Exception.LineNumber, 
                    args.Exception.LinePosition,
                    Environment.NewLine, 
                    args.Message);

                throw new PersistenceManagerException(errorMsg);
            }
        }

        /// <summary>
        /// Reports all validation errors in the persisted XSD resource file.
        /// </summary>
        private void SchemaValidationCallback(object sender, ValidationEventArgs args)
        {
            // Same rule as for the file: schema warnings are collected, and schema compile errors
            // throw.
            if (args.Severity == XmlSeverityType.Warning)
            {
                ValidationMessages.Add(args);
            }
            else
            {
                string errorMsg = string.Format(CultureInfo.InvariantCulture,
                    "Error while compiling XML schema {0} (line={1},col={2}):{3}{4}",
                    ".vpu",
                    args.Exception.LineNumber,
                    args.Exception.LinePosition,
                    Environment.NewLine,
                    args.Message);

                throw new PersistenceManagerException(errorMsg);
            }
        }

        #endregion
    }
}
