using System;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.Veos.Libraries.EnvironmentManager.Properties;

namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.ConfigurationServices
{
    /// <summary>
    /// This class represents the product as read from a given installation configuration.
    /// </summary>
    internal class Product : IProduct
    {
        #region Xml Element & Attribute Names
        /// <summary>
        /// This is the name of the corresponding product XML element of an installation set information file.
        /// </summary>
        const string ProductXmlElementName = "Product";

        /// <summary>
        /// This is the name of the corresponding product associated extension XML element of an installation set information file.
        /// </summary>
        const string productExtensionXmlElementName = "ProductExtension";

        /// <summary>
        /// This is the name of the corresponding product associated extensions collection XML element of an installation set information file.
        /// </summary>
        const string productExtensionsCollectionXmlElementName = "ProductExtensions";

        /// <summary>
        /// This is the name of the corresponding product XML version attribute of an installation set information file.
        /// </summary>
        const string versionXmlAttributeName = "Version";

        /// <summary>
        /// This is the name of the corresponding product XML user attribute of an installation set information file.
        /// </summary>
        const string userXmlAttributeName = "User";

        /// <summary>
        /// This is the name of the corresponding product XML display name attribute of an installation set information file.
        /// </summary>
        const string displayNameXmlAttributeName = "DisplayName";

        /// <summary>
        /// This is the name of the corresponding product XML unique name attribute of an installation set information file.
        /// </summary>
        const string uniqueNameXmlAttributeName = "UniqueName";

        /// <summary>
        /// This is the name of the corresponding product XML description attribute of an installation set information file.
        /// </summary>
        const string descriptionXmlAttributeName = "Description";

        /// <summary>
        /// This is the name of the corresponding product XML is installed attribute of an installation set information file.
        /// </summary>
        const string isInstalledXmlAttributeName = "IsIntalled";


        /// <summary>
        /// This is the name of the corresponding product XML relative path (for program file and data file lookups) attribute of an installation set information file.
        /// </summary>
        const string relativePathXmlAttributeName = "RelativePath";

        /// <summary>
        /// This is the name of the corresponding product XML major part of the version attribute of an installation set information file.
        /// </summary>
        const string majorVersionAttributeName = "MajorVersion";

        /// <summary>
        /// This is the name of the corresponding product XML minor part of the version attribute of an installation set information file.
        /// </summary>
        const string minorVersionAttributeName = "MinorVersion";

        /// <summary>
        /// This is the name of the corresponding product XML maintenance part of the version attribute of an installation set information file.
        /// </summary>
        const string maintenanceVersionAttributeName = "MaintenanceVersion";

        /// <summary>
        /// This is the name of the corresponding product XML build part of the version attribute of an installation set information file.
        /// </summary>
        const string buildVersionAttributeName = "BuildVersion";
        #endregion

        #region Private Members
        /// <summary>
        /// This member stores additional product installation extensions.
        /// </summary>
        readonly List<IProductExtension> installationExtensions;
        
        /// <summary>
        /// This member stores the version of the installation.
        /// </summary>
        string version;

        /// <summary>
        /// This method stores the major version of the product.
        /// </summary>
        uint majorVersion;

        /// <summary>
        /// This method stores the minor version of the product.
        /// </summary>
        uint minorVersion;

        /// <summary>
        /// This method stores the maintenance version of the product.
        /// </summary>
        uint maintenanceVersion;

        /// <summary>
        /// This method stores the build version of the product.
        /// </summary>
        uint buildVersion;

        /// <summary>
        /// This member stores whether the product is installed.
        /// </summary>
        bool isInstalled;

        /// <summary>
        /// This member stores the display name of the product.
        /// </summary>
        string displayName;

        /// <summary>
        /// This member stores the description of the product.
        /// </summary>
        string description;

        /// <summary>
        /// This member stores the unique name of the product.
        /// </summary>
        string uniqueName;

        /// <summary>
        /// This method depicts the user who installed the product.
        /// </summary>
        string user;

        /// <summary>
        /// This method stores installation relative paths for program files and data files
        /// </summary>
        string relativePath;
        #endregion

        #region Constructor
        /// <summary>
        /// The default constructor for a Product instance object
        /// </summary>
        private Product()
        {
            // Do as less as possible in the constructor to ensure that the 
            // finalizer is kept as short as possible if the constructor
            // throws an exception.
            installationExtensions = new List<IProductExtension>();

            // Empty strings and zero versions leave the object invalid, which
            // ParseValuesFromXmlAttributes requires before it parses.
            version = String.Empty;
            majorVersion = 0;
            minorVersion = 0;
            maintenanceVersion = 0;
            buildVersion = 0;
            isInstalled = false;
            description = String.Empty;
            uniqueName = String.Empty;
            user = String.Empty;
            relativePath = String.Empty;
            displayName = String.Empty;
        }

        /// <summary>
        /// The constructor parsing a Xml element for product descriptions
        /// </summary>
        /// <param name="element">The Xml element containing a product description</param>
        public Product(XmlElement element) : this()
        {
            // Basic checks on argument validity
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            // The comparison is by local name only, so a Product element in any namespace is
            // accepted.
            if (!String.Equals(element.LocalName, ProductXmlElementName, StringComparison.InvariantCulture))
            {
                throw new ArgumentException(Resources.Product_XmlNodeNameInvalid);
            }

            // Parse values from XML if element is valid
            ParseValuesFromXmlAttributes(element.Attributes, element.NamespaceURI);
            // Attributes are parsed before the children, because attribute parsing throws when the
            // object is already valid.
            ParseChildrenFromXmlElements(element, element.NamespaceURI);
        }
        #endregion

        #region 
        /// <summary>
        /// Gets the installation extensions
        /// </summary>
        public IProductExtension[] InstallationExtensions 
        { 
            get 
            {
                // Returns a copy, so callers cannot change the stored extension list.
                return installationExtensions.ToArray();
            }
        }
        #endregion
        
        #region Additional Properties
        /// <summary>
        /// This method gets and sets the major version part of the Product
        /// </summary>
        public uint MajorVersion
        {
            get
            {
                return majorVersion;
            }

            private set
            {
                majorVersion = value;
            }
        }

        /// <summary>
        /// This method gets and sets the minor version part of the Product
        /// </summary>
        public uint MinorVersion
        {
            get
            {
                return minorVersion;
            }

            private set
            {
                minorVersion = value;
            }
        }

        /// <summary>
        /// This method gets and sets the maintenance version part of the Product
        /// </summary>
        public uint MaintenanceVersion
        {
            get
            {
                return maintenanceVersion;
            }

            private set
            {
                maintenanceVersion = value;
            }
        }

        /// <summary>
        /// This method gets and sets the build version part of the Product
        /// </summary>
        public uint BuildVersion
        {
            get
            {
                return buildVersion;
            }

            private set
            {
                buildVersion = value;
            }
        }
        #endregion

        #region IProduct Members
        /// <summary>
        /// Gets whether a product is installed. The installed state
        /// is read from the &lt;Product> element's IsInstalled attribute.
        /// </summary>
        public bool IsInstalled
        {
            get
            {
                return isInstalled;
            }

            private set
            {
                isInstalled = value;
            }
        }

        /// <summary>
        /// Defines the display name of the product (e.g. "Electronic Control Unit Library 3")
        /// </summary>
        public string DisplayName
        {
            get
            {
                return displayName ?? String.Empty;
            }

            private set
            {
                displayName = value ?? String.Empty;
            }
        }

        /// <summary>
        /// Defines the unique name of the product (e.g. VEOS, VDS, ECUL) 
        /// </summary>
        public string UniqueName
        {
            get
            {
                return uniqueName ?? String.Empty;
            }

            private set
            {
                uniqueName = value ?? String.Empty;
            }
        }

        /// <summary>
        /// Defines the version of the product (e.g. 1.1.0p1HF5)
        /// </summary>
        public string Version
        {
            get
            {
                return version ?? String.Empty;
            }

            private set
            {
                version = value ?? String.Empty;
            }
        }

        /// <summary>
        /// Defines a product's description.
        /// </summary>
        public string Description
        {
            get
            {
                return description ?? String.Empty;
            }

            private set
            {
                description = value ?? String.Empty;
            }
        }

        /// <summary>
        /// This method gets and sets the installation relative path of a product.
        /// </summary>
        public string RelativePath
        {
            get
            {
                return relativePath ?? String.Empty;
            }

            private set
            {
                relativePath = value ?? String.Empty;
            }
        }

        /// <summary>
        /// This method gets the user who installed the product.
        /// </summary>
        public string User
        {
            get
            {
                return user ?? String.Empty;
            }

            private set
            {
                user = value ?? String.Empty;
            }
        }

       /// <summary>
        /// Retrieve version number of the product after patching the product.
        /// </summary>
        public IProductVersion EffectiveProductVersion
        {
            get
            {
                // Returns null instead of a partial version when any required attribute is
                // missing; callers must check for null.
                return  IsValid() ? new ProductVersion(this) : null;
            }
        }

        /// <summary>
        /// Determines whether the product object matches the expectation or not.
        /// </summary>
        /// <returns>'True' if the product object matches the expectation; otherwise 'false'.</returns>
        public bool IsValid()
        {
            // Every listed field must be non-blank and MajorVersion non-zero; MinorVersion,
            // maintenance, build and RelativePath are not checked.
            bool isValid = true; 

            // IMPORTANT: isValid may not appear on right hand side of assignment
            // because then a chain failure will be created {isValid = isValid && true} == false
            isValid = isValid && !String.IsNullOrWhiteSpace(version);
            isValid = isValid && !String.IsNullOrWhiteSpace(user);
            isValid = isValid && majorVersion != 0;
            isValid = isValid && !String.IsNullOrWhiteSpace(description);
            isValid = isValid && !String.IsNullOrWhiteSpace(uniqueName);
            isValid = isValid && !String.IsNullOrWhiteSpace(displayName);

            return isValid;
        }

        /// <summary>
        /// This method gets the highest product extension.
        /// 
        /// Considering Patch's and Hotfix's system considering the defined precendence:
        /// 
        /// 1) 1.1.0p1hotfix1
        /// 2) 1.1.0p1
        /// 3) 1.1.0
        /// 
        /// Order of precendence to determine the "highest" extension
        /// 
        /// MajorVersion uint
        /// MinorVersion uint
        /// MaintenanceVersion uint (PatchLevel) (Element[1] uint)
        /// BuildVersion uint
        /// HotfixLevel uint (Element[0])
        /// </summary>
        /// <param name="includeHotfixes">Determines whether to include hotfixes or not</param>
        /// <returns>Returns the highest PatchExtension (or Null, if no patches are indicated)</returns>
        public IProductExtension GetHighestProductExtension(bool includeHotfixes = true)
        {
            // Parameterize lambda expression if condition is true/false
            Func<IProductExtension, bool> lambda = null;
            // Without hotfixes only Patch extensions count; invalid extensions report Type None
            // and are never selected.
            if (!includeHotfixes)
            {
                lambda = (extension) =>
                {
                return (extension.Type == ProductExtensionKind.Patch);
                };
            }
            else
            {
                lambda = (extension) =>
                {
                return (extension.Type == ProductExtensionKind.Patch) || (extension.Type == ProductExtensionKind.Hotfix);
                };
            }

            // Stays 0 when hotfixes are included and no extensions exist, so the query below then
            // looks for PatchLevel 0.
            uint maxPatchLevel = 0;
        
            // There could be either none or at least one matching product extension
            if (installationExtensions.Where(extension =>  includeHotfixes || extension.Type == ProductExtensionKind.Patch).Select(extension => extension.PatchLevel).Any())
            {
                // This maximum is taken over all extensions when hotfixes are included, invalid
                // ones too, because this filter does not check Type. Example: patches at levels 1
                // and 2 plus a hotfix at level 2 give 2.
                maxPatchLevel = 
                installationExtensions.Where(extension =>  includeHotfixes || extension.Type == ProductExtensionKind.Patch)
                .Select(extension => extension.PatchLevel)
                .Max();
            }           
            else if (!includeHotfixes)
            {
                return null;
            }
             
            // Among extensions at the highest patch level, the one with the highest HotfixLevel
            // wins. Example: level-2 hotfixes HF1 and HF3 give HF3. The result is null when
            // nothing at that level passes the type filter.
            IProductExtension result = 
            installationExtensions.Where(lambda)
                .Where(extension => extension.PatchLevel == maxPatchLevel)
                .OrderByDescending(extension => extension.HotfixLevel)
                .FirstOrDefault();


            return result;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Parse values from Xml children; these must not necessarily be ProductExtension elements
        /// </summary>
        /// <param name="element">The current XML element</param>
        /// <param name="xmlNamespace">The name space of the XmlElement</param>
        private void ParseChildrenFromXmlElements(XmlElement element, string xmlNamespace)
        {
            // Parsing rebuilds the extension list from scratch, so repeated parsing does not
            // duplicate entries.
            installationExtensions.Clear();

            foreach (XmlNode childNode in element.ChildNodes)
            {
                // Parse & Create Product Release Set Extensions (PatchLevel/Hotfixes)
                if ((childNode is XmlElement) && String.Equals(childNode.LocalName, productExtensionsCollectionXmlElementName, StringComparison.InvariantCulture))
                {
                    // Extensions can sit either inside a ProductExtensions collection or directly
                    // under Product; both kinds go into the same list.
                    ParseChildrenFromCollectionXmlElements((XmlElement)childNode, xmlNamespace);
                }

                // Parse & Create Product Release Extensions (PatchLevel/Hotfixes)
                if ((childNode is XmlElement) && (String.Equals(childNode.LocalName, productExtensionXmlElementName, StringComparison.InvariantCulture)))
                {
                    // Each extension is parsed through its own constructor, which throws on a
                    // wrong element name.
                    IProductExtension extension = ProductExtension.CreateFromXmlElement((XmlElement)childNode);
                    installationExtensions.Add(extension);
                }
            }
        }

        /// <summary>
        /// Parse values from Xml children found within ProductExtensions element; these must not necessarily be ProductExtension elements
        /// </summary>
        /// <param name="element">The current XML element</param>
        /// <param name="xmlNamespace">The name space of the XmlElement</param>
        private void ParseChildrenFromCollectionXmlElements(XmlElement element, string xmlNamespace)
        {
           foreach (XmlNode childNode in element.ChildNodes)
           {               
                // Parse & Create Product Release Extensions (PatchLevel/Hotfixes)
                if ((childNode is XmlElement) && String.Equals(childNode.LocalName, productExtensionXmlElementName, StringComparison.InvariantCulture))
                {
                    IProductExtension extension = ProductExtension.CreateFromXmlElement((XmlElement)childNode);
                    installationExtensions.Add(extension);
                }
            }
        }

        /// <summary>
        /// Parses an XmlAttributes collection for publicly readable properties of the Product type.
        /// </summary>
        /// <param name="xmlAttributes">A collection of XmlAttribute descriptors bearing information about the VEOS installation.</param>
        /// <param name="xmlNamespace">Xml namespace used for attribute lookups.</param>
        private void ParseValuesFromXmlAttributes(XmlAttributeCollection xmlAttributes, string xmlNamespace)
        {
            if (xmlAttributes == null)
            {
                throw new ArgumentNullException("xmlAttributes");
            }

            // Refuses to overwrite an object that already passed validation, so values are parsed
            // only once into a fresh instance.
            if (this.IsValid())
            {
                throw new InvalidOperationException(Resources.Product_ParseValuesFromXmlAttributes_ObjectValid);
            }

            // Parsing for the version string as it is the version string used by client(s)
            XmlAttribute attribute = (xmlAttributes.GetNamedItem(versionXmlAttributeName, xmlNamespace) ?? xmlAttributes.GetNamedItem(versionXmlAttributeName)) as XmlAttribute;
            // A missing attribute keeps the default value set by the constructor.
            if (attribute != null)
            {
                this.Version = attribute.InnerText;
            }

            // Parse major version
            attribute = xmlAttributes.GetNamedItem(majorVersionAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                uint value = 0;
                // A failed parse leaves value at 0 because TryParse sets its out argument to 0 on
                // failure; a MajorVersion of 0 makes the product invalid.
                UInt32.TryParse(attribute.InnerText, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
                MajorVersion = value;
            }

            // Parse minor version
            attribute = xmlAttributes.GetNamedItem(minorVersionAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                uint value = 0;
                UInt32.TryParse(attribute.InnerText, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
                MinorVersion = value;
            }
            
            // Parse maintenance version
            attribute = xmlAttributes.GetNamedItem(maintenanceVersionAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                uint value = 0;
                UInt32.TryParse(attribute.InnerText, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
                MaintenanceVersion = value;
            }

            // Parse build version
            attribute = xmlAttributes.GetNamedItem(buildVersionAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                uint value = 0;
                UInt32.TryParse(attribute.InnerText, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
                BuildVersion = value;
            }

            // Parse Is Installed State
            attribute = xmlAttributes.GetNamedItem(isInstalledXmlAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                bool value = false;
                // Only "true" or "false", in any letter case, parse; anything else gives false.
                Boolean.TryParse(attribute.InnerText, out value);
                this.IsInstalled = value;
            }

            // Parse Display Name 
            attribute = xmlAttributes.GetNamedItem(displayNameXmlAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                this.DisplayName = attribute.InnerText;
            }

            // Parse Description 
            attribute = xmlAttributes.GetNamedItem(descriptionXmlAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                this.Description = attribute.InnerText;
            }

            // Parse Unique Name 
            attribute = xmlAttributes.GetNamedItem(uniqueNameXmlAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                this.UniqueName = attribute.InnerText;
            }

            // Parse Relative Path
            attribute = xmlAttributes.GetNamedItem(relativePathXmlAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                this.RelativePath = attribute.InnerText;
            }

            // Parse Installed By 
            attribute = xmlAttributes.GetNamedItem(userXmlAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                this.User = attribute.InnerText;
            }
        }

        #endregion
    }
}
