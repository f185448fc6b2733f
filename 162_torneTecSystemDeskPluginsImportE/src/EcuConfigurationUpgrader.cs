using System.Xml;

namespace torneTec.SystemDesk.Plugins.ImportExport.AutosarUpgrader.Version20xto214Upgrader
{
    /// <summary>Upgrades ECU configuration markup kept from AUTOSAR 2.0.x files to the 2.1.4 form.</summary>
    public static class EcuConfigurationUpgrader
    {
        /// <summary>
        /// A (instance) reference value keeps its references; the path text of each reference
        /// element in it (DEFINITION-REF, VALUE-REF and the references inside VALUE-IREF) is trimmed
        /// of the white space 2.0.x files allowed around it.
        /// </summary>
        public static void UpgradeEcuReferenceValue(XmlElement referenceValue)
        {
            if (referenceValue == null)
            {
                return;
            }
            foreach (XmlNode child in referenceValue.ChildNodes)
            {
                XmlElement childElement = child as XmlElement;
                if (childElement == null)
                {
                    continue;
                }
                if (childElement.LocalName.EndsWith("-REF"))
                {
                    string path = childElement.InnerText;
                    if (path != path.Trim())
                    {
                        childElement.InnerText = path.Trim();
                    }
                }
                else if (childElement.LocalName.EndsWith("-IREF"))
                {
                    UpgradeEcuReferenceValue(childElement);
                }
            }
        }
    }
}
