using System;
using System.IO;
using System.Text;
using System.Xml;
using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
using torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.IO.FileFormatTemplates;
using torneTec.Veos.Common.Components.PersistenceManager.Properties;
using torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.IO
{
    /// <summary>
    /// Collecting the file exporting methods for using the T4 text templates.
    /// </summary>
    internal static class FormattedFileExporter
    {
        #region // Fields

        /// <summary>
        /// When set, text exports go to this delegate instead of the stream. Nothing shown assigns
        /// it, so the stream path is the one used here.
        /// </summary>
        private static Action<string> diContentWriter;

        #endregion // Fields

        #region // Methods

        /// <summary>
        /// Exporting a SDF file.
        /// </summary>
        /// <param name="system">A simulation system containing information about a simulation application.</param>
        /// <param name="osaFile">The osa file that read and written as sdf file.</param>
        /// <param name="output">The output stream for the result of the export.</param>
        public static void ExportSdfFile(
            ISimulationSystem system, FileInfo osaFile, Stream output)
        {
            try
            {
                // A fresh description is built from the system for each export, so the filter
                // applied below does not affect the other exports.
                var applicationDescription = new ApplicationDescription(system);
                applicationDescription.ApplicationFile = osaFile.FullName;
                // Filtering runs after ApplicationFile is set and before the template reads the
                // description, so the SDF text only sees the remaining parts.
                applicationDescription.FilterNonRealtimeParts();
                var sdfFileTemplate = new SdfFileTemplate(applicationDescription);
                var text = sdfFileTemplate.TransformText();
                WriteContentToStream(text, output);
            }
            catch (Exception e)
            {
                // Every failure, including a null argument, leaves as a
                // PersistenceManagerException wrapping the original.
                HandleException(e);
            }
        }

        /// <summary>
        /// Exporting a .application file.
        /// </summary>
        /// <param name="system">A simulation system containing information about a simulation application.</param>
        /// <param name="output">The output stream for the result of the export.</param>
        public static void ExportApplicationFile(
            ISimulationSystem system, Stream output)
        {
            try
            {
                var applicationDescription = new ApplicationDescription(system);
                var sdfFileTemplate = new ApplicationFileTemplate(applicationDescription);
                var text = sdfFileTemplate.TransformText();
                WriteContentToStream(text, output);
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        /// <summary>
        /// Exporting a VEOS BuildInfo file.
        /// </summary>
        /// <param name="system">A simulation system containing information about a simulation application.</param>
        /// <param name="output">The output stream for the result of the export.</param>
        public static void ExportDsBuildInfoFile(
            ISimulationSystem system, Stream output)
        {
            try
            {
                var xmlSettings = new XmlWriterSettings();
                xmlSettings.Encoding = Encoding.UTF8;
                xmlSettings.Indent = true;
                xmlSettings.NewLineOnAttributes = true;
                // The writer is not disposed. Flush at the end pushes its buffered output into the
                // stream, which stays open for the caller.
                var xmlWriter = XmlWriter.Create(output, xmlSettings);
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement("BuildInfo");
                // Declares the "bldInfo" prefix so that the version attribute and
                // ModificationDate, both in this namespace, are written with that prefix.
                xmlWriter.WriteAttributeString("xmlns", "bldInfo", null, "urn:torneTec:BuildInfo");
                xmlWriter.WriteAttributeString(
                    "version", "urn:torneTec:BuildInfo", XmlConvert.ToString(1));
                xmlWriter.WriteComment(
                    string.Format(
                        PersistenceManagerResources.FormattedFileExporter_ExportDsBuildInfoFile_XmlFileComment,
                        system.Name));
                xmlWriter.WriteStartElement("ModificationDate", "urn:torneTec:BuildInfo");
                // The time is written in UTC, so the file content changes on every export even if
                // the system is unchanged.
                xmlWriter.WriteValue(XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc));
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
                // Without this flush the buffered XML may never reach the output stream, because
                // the writer is not closed.
                xmlWriter.Flush();
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        private static void WriteContentToStream(string content, Stream output)
        {
            if (diContentWriter == null)
            {

                // This uses the system ANSI code page, not UTF-8, so characters outside that code
                // page are replaced. The BuildInfo file is the one written as UTF-8.
                var bytes = Encoding.Default.GetBytes(content);
                // Empty content writes nothing and leaves the stream untouched.
                if (bytes != null && bytes.LongLength > 0)
                {
                    output.Write(bytes, 0, bytes.Length);
                }
            }
            else
            {
                diContentWriter(content);
            }
        }
        
        private static void HandleException(Exception e)
        {
            // Always throws. Callers' catch blocks therefore never return normally.
            throw new PersistenceManagerException(PersistenceManagerResources.FormattedFileExporter_FileExportError, e);
        }

        #endregion // Methods
    }
}
