using System;
using System.Text;
using System.Xml;

using torneTec.SetupGen.Logging;


namespace torneTec.SetupGen.Helpers.InstallationSetInstanceHelpers
{
    /// <summary>
    /// Repairs Product entries in InstallationSetInfo.xml whose Version attribute is empty.
    /// </summary>
    public class InstallationSetInstanceHelper
    {
        /// <summary>
        /// This method checks if the current VersionString in InstallationSetInfo.xml is empty
        /// In this case, it assembles a version string to be written into the xml file.
        /// This should normally not happen, but we test, to prevent corruption of files.
        /// </summary>
        /// <param name="xmlISIFile">Path of the InstallationSetInfo.xml file</param>
        /// <returns>true on success, false on error</returns>
        public bool WriteVersionStringForISIxml(string xmlISIFile)
        {
            bool resultValue = true;

            bool productUpdated = false;

            string tracetext = string.Empty;

            try
            {
                XmlDocument xdoc = new XmlDocument();
                // The resolver is set to null, so external DTDs and entities are not fetched while
                // loading.
                xdoc.XmlResolver = null;

                // Initialize the XmlDocument object
                tracetext = string.Format("Loading InstallationSetInfo.xml file {0}", xmlISIFile);
                Logger.Instance.LogTraceMessage(tracetext);
                // A missing or malformed file throws here, and the catch turns that into a false
                // result.
                xdoc.Load(xmlISIFile);

                // Every Product element in the document is checked, not just the first one.
                XmlNodeList productList = xdoc.GetElementsByTagName("Product");
                foreach (XmlNode node in productList)
                {
                    // Find the node with the new version/MajorversionNumber
                    if (string.IsNullOrEmpty(node.Attributes["Version"].InnerText))
                    {
                        productUpdated = true;

                        // Get TagValue for attribute version. The attribute is in the single Product node:
                        XmlAttribute VersionAttribute = node.Attributes["Version"];
                        string majorversion = string.Empty;
                        string minorversion = string.Empty;
                        string maintenanceversion = string.Empty;
                        string buildversion = string.Empty;

                        // A missing attribute gives a null entry, and reading InnerText from it
                        // throws, so the method returns false.
                        majorversion = node.Attributes["MajorVersion"].InnerText;
                        minorversion = node.Attributes["MinorVersion"].InnerText;
                        maintenanceversion = node.Attributes["MaintenanceVersion"].InnerText;
                        buildversion = node.Attributes["BuildVersion"].InnerText;

                        // Trace info about the existing versions
                        Logger.Instance.LogTraceMessage(
                            "MajorVersion: {0}, MinorVersion: {1}, MaintenanceVersion: {2}, BuildVersion: {3}",
                            majorversion, minorversion, maintenanceversion, buildversion);

                        StringBuilder mySB = new StringBuilder();
                        mySB.Append(majorversion);
                        mySB.Append(".");
                        mySB.Append(minorversion);
                        // A maintenance version of "0" or empty is left out. For example, 5, 2 and
                        // 0 give "5.2", while 5, 2 and 3 give "5.2.3".
                        if (!string.IsNullOrEmpty(maintenanceversion) && !maintenanceversion.Equals("0", StringComparison.OrdinalIgnoreCase))
                        {
                            mySB.Append(".");
                            mySB.Append(maintenanceversion);
                        }

                        // Try to extract build version number
                        XmlNodeList childNodeList = node.ChildNodes;
                        // Max date := 01.01.2000 00:00:00
                        var maxDate = DateTime.Parse("01.01.2000 00:00:00");
                        string buildString = string.Empty;

                        // Every child node must have a parseable Date. Parsing uses the current
                        // culture, so an unreadable date makes the whole method fail.
                        foreach (XmlNode childNode in childNodeList)
                        {
                            string nodeDate = string.Empty;
                            nodeDate = childNode.Attributes["Date"].InnerText;
                            DateTime dt = DateTime.Parse(nodeDate);
                            // Only a strictly later date replaces the current one, so on equal
                            // dates the first child read wins, and dates on or before the start
                            // value are ignored.
                            if (maxDate.CompareTo(dt) < 0)
                            {
                                maxDate = dt;
                                buildString = childNode.Attributes["Version"].InnerText;
                            }
                        }

                        if (!string.IsNullOrEmpty(buildString))
                        {
                            // The build string is appended with no separator. For example, "5.2"
                            // with "123" gives "5.2123".
                            mySB.Append(buildString);
                        }

                        VersionAttribute.InnerText = mySB.ToString();
                    }
                }

                // The file is written only when at least one product was changed, so untouched
                // files keep their timestamps.
                if (productUpdated)
                {
                    // Save the modifications to InstallationSetInfo.xml
                    xdoc.Save(xmlISIFile);
                }
            }
            catch (Exception e)
            {
                tracetext = string.Format(
                        "Exception while updating versionstring for InstallationSetInfo.xml file {0}. Reason: {1}",
                        xmlISIFile,
                        e.Message);
                Logger.Instance.LogFatalMessage(tracetext);

                return false;
            }

            return resultValue;
        }
    }
}
