using System;
using System.Xml;
using System.Globalization;
using torneTec.Veos.Libraries.EnvironmentManager.Properties;

namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.ConfigurationServices
{
    /// <summary>
    /// This class represents a product's version extension (e.g. a version indicated using the Maintenance Component, or a a hotfix)
    /// </summary>
    internal class ProductExtension : IProductExtension
    {
        #region Xml Element & Attribute Names
        /// <summary>
        /// The xml element's node name within product description.
        /// </summary>
        const string ProductExtensionXmlElementName = "ProductExtension";

        /// <summary>
        /// The version XML element attribute's name.
        /// </summary>
        const string VersionXmlAttributeName = "Version";

        /// <summary>
        /// The kind XML element attribute's name.
        /// </summary>
        const string KindXmlAttributeName = "Kind";

        /// <summary>
        /// The user XML element attribute's name.
        /// </summary>
        const string UserXmlAttributeName = "User";
        
        /// <summary>
        /// The issue ID XML element attribute's name.
        /// </summary>
        const string IssueIdXmlAttributeName = "IssueId";
        
        /// <summary>
        /// This is the name of the corresponding product extension XML major version attribute of an installation set information file.
        /// </summary>
        const string MajorVersionAttributeName = "MajorVersion";

        /// <summary>
        /// This is the name of the corresponding product extension XML minor version attribute of an installation set information file.
        /// </summary>
        const string MinorVersionAttributeName = "MinorVersion";

        /// <summary>
        /// This is the name of the corresponding product extension XML maintenance version attribute of an installation set information file.
        /// </summary>
        const string MaintainanceVersionAttributeName = "MaintenanceVersion";

        /// <summary>
        /// This is the name of the corresponding product extension XML build version attribute of an installation set information file.
        /// </summary>
        const string BuildVersionAttributeName = "BuildVersion";

        /// <summary>
        /// This is the name of the corresponding product extension XML patch level attribute of an installation set information file.
        /// </summary>
        const string PatchLevelAttributeName = "PatchLevel";

        /// <summary>
        /// This is the name of the corresponding product extension XML hotfix level attribute of an installation set information file.
        /// </summary>
        const string HotfixLevelAttributeName = "HotfixLevel";
        #endregion

        #region Public Properties
        /// <summary>
        /// This method creates a product extension from a given XmlElement provided.
        /// </summary>
        /// <param name="element">The Xml element from which to create a product extension object.</param>
        /// <returns>Returns a newly created product extension object from given Xml element provided.</returns>
        public static IProductExtension CreateFromXmlElement(XmlElement element)
        {
            // The constructor throws ArgumentNullException or ArgumentException when the element
            // is null or has the wrong name.
            return new ProductExtension(element);
        }

        /// <summary>
        /// This method creates a product extension initialized with default values.
        /// </summary>
        /// <returns>Returns a newly created, empty product extension object.</returns>
        public static IProductExtension CreateEmptyProductExtension()
        {
            // An empty extension is invalid, so its Type is None and it never takes part in patch
            // selection.
            return new ProductExtension();
        }
        #endregion

        #region Private Members
        /// <summary>
        /// This method stores the product extension type.
        /// </summary>
        ProductExtensionKind type;

        /// <summary>
        /// This method stores the product extension version - which is the &lt;Version> element's Version attribute.
        /// It cannot be parsed without the product extension type known.
        /// </summary>
        string version;

        /// <summary>
        /// This method stores the product extension's associated issue id - which is the &lt;Version> element's IssueId attribute.
        /// </summary>
        string issueId;

        /// <summary>
        /// This method stores the user who installed the product extension.
        /// </summary>
        string installationUser;

        /// <summary>
        /// This method stores the major version part of the extension.
        /// </summary>
        uint majorVersion;

        /// <summary>
        /// This method stores the minor version part of the product extension.
        /// </summary>
        uint minorVersion;

        /// <summary>
        /// This method stores the maintenance version part of the product extension.
        /// </summary>
        uint maintenanceVersion;

        /// <summary>
        /// This method stores the build version part of the product extension.
        /// </summary>
        uint buildVersion;

        /// <summary>
        /// This method stores patch level information - which is the &lt;Version> element's Version attribute + PatchLevel attribute specific to patches and hotfixes.
        /// Each product extension used must be numbered sequentially.
        /// </summary>
        uint patchLevel;

        /// <summary>
        /// This method stores hotfix level information - which is the &lt;Version> element's Version attribute + PatchLevel and HotfixLevel attributes.
        /// This can be any number higher than the lowest valid Hotfix number.
        /// </summary>
        uint hotfixLevel;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ProductExtension class with default values.
        /// </summary>
        private ProductExtension()
        {
            // Do as less as possible in the constructor to ensure that the 
            // finalizer is kept as short as possible if the constructor
            // throws an exception.
            type = ProductExtensionKind.None; 
            version = String.Empty;
            issueId = String.Empty;
            installationUser = String.Empty;
            majorVersion = 0;
            minorVersion = 0;
            maintenanceVersion = 0;
            buildVersion = 0;
            patchLevel = 0; 
            hotfixLevel = 0;
        }

        /// <summary>
        /// Initializes a new instance of the ProductExtension class.
        /// </summary>
        /// <param name="element">The Xml element to create the product extension object from.</param>
        private ProductExtension(XmlElement element) : this()
        {
            // One last check on argument validity
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            // Compares by local name only, so any namespace is accepted.
            if (!String.Equals(element.LocalName, ProductExtensionXmlElementName, StringComparison.InvariantCulture))
            {
                throw new ArgumentException(Resources.ProductExtension_XmlNodeNameInvalid);
            }

            // Parse values from XML
            ParseValuesFromXmlAttributes(element.Attributes, element.NamespaceURI);
        }
        #endregion


        #region IProductExtension Members
        /// <summary>
        /// This method gets and sets the type (ProductExtensionType) of this Extension.
        /// </summary>
        public ProductExtensionKind Type
        {
            get
            {
                // An incomplete extension reports None, so GetHighestProductExtension filters it
                // out as neither Patch nor Hotfix.
                if (!IsValid())
                {
                    return ProductExtensionKind.None;
                }

                return type;
            }

            private set
            {
                type = value;
            }
        }

        /// <summary>
        /// This method gets and sets the version information (e.g. p1 in a 1.1.0p1 version string)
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
        /// This method gets the version number used currently for the product extension
        /// </summary>
        public uint VersionNumber
        {
            get
            {
                // Reads the field rather than the Type property, because Type calls IsValid, which
                // calls this property; using Type here would recurse without end.
                switch (this.type)
                {
                    case ProductExtensionKind.Patch:
                        return this.PatchLevel;
                    case ProductExtensionKind.Hotfix:
                        return this.HotfixLevel;
                    default:
                        return 0;
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the issue ID associated with this extension.
        /// </summary>
        public string IssueId
        {
            get
            {
                // Unlike the other string getters, this returns the field without a null fallback;
                // it holds String.Empty from the constructor unless set.
                return issueId;
            }

            private set
            {
                issueId = value ?? String.Empty;
            }
        }

        /// <summary>
        /// Gets the user who installed the Product Extension.
        /// </summary>
        public string InstalledBy
        {
            get
            {
                return installationUser ?? String.Empty;
            }

            private set
            {
                installationUser = value ?? String.Empty;
            }
        }

        /// <summary>
        /// This method gets and sets the major version of a product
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
        /// This method gets and sets the minor version of the product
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
        /// This method gets and sets the maintenance version of the product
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
        /// This method gets and sets the build version of the product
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
        
        /// <summary>
        /// This method gets and sets the patch level specific to the indicated product extension
        /// </summary>
        public uint PatchLevel
        {
            get
            {
                return patchLevel;
            }

            private set
            {
                patchLevel = value;
            }
        }         
        
        /// <summary>
        /// This method gets and sets the hotfix level specific to the indicated product extension
        /// </summary>
        public uint HotfixLevel
        {
            get
            {
                return hotfixLevel;
            }

            private set
            {
                hotfixLevel = value;
            }
        }      
        #endregion

        #region Additional Methods
        /// <summary>
        /// Parses an XmlAttributes collection for publicly readable properties of the ProductExtension type.
        /// </summary>
        /// <param name="xmlAttributes">A collection of XmlAttribute descriptors bearing information about the VEOS installation.</param>
        /// <param name="xmlNamespace">Xml namespace used for attribute lookups.</param>
        private void ParseValuesFromXmlAttributes(XmlAttributeCollection xmlAttributes, string xmlNamespace)
        {
            if (xmlAttributes == null)
            {
                throw new ArgumentNullException("xmlAttributes");
            }

            // Parsing is allowed only into a fresh, still invalid instance.
            if (IsValid())
            {
                throw new InvalidOperationException(Resources.ProductExtension_ParseValuesFromXmlAttributes_ObjectValid);
            }

            /****** Parse ******/

            // Parsing for the version string as it is the version string used by client(s) - the extension type is not conveniently parseable from this string
            // - 1.1.0p1  and 1.1.0p1Hotfix1 need to be treated differently
            // - 1.1.0hf1 is just a hotfix
            //
            XmlAttribute attribute = (xmlAttributes.GetNamedItem(VersionXmlAttributeName, xmlNamespace) ?? xmlAttributes.GetNamedItem(VersionXmlAttributeName)) as XmlAttribute;
            if (attribute != null)
            {
                this.Version = attribute.InnerText;
            }

            // Parse the associated issue ID
            attribute = (xmlAttributes.GetNamedItem(IssueIdXmlAttributeName, xmlNamespace) ?? xmlAttributes.GetNamedItem(IssueIdXmlAttributeName)) as XmlAttribute;
            if (attribute != null)
            {
                this.IssueId = attribute.InnerText;
            }
            
            // Parse installation technician
            attribute = (xmlAttributes.GetNamedItem(UserXmlAttributeName, xmlNamespace) ?? xmlAttributes.GetNamedItem(UserXmlAttributeName)) as XmlAttribute;
            if (attribute != null)
            {
                this.InstalledBy = attribute.InnerText;
            }

            // Determine and parse product extension type
            attribute = (xmlAttributes.GetNamedItem(KindXmlAttributeName, xmlNamespace) ?? xmlAttributes.GetNamedItem(KindXmlAttributeName)) as XmlAttribute;
            if (attribute != null)
            {
                ProductExtensionKind value = ProductExtensionKind.None;
                // Parsing ignores letter case; an unknown Kind leaves the type as None. The type
                // must be set before the switch below, which picks which level attributes are
                // read.
                Enum.TryParse<ProductExtensionKind>(attribute.InnerText, true, out value);
                this.Type = value;
            }

            // Parse major version
            attribute = xmlAttributes.GetNamedItem(MajorVersionAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                uint value = 0;
                UInt32.TryParse(attribute.InnerText, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
                MajorVersion = value;
            }

            // Parse minor version
            attribute = xmlAttributes.GetNamedItem(MinorVersionAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                uint value = 0;
                UInt32.TryParse(attribute.InnerText, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
                MinorVersion = value;
            }

            // Parse maintenance version
            attribute = xmlAttributes.GetNamedItem(MaintainanceVersionAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                uint value = 0;
                UInt32.TryParse(attribute.InnerText, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
                MaintenanceVersion = value;
            }

            // Parse build version
            attribute = xmlAttributes.GetNamedItem(BuildVersionAttributeName) as XmlAttribute;
            if (attribute != null)
            {
                uint value = 0;
                UInt32.TryParse(attribute.InnerText, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
                BuildVersion = value;
            }

            // Differentiate & Parse Product Extension types
            switch(type)
            {
                // Patches read only PatchLevel; their HotfixLevel stays 0.
                case ProductExtensionKind.Patch:
                {
                        attribute = xmlAttributes.GetNamedItem(PatchLevelAttributeName) as XmlAttribute;
                        if (attribute != null)
                        {
                            uint value = 0;
                            UInt32.TryParse(attribute.InnerText, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
                            PatchLevel = value;
                        }
                        break;
                }

                // A hotfix carries the patch level it belongs to, so "p1HF2" has PatchLevel 1 and
                // HotfixLevel 2.
                case ProductExtensionKind.Hotfix:
                {
                        // Parse patch level, hotfix numbers are considered numbered by the patch level
                        attribute = xmlAttributes.GetNamedItem(PatchLevelAttributeName) as XmlAttribute;
                        if (attribute != null)
                        {
                            uint value = 0;
                            UInt32.TryParse(attribute.InnerText, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
                            PatchLevel = value;
                        }

                        // Parse hotfix level
                        attribute = xmlAttributes.GetNamedItem(HotfixLevelAttributeName) as XmlAttribute;
                        if (attribute != null)
                        {
                            uint value = 0;
                            UInt32.TryParse(attribute.InnerText, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
                            HotfixLevel = value;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Determines whether the product extension object matches the expectation or not.
        /// </summary>
        /// <returns>'True' if the product extension object matches the expectation; otherwise 'false'.</returns>
        private bool IsValid()
        {
            bool isValid = true;
            
            // IMPORTANT: isValid may not appear on right hand side of assignment
            // because then a chain failure will be created {isValid = isValid && true} == false
            isValid = isValid && !String.IsNullOrWhiteSpace(version);
            isValid = isValid && !String.IsNullOrWhiteSpace(installationUser);
            // VersionNumber is the PatchLevel for a patch and the HotfixLevel for a hotfix, so a
            // patch needs a non-zero PatchLevel and a hotfix a non-zero HotfixLevel. Kind None
            // always gives 0 and so is invalid.
            isValid = isValid && VersionNumber != 0;
            isValid = isValid && !String.IsNullOrWhiteSpace(issueId);
            isValid = isValid && majorVersion != 0;

            return isValid;
        }
        #endregion
    }
}
