/*
 * Reads the OSName elements of a SetupInfo.xml file into a list of DsOsName records when the
 * object is constructed. The constructor creates an empty list and then calls InitFromConfigFile.
 * That method reads the whole file as UTF-8 text, parses it with XmlDocument and turns each OSName
 * element into one entry holding its name, SP and warn values. Any failure while reading or
 * parsing surfaces as an exception that names the file, so the constructor throws instead of
 * returning an object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using torneTec.SetupGen.MasterSetup.Core.Validation;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// Data class holding the operating systems (and service packs), which are supported by this setup.
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsSupportedOs : DsEntityBase
    {
        /// <summary>
        /// Filled in document order, one entry per OSName element; stays empty when the file has
        /// none.
        /// </summary>
        [DataMember]
        public List<DsOsName> DsOsNames { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="DsSupportedOs"/> class using the SetupInfo.xml.
        /// </summary>
        /// <param name="configFile">The configuration file.</param>
        public DsSupportedOs(string configFile)
        {
            // Must exist before InitFromConfigFile runs, because that method only appends to it.
            DsOsNames = new List<DsOsName>();
            try
            {
                this.InitFromConfigFile(configFile);
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Initializes from configuration file. Wich is the setupinfo.xml.
        /// </summary>
        /// <param name="configFile">The configuration file.</param>
        /// <exception cref="System.Exception"></exception>
        private void InitFromConfigFile(string configFile)
        {
            try
            {
                Encoding utf8Encoding = Encoding.GetEncoding("UTF-8");

                using (System.IO.StreamReader sr = new System.IO.StreamReader(configFile, utf8Encoding))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    // A null resolver keeps XmlDocument from fetching external DTDs or entities
                    // while loading.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.LoadXml(sr.ReadToEnd());

                    // GetElementsByTagName matches case-sensitively at any depth, so OSName
                    // elements anywhere in the file are picked up.
                    XmlNodeList osNamesList = xmlDocument.GetElementsByTagName("OSName");
                    foreach (XmlNode xmlNode in osNamesList)
                    {
                        // Defaults are an empty name, an empty service pack and no warning; an
                        // attribute that is missing or whitespace-only keeps its default.
                        DsOsName dsOsName = new DsOsName();
                        dsOsName.OsName = string.Empty;
                        dsOsName.OsServicePack = string.Empty;
                        dsOsName.OsWarn = false;

                        // For element nodes Attributes is non-null, so an OSName element with no
                        // attributes still yields an all-default entry.
                        if (xmlNode.Attributes != null)
                        {
                            XmlAttribute xmlAttributeName = xmlNode.Attributes["name"];
                            if (xmlAttributeName != null && !string.IsNullOrWhiteSpace(xmlAttributeName.InnerText))
                            {
                                dsOsName.OsName = xmlAttributeName.InnerText.Trim();
                            }

                            XmlAttribute xmlAttributeSp = xmlNode.Attributes["SP"];
                            if (xmlAttributeSp != null && !string.IsNullOrWhiteSpace(xmlAttributeSp.InnerText))
                            {
                                dsOsName.OsServicePack = xmlAttributeSp.InnerText.Trim();
                            }

                            XmlAttribute xmlAttributeWarn = xmlNode.Attributes["warn"];
                            if (xmlAttributeWarn != null && !string.IsNullOrWhiteSpace(xmlAttributeWarn.InnerText))
                            {
                                string warnString = xmlAttributeWarn.InnerText.Trim();
                                // Only "true" in any letter case sets the warning after trimming,
                                // so " TRUE " gives true while "yes" or "1" gives false.
                                if (warnString.Equals("true", StringComparison.OrdinalIgnoreCase))
                                {
                                    dsOsName.OsWarn = true;
                                }
                                else
                                {
                                    dsOsName.OsWarn = false;
                                }
                            }

                            this.DsOsNames.Add(dsOsName);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Covers a missing file and malformed XML alike; the cause is kept as
                // InnerException, and its text is not appended after "Reason: ".
                throw new Exception(@"Could not read supported Os from: <" + configFile + ">. Reason: ", e);
            }
        }
    }
}
