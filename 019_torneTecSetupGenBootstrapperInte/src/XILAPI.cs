/*
 * Sets the assembly path in an XML configuration file in place: ConfigureIMF loads the file,
 * writes the given path into the first AssemblyPath element and saves the document back to the
 * same location.
 */
using System;
using System.IO;
using System.Xml;
using torneTec.SetupGen.Logging;
using Microsoft.Win32;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    /// Configures the XIL API installation files.
    /// </summary>
    public class XILAPI
    {
        /// <summary>
        /// Configures the imf.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="path">The path.</param>
        /// <exception cref="System.Exception"></exception>
        public void ConfigureIMF(String file, String path)
        {
            try
            {
                // A missing file is skipped silently, with no log entry and no exception.
                if (File.Exists(file))
                {
                    Logger.Instance.LogTraceMessage("Loading imf file {0}", file);
                    XmlReader reader = XmlReader.Create(file);
                    XmlDocument doc = new XmlDocument();
                    doc.Load(reader);
                    // The reader is closed before Save so the file is no longer held open when it
                    // is overwritten.
                    reader.Close();

                    XmlNodeList pathList = doc.GetElementsByTagName("AssemblyPath");
                    // Only the first AssemblyPath element is changed; any further ones keep their
                    // text.
                    if (pathList.Count > 0)
                    {
                        pathList[0].InnerText = path;
                        Logger.Instance.LogTraceMessage("AssemblyPath set to {0}", path);
                    }

                    Logger.Instance.LogTraceMessage("Saving xml file {0}", file);
                    // Saved even when no AssemblyPath element was found, so the file is then
                    // rewritten unchanged.
                    doc.Save(file);
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the message.
                throw (new Exception(ex.Message));
            }
        }
    }
}
