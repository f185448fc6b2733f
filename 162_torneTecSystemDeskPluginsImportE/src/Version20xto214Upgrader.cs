using System.Xml;

namespace torneTec.SystemDesk.Plugins.ImportExport.AutosarUpgrader.Version20xto214Upgrader
{
    /// <summary>
    /// Upgrades identifiable-element markup read from AUTOSAR 2.0.x files to the 2.1.4 form the
    /// importer keeps: text of multilanguage elements sits in a language element (L-2, L-4) with
    /// the language attribute L.
    /// </summary>
    public static class BasicsUpgrader
    {
        private const string DefaultLanguage = "EN";

        /// <summary>
        /// Wraps text that stands directly in <paramref name="element"/> into a
        /// <paramref name="languageElementName"/> child with L="EN"; language children already there
        /// are kept and get L="EN" when they have no language.
        /// </summary>
        public static void UpgradeLanguageElement(XmlElement element, string languageElementName)
        {
            if (element == null)
            {
                return;
            }
            bool hasLanguageChild = false;
            foreach (XmlNode child in element.ChildNodes)
            {
                XmlElement childElement = child as XmlElement;
                if (childElement != null && childElement.LocalName == languageElementName)
                {
                    hasLanguageChild = true;
                    if (!childElement.HasAttribute("L"))
                    {
                        childElement.SetAttribute("L", DefaultLanguage);
                    }
                }
            }
            if (hasLanguageChild || element.ChildNodes.Count == 0)
            {
                return;
            }
            XmlElement language = element.OwnerDocument.CreateElement(languageElementName, element.NamespaceURI);
            language.SetAttribute("L", DefaultLanguage);
            while (element.HasChildNodes)
            {
                language.AppendChild(element.FirstChild);
            }
            element.AppendChild(language);
        }

        /// <summary>Upgrades the DESC (L-2) and LONG-NAME (L-4) elements inside the admin data.</summary>
        public static void UpgradeAdminData(XmlElement adminData)
        {
            if (adminData == null)
            {
                return;
            }
            foreach (XmlElement desc in adminData.GetElementsByTagName("DESC", adminData.NamespaceURI))
            {
                UpgradeLanguageElement(desc, "L-2");
            }
            foreach (XmlElement longName in adminData.GetElementsByTagName("LONG-NAME", adminData.NamespaceURI))
            {
                UpgradeLanguageElement(longName, "L-4");
            }
        }
    }

    /// <summary>Upgrades implementation markup read from AUTOSAR 2.0.x files to the 2.1.4 form.</summary>
    public static class ImplementationUpgrader
    {
        /// <summary>
        /// A provided memory reference keeps its path; the path text is trimmed of the white space
        /// 2.0.x files allowed around it.
        /// </summary>
        public static void UpgradeProvidedMemoryRef(XmlElement providedMemoryRef)
        {
            if (providedMemoryRef == null)
            {
                return;
            }
            string path = providedMemoryRef.InnerText;
            if (path != path.Trim())
            {
                providedMemoryRef.InnerText = path.Trim();
            }
        }
    }
}
