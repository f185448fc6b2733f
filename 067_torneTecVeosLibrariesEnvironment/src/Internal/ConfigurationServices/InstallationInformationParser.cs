namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.ConfigurationServices
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using System.Xml.Schema;
    using torneTec.Veos.Common.Libraries.VeosCore;
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Libraries.EnvironmentManager.Exceptions;
    using torneTec.Veos.Libraries.EnvironmentManager.Messages;
    using torneTec.Veos.Libraries.EnvironmentManager.Properties;

    /// <summary>
    /// Reads configuration data, based on a specified product context.
    /// </summary>
    internal class InstallationInformationParser : IInstallationInformationParser
    {
        #region Private Constants

        /// <summary>
        /// The name of the product unique name XML attribute.
        /// </summary>
        private const string ProductUniqueNameXmlAttributeName = "UniqueName";

        /// <summary>
        /// The sub-folder containing XSD files within the
        /// installation path.
        /// </summary>
        private const string SchemasSubDirectoryName = "Schemas";

        /// <summary>
        /// The sub-folder containing EXE and DLL files within the
        /// installation path.
        /// </summary>
        private const string BinarySubDirectoryName = "Bin";

        /// <summary>
        /// The default schema file name.
        /// </summary>
        private const string InstallationSetInstanceSchemaFileName = "InstallationSetInstance.xsd";

        /// <summary>
        /// The name of the product XML element.
        /// </summary>
        private const string ProductXmlElementName = "Product";

        /// <summary>
        /// The name of the component for this type.
        /// </summary>
        private const string ComponentName = "InstallationInformationProvider";

        #endregion

        /// <summary>
        /// Internal field that stores product for which the information can be retrieved.
        /// </summary>
        private IProduct product;

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationInformationParser"/> class.
        /// </summary>
        /// <returns>A new instance of <see cref="InstallationInformationParser"/> type.</returns>
        public static IInstallationInformationParser CreateInstallationInformationParser()
        {
            var newInstallationInformationParser = new InstallationInformationParser();
            // The file and schema paths are copied when the parser is created. Later changes to
            // the shared configuration do not reach this parser.
            newInstallationInformationParser.InstallationConfigurationFile = InstallationInformationParserConfiguration.SingleInstance.InstallationConfigurationFile;
            newInstallationInformationParser.InstallationConfigurationSchema = InstallationInformationParserConfiguration.SingleInstance.InstallationConfigurationSchema;

            return newInstallationInformationParser;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationInformationParser"/> class.
        /// </summary>
        private InstallationInformationParser()
        {
            this.product = null;
        }

        #region Public Members

        /// <summary>
        /// Gets or sets the <see cref="InstallationInformationParser.InstallationConfigurationFile"/>.
        /// </summary>
        public string InstallationConfigurationFile
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the <see cref="InstallationInformationParser.InstallationConfigurationSchema"/>.
        /// </summary>
        public string InstallationConfigurationSchema
        {
            get;
            set;
        }

        /// <summary>
        /// Sequentially applies all required steps in order to get the desired product context.
        /// </summary>
        /// <returns>The current product's GUID.</returns>
        public Guid GetInstallationUniqueId()
        {
            this.ValidateConfiguration();

            XmlDocument doc = this.LoadConfigurationFile();
            // The document must pass validation before any value is read from it, so ParseGuid and
            // ParseProduct only ever see documents that match the schema.
            this.ValidateConfigurationFile(doc);

            Guid result = this.ParseGuid(doc);

            return result;
        }

        /// <summary>
        /// Sequentially applies all required steps in order to get the desired product context.
        /// </summary>
        /// <returns>The <see cref="IProduct"/> representing the product context to be used.</returns>
        public IProduct GetProductContext()
        {
            this.ValidateConfiguration();

            XmlDocument doc = this.LoadConfigurationFile();
            this.ValidateConfigurationFile(doc);

            if (this.ParseProduct(doc))
            {
                return this.product;
            }

            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Validates configuration file <b>XmlDocument</b> against <b>XmlSchema</b>.
        /// </summary>
        /// <param name="doc">Xml document to validate.</param>
        private void ValidateConfigurationFile(XmlDocument doc)
        {
            // Schemas are added to the document's own schema set, so each load needs a new
            // XmlDocument to avoid adding the same schema twice.
            doc.Schemas.Add(string.Empty, this.InstallationConfigurationSchema);

            bool documentIsValid = true;
            List<string> errors = new List<string>();
            // Only errors fail validation. Warnings are ignored. All errors are collected, so the
            // exception lists every one of them rather than only the first.
            doc.Validate((object sender, ValidationEventArgs argument) =>
            {
                if (argument.Severity == XmlSeverityType.Error)
                {
                    documentIsValid = false;
                    errors.Add(argument.Message + "\n");
                    OffSimMessageForwarder.Submit(
                        new InstallationSetInstanceValidationFailedMessage(
                            this.InstallationConfigurationFile, OffSimMessageForwarder.EncodeParameterLinkInfo(this.InstallationConfigurationFile),
                            argument.Message),
                        OffSimMessageType.Warning);
                }
            });

            if (!documentIsValid)
            {
                throw new EnvironmentManagerException(Resources.InstallationInformationParser_ValidateConfigurationFile_SchemaValidationError + string.Concat(errors.ToArray()));
            }
        }

        /// <summary>
        /// Loads the configuration file into a <b>XmlDocument</b>.
        /// </summary>
        /// <returns>The <b>XmlDocument</b> containing the loaded configuration file.</returns>
        private XmlDocument LoadConfigurationFile()
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs are not fetched while the document
            // loads.
            doc.XmlResolver = null;
            try
            {
                doc.Load(this.InstallationConfigurationFile);
            }
            catch (XmlException ex)
            {
                OffSimMessageForwarder.Submit(new InstallationSetInstanceLoadFailedMessage(
                           this.InstallationConfigurationFile, OffSimMessageForwarder.EncodeParameterLinkInfo(this.InstallationConfigurationFile),
                           ex.Message), OffSimMessageType.Warning);

                throw new EnvironmentManagerException(Resources.InstallationInformationParser_LoadConfigurationFile_XmlLoaderError, ex);
            }

            return doc;
        }

        /// <summary>
        /// Validates whether the class wide used parameters have been previously set.
        /// </summary>
        private void ValidateConfiguration()
        {
            // Validate Configuration File .....................................
            if (string.IsNullOrEmpty(this.InstallationConfigurationFile))
            {
                throw new EnvironmentManagerException(Resources.InstallationInformationParser_ValidateConfiguration_ConfigurationError);
            }

            // Validate Schema File ............................................
            if (string.IsNullOrEmpty(this.InstallationConfigurationSchema))
            {
                // The default schema path is resolved once and stored, so later calls on this
                // parser reuse it.
                this.InstallationConfigurationSchema = this.GetDefaultSchema();
            }

            // Validate existance of the configuration file ...................
            if (!File.Exists(this.InstallationConfigurationFile))
            {
                OffSimMessageForwarder.Submit(
                    new InstallationSetInstanceMissingMessage(
                            this.InstallationConfigurationFile, OffSimMessageForwarder.EncodeParameterLinkInfo(this.InstallationConfigurationFile)),
                    OffSimMessageType.Warning);

                throw new EnvironmentManagerException(Resources.InstallationInformationParser_ValidateConfiguration_InstallationSetFileNotFound);
            }

            // Validate existance of the schema file ..........................
            if (!File.Exists(this.InstallationConfigurationSchema))
            {
                OffSimMessageForwarder.Submit(
                    new InstallationSetInstanceSchemaMissingMessage(
                            this.InstallationConfigurationSchema, OffSimMessageForwarder.EncodeParameterLinkInfo(this.InstallationConfigurationSchema)),
                    OffSimMessageType.Warning);

                throw new EnvironmentManagerException(Resources.InstallationInformationParser_ValidateConfiguration_SchemaFileNotFound);
            }
        }

        /// <summary>
        /// Tries to parse the XML GUID provided in <paramref name="doc"/>.
        /// </summary>
        /// <param name="doc">Document to be parsed.</param>
        /// <returns>The GUID parsed from <paramref name="doc"/>.</returns>
        private Guid ParseGuid(XmlDocument doc)
        {
            string guidString = null;

            if (doc != null)
            {
                if (doc.DocumentElement != null)
                {
                    guidString = doc.DocumentElement.GetAttribute("GUID");
                }
            }

            // A missing attribute gives an empty string from GetAttribute. Both an empty and an
            // unparsable value end in the warning and Guid.Empty, not an exception.
            if (!string.IsNullOrWhiteSpace(guidString))
            {
                Guid guid = Guid.Empty;
                if (Guid.TryParse(guidString, out guid))
                {
                    return guid;
                }
            }

            OffSimMessageForwarder.Submit(new InstallationSetInstanceAquiringGuidFailedMessage(), OffSimMessageType.Warning);

            return Guid.Empty;
        }

        /// <summary>
        /// Tries to parse the XML product node provided in <paramref name="doc"/>.
        /// </summary>
        /// <param name="doc">Document to be parsed.</param>
        /// <returns>The boolean value indicates whether a product is parsed from <paramref name="doc"/>  successfully or not.</returns>
        private bool ParseProduct(XmlDocument doc)
        {
            if (doc != null)
            {
                // Parse for product node
                if (doc.DocumentElement != null)
                {
                    XmlNodeList productList = doc.DocumentElement.GetElementsByTagName(ProductXmlElementName);

                    if (productList != null)
                    {
                        XmlNode productNode = null;

                        // Zero or several Product elements are resolved by their unique name. Zero
                        // matches always yields null.
                        if (productList.Count != 1)
                        {
                            productNode = this.SelectNodeByApplicationConfiguration(productList);
                        }
                        else
                        {
                            productNode = productList[0];
                        }

                        if (productNode == null)
                        {
                            ErrorLogger.Default.ReportError(Resources.InstallationInformationParser_ParseProduct_ProductNodeNotFound, false, true);
                            return false;
                        }

                        if (productNode is XmlElement)
                        {
                            XmlElement productElementNode = (XmlElement)productNode;

                            bool parsingCompleted = true;

                            // Any exception from the Product constructor or IsValid is logged and
                            // turned into false. A failed or invalid product may still be left in
                            // the product field, but GetProductContext then returns null.
                            try
                            {
                                this.product = new Product(productElementNode);

                                if (!this.product.IsValid())
                                {
                                    ErrorLogger.Default.ReportError(Resources.InstallationInformationParser_ParseProduct_One_of_the_values_of_the_product_in_InstallationSetInstance_is_invalid, false, true);
                                    parsingCompleted = false;
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.Default.HandleException(ex);
                                parsingCompleted = false;
                            }

                            return parsingCompleted;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Selects the product node from <paramref name="productNodes"/> that matches to the value of
        /// <see cref="IApplicationConfiguration.ProductUniqueName"/> in the main application configuration.
        /// </summary>
        /// <param name="productNodes">The <b>XmlNodeList</b> containing the in question nodes.</param>
        /// <returns>The appropriate node if there is one. Otherwise <b>null</b>.</returns>
        private XmlNode SelectNodeByApplicationConfiguration(XmlNodeList productNodes)
        {
            if (productNodes == null)
            {
                return null;
            }

            string guidString = string.Empty;
            try
            {
                guidString = EnvironmentManager.GetProductUniqueName();

                if (string.IsNullOrWhiteSpace(guidString))
                {
                    // Blank is treated the same as a failure, so the caller gets null and a logged
                    // error instead of a match against an empty name.
                    throw new NullReferenceException(Resources.InstallationInformationParser_SelectNodeByApplicationConfiguration_ProductUniqueName_Not_Configured);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Default.HandleException(ex);
                return null;
            }

            foreach (XmlNode productNode in productNodes)
            {
                if (productNode != null)
                {
                    XmlAttribute uniqueName =
                        (productNode.Attributes.GetNamedItem(ProductUniqueNameXmlAttributeName, productNode.NamespaceURI) ?? productNode.Attributes.GetNamedItem(ProductUniqueNameXmlAttributeName))
                        as XmlAttribute;

                    // The comparison is exact and case-sensitive. The first matching node wins
                    // when the name appears more than once.
                    if (uniqueName != null && string.Equals(uniqueName.InnerText, guidString, StringComparison.InvariantCulture))
                    {
                        return productNode;
                    }
                }
            }

            ErrorLogger.Default.ReportError(string.Format(Resources.InstallationInformationParser_SelectNodeByApplicationConfiguration_UniqueNameNotFound, guidString), false, true);

            return null;
        }

        /// <summary>
        /// Gets the default schema location of the configuration file according to the directory of the main entry for the application.
        /// </summary>
        /// <returns>The default schema location.</returns>
        private string GetDefaultSchema()
        {
            // the following line may throw an exception - let it rethrow ...
            DirectoryInfo directory = new FileInfo(Assembly.GetEntryAssembly().Location).Directory;

            if (directory != null)
            {
                // Directory.Root does not work correctly in all cases
                string driveLetter = new string(new char[] { directory.FullName.TrimStart()[0] });

                DirectoryInfo root = new DriveInfo(driveLetter).RootDirectory;
                // This walks up to a folder named Bin, ignoring case. The walk stops at the top,
                // or when the directory's root is no longer the drive root found above.
                while (!string.Equals(directory.Name, BinarySubDirectoryName, StringComparison.InvariantCultureIgnoreCase) &&
                       string.Equals(directory.Root.FullName, root.FullName, StringComparison.InvariantCulture))
                {
                    directory = directory.Parent;

                    if (directory == null) break;
                }

                if (directory != null)
                {
                    if (string.Equals(directory.Name, BinarySubDirectoryName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Parent directory is the "root" directory of the files easy to separate during installation
                        directory = directory.Parent ?? root;
                    }

                    string xsdDirectory = Path.Combine(directory.FullName, SchemasSubDirectoryName);

                    return Path.Combine(xsdDirectory, InstallationSetInstanceSchemaFileName);
                }
            }

            ErrorLogger.Default.ReportError(Resources.InstallationInformationParser_GetDefaultSchema_InstallationSetInstanceXsd_NotFound, false, true);

            // This fallback returns a directory, not a file. The schema-file existence check that
            // follows then fails.
            return Directory.GetCurrentDirectory();
        }

        #endregion
    }
}
