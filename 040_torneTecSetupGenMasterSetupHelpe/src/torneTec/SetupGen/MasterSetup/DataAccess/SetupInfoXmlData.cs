/*
 * Reads one attribute from the root element of a setup info XML file, which must be UTF-8.
 * Argument problems throw ArgumentException before any reading; read, parse and encoding errors
 * are logged and rethrown with a message naming the attribute and file.
 */
using torneTec.SetupGen.Logging;
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace torneTec.SetupGen.MasterSetup.DataAccess
{
    /// <summary>
    ///     Represents the access to the setup info XML file
    /// </summary>
    public static class SetupInfoXmlData
    {
        public static string GetAttributeInfoFromXml(string setupInfoFile, string attributeName)
        {
            string returnValue = string.Empty;

            FileInfo fileInfo = new FileInfo(setupInfoFile);

            // These checks sit outside the try, so their ArgumentExceptions reach the caller
            // unlogged and unwrapped.
            if (!fileInfo.Exists)
            {
                throw new ArgumentException("File does not exist: " + setupInfoFile);
            }

            if (string.IsNullOrEmpty(attributeName))
            {
                throw new ArgumentException("Missing argument value for attributeName");
            }

            try
            {
                Encoding encoding = Encoding.GetEncoding("UTF-8");

                using (StreamReader sr = new StreamReader(setupInfoFile, encoding))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(sr.ReadToEnd());

                    // The reader honours a byte order mark, so a file marked as UTF-16 reports
                    // that encoding here and is rejected; the check runs after parsing, so
                    // malformed XML fails first with an XmlException.
                    if (!sr.CurrentEncoding.Equals(Encoding.UTF8))
                    {
                        throw new Exception("Wrong encoding: is not UTF-8");
                    }

                    XmlNode rootElem = doc.DocumentElement;
                    XmlAttribute attr = rootElem.Attributes[attributeName];
                    // A missing attribute leaves the result empty rather than throwing.
                    if (attr != null)
                    {
                        returnValue = attr.InnerText;
                    }
                }
            }
            catch (XmlException ex)
            {
                var newMessage = "Could not get attribute <" + attributeName + "> from: <" + setupInfoFile + ">";

                Logger.Instance.LogErrorMessage(newMessage);
                Logger.Instance.LogErrorMessage("Reason: {0}", ex.Message);
                throw new XmlException(string.Format(newMessage), ex);
            }
            catch (Exception ex)
            {
                var newMessage = "Could not get attribute <" + attributeName + "> from: <" + setupInfoFile + ">";

                Logger.Instance.LogErrorMessage(newMessage);
                Logger.Instance.LogErrorMessage("Reason: {0}", ex.Message);
                throw new Exception(string.Format(newMessage), ex);
            }

            return returnValue;
        }
    }
}
