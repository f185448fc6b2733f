/*
 * Keeps a cached map from module definitions, keyed by definition reference and latest document
 * revision label, to the ARXML files that define them. The map is filled from the built-in module
 * definition folder and from a user-maintained XML list of extra definition files in the program
 * data folder. ReloadOnDemand rebuilds the map only when something it recorded at the last load
 * has changed: first use, the XML file appearing, disappearing or being rewritten, or a different
 * active project file. The XML list is read with XSD validation, and relative paths are resolved
 * against the active project; problems are submitted as grouped messages.
 * GetAvailableDefinitionFiles reads the map without reloading it, so callers run ReloadOnDemand
 * first to get current results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Helper;
using torneTec.SystemDesk.Core.Special;
using torneTec.SystemDesk.Core.WorkingDirectory;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleDefinitionAutoAssignment
{
    internal class AvailableDefinitions
    {
        /// <summary>
        /// Lazy in its default mode creates the single instance once, even when first accessed
        /// concurrently.
        /// </summary>
        private static System.Lazy<torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleDefinitionAutoAssignment.AvailableDefinitions> lazyInstance =
            new Lazy<AvailableDefinitions>(() => new AvailableDefinitions());
        private torneTec.SystemDesk.DomainModel.EntityFoundation.IProject ActiveProject => ProjectManagerComponentAccess.ProjectManager.ActiveProject;
        /// <summary>
        /// Loaded, XmlFileExisted, XmlFileLastWriteTimeUtc and ProjectFile are the snapshot taken
        /// by Reload that ReloadOnDemand compares against.
        /// </summary>
        private bool Loaded { get; set; }
        private bool XmlFileExisted { get; set; }
        private System.DateTime XmlFileLastWriteTimeUtc { get; set; }
        private string ProjectFile { get; set; }
        internal string XmlFilePath { get; }
        /// <summary>
        /// Keys are built with an empty second field and a null fourth field. Lookups must build
        /// their keys the same way to match.
        /// </summary>
        private System.Collections.Generic.Dictionary<torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter.FullyQualifiedModuleDefinition, System.Collections.Generic.ISet<string>> DefinitionToFileDictionary { get; }
        public static AvailableDefinitions Instance => lazyInstance.Value;

        private AvailableDefinitions()
        {
            DefinitionToFileDictionary = new Dictionary<FullyQualifiedModuleDefinition, ISet<string>>();
            // The XML path is fixed at construction, in the application's program data folder.
            XmlFilePath = Path.Combine(ServiceProvider.TryGetService<IEnvironmentManager>().ApplicationProgramData, "ModuleDefinitionAutoAssignment.xml");
            Loaded = false;
            XmlFileExisted = false;
            XmlFileLastWriteTimeUtc = DateTime.MinValue;
            ProjectFile = null;
        }

        public torneTec.SystemDesk.Core.Helper.ReadOnlySet<string> GetAvailableDefinitionFiles(string definitionRef, string ecucDefEdition)
        {
            // An exact match on reference and edition wins, and the stored set is returned through
            // a read-only wrapper.
            if (DefinitionToFileDictionary.TryGetValue(new FullyQualifiedModuleDefinition(definitionRef, string.Empty, ecucDefEdition, null), out ISet<string> files))
            {
                return new ReadOnlySet<string>(files);
            }

            // With no edition given, the result is the union of files over all editions of the
            // reference, compared case-insensitively. Example: the same reference with revisions
            // R1 in file A and R2 in file B gives {A, B}.
            if (string.IsNullOrEmpty(ecucDefEdition))
            {
                return new ReadOnlySet<string>(new HashSet<string>(DefinitionToFileDictionary
                    .Where(kvp => string.Equals(kvp.Key.DefinitionRef, definitionRef, StringComparison.InvariantCultureIgnoreCase))
                    .SelectMany(kvp => kvp.Value)));
            }

            // An edition was given but has no exact match; there is no fallback to other editions.
            return new ReadOnlySet<string>(new EmptySet<string>());
        }

        public void ReloadOnDemand()
        {
            // The checks run in order, and only the first reason found is kept and logged.
            ReloadReason? reason = null;
            if (!Loaded)
            {
                reason = ReloadReason.Initial;
            }

            if (!reason.HasValue)
            {
                FileHelper.ValidatePath(XmlFilePath);
                var fileInfo = new FileInfo(XmlFilePath);
                if (fileInfo.Exists != XmlFileExisted)
                {
                    reason = ReloadReason.XmlFileCreatedOrDeleted;
                }

                // The write time is compared only when the file exists and its existence has not
                // changed, because a deleted file's time is not meaningful.
                if (!reason.HasValue && fileInfo.Exists && fileInfo.LastWriteTimeUtc != XmlFileLastWriteTimeUtc)
                {
                    reason = ReloadReason.XmlFileWriteTimeChanged;
                }
            }

            // The project file is compared last. Having no project now and having recorded no
            // project counts as unchanged.
            if (!reason.HasValue && ProjectFile != ActiveProject?.File?.Value)
            {
                reason = ReloadReason.ProjectFileChanged;
            }

            if (reason.HasValue)
            {
                EcuConfigurationManagerMessages.OnlyLogMessage(string.Format(Resources.LogMessage_ReloadingDefinitions, reason.Value)).Submit();
                Reload();
            }
        }

        private void Reload()
        {
            FileHelper.ValidatePath(XmlFilePath);
            var fileInfo = new FileInfo(XmlFilePath);
            // The new snapshot is stored before the map is refilled, so the next ReloadOnDemand
            // compares against this load.
            XmlFileExisted = fileInfo.Exists;
            XmlFileLastWriteTimeUtc = XmlFileExisted ? fileInfo.LastWriteTimeUtc : DateTime.MinValue;
            ProjectFile = ActiveProject?.File?.Value;
            // Built-in files are added before user files. A definition found in both places
            // collects files from both into one set.
            DefinitionToFileDictionary.Clear();
            AddBuiltInDefinitions();
            if (XmlFileExisted)
            {
                AddUserDefinedDefinitions();
            }

            Loaded = true;
        }

        private void AddBuiltInDefinitions()
        {
            // Directory.GetFiles without a SearchOption searches only the top folder, not
            // subfolders.
            foreach (string definitionFile in Directory.GetFiles(ServiceProvider.TryGetService<IEnvironmentManager>().BswModuleDefsPath, "*.arxml"))
            {
                AddDefinitionFile(definitionFile);
            }
        }

        private void AddUserDefinedDefinitions()
        {
            // When the XML file is missing or has any error, no user files are added, including
            // entries that were parsed successfully.
            if (!LoadXmlFile(out List<string> files))
            {
                return;
            }

            var project = ActiveProject;
            var invalidFiles = new List<Tuple<string, string>>();
            foreach (string file in files)
            {
                try
                {
                    // Each entry is resolved against the project file's folder and project name.
                    // Without an active project, an empty folder and a null name are passed.
                    string resolvedFile = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(
                        file,
                        project != null ? Path.GetDirectoryName(project.File.Value) : string.Empty,
                        project?.Name?.Value,
                        "", "", "", "", "");
                    FileHelper.ValidatePath(resolvedFile);
                    if (new FileInfo(resolvedFile).Exists)
                    {
                        AddDefinitionFile(resolvedFile);
                    }
                    else
                    {
                        invalidFiles.Add(new Tuple<string, string>(resolvedFile, Resources.Message_FileDoesNotExist));
                    }
                }
                catch (Exception exception)
                {
                    // A failure to resolve or validate a path is reported under the path as
                    // written in the XML, not the resolved one.
                    invalidFiles.Add(new Tuple<string, string>(file, exception.Message));
                }
            }

            // All invalid paths are grouped as children of one submitted message.
            if (invalidFiles.Count > 0)
            {
                RawMessage message = EcuConfigurationManagerMessages.AutoAssignFileContainsInvalidFilePaths();
                foreach (Tuple<string, string> invalidFile in invalidFiles)
                {
                    message.AddChild(EcuConfigurationManagerMessages.FileWarning(invalidFile.Item1, invalidFile.Item2));
                }

                message.Submit();
            }
        }

        /// <summary>
        /// Returns true only when loading produced no schema validation issue and no parse error;
        /// validation warnings also count. On success, files holds the text of every direct child
        /// of the root element.
        /// </summary>
        internal bool LoadXmlFile(out System.Collections.Generic.List<string> files)
        {
            files = new List<string>();
            if (!File.Exists(XmlFilePath))
            {
                return false;
            }

            var errors = new List<XmlFileError>();
            using (XmlReader reader = CreateXmlFileReader(errors))
            {
                try
                {
                    foreach (XElement element in XDocument.Load(reader).Root.Elements())
                    {
                        files.Add(element.Value);
                    }
                }
                catch (XmlException exception)
                {
                    errors.Add(new XmlFileError(exception));
                }
            }

            if (errors.Count == 0)
            {
                return true;
            }

            RawMessage message = EcuConfigurationManagerMessages.AutoAssignFileContainsErrors();
            foreach (XmlFileError error in errors)
            {
                message.AddChild(EcuConfigurationManagerMessages.FileLinePosError(XmlFilePath, error.LineNumber, error.LinePosition, error.Message));
            }

            message.Submit();
            return false;
        }

        /// <summary>
        /// Writes the list as UTF-16 XML: a root element with a Version attribute and one
        /// DefinitionFile element per path. Any exception while writing is caught, and the finally
        /// block always runs the reload check so the map follows whatever is now on disk.
        /// </summary>
        internal void SaveXmlFile(System.Collections.Generic.IEnumerable<string> files)
        {
            try
            {
                using (var writer = new XmlTextWriter(XmlFilePath, System.Text.Encoding.Unicode))
                {
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 4;
                    writer.WriteStartDocument();
                    writer.WriteStartElement("ModuleDefinitionAutoAssignment");
                    writer.WriteAttributeString("Version", "1.0");
                    foreach (string file in files)
                    {
                        writer.WriteElementString("DefinitionFile", file);
                    }

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Flush();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                ReloadOnDemand();
            }
        }

        /// <summary>
        /// Probes whether the XML file can be opened for writing. If the probe itself created the
        /// file, the finally block deletes it again so no empty file is left behind.
        /// </summary>
        internal bool CheckFileAccess()
        {
            bool fileExisted = File.Exists(XmlFilePath);
            try
            {
                using (File.OpenWrite(XmlFilePath))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (!fileExisted && File.Exists(XmlFilePath))
                {
                    File.Delete(XmlFilePath);
                }
            }
        }

        private XmlReader CreateXmlFileReader(List<XmlFileError> xmlErrors)
        {
            var schemas = new XmlSchemaSet();
            // A null target namespace makes the schema set use the namespace declared in the XSD
            // itself.
            schemas.Add(null, Path.Combine(ServiceProvider.TryGetService<IEnvironmentManager>().XmlSchemaRoot, "ModuleDefinitionAutoAssignment.xsd"));
            var settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            // With a handler attached, validation issues are collected into the list instead of
            // being thrown while reading.
            settings.ValidationEventHandler += (sender, args) => xmlErrors.Add(new XmlFileError(args.Exception));
            settings.Schemas = schemas;
            return XmlReader.Create(XmlFilePath, settings);
        }

        private void AddDefinitionFile(string definitionFile)
        {
            // One ARXML file can contribute several module definitions. Each is keyed by its
            // module key and the label of its latest document revision, or an empty label if it
            // has none.
            Dictionary<string, XmlNode> modules = WrapperGenerator.GetModules(definitionFile);
            foreach (KeyValuePair<string, XmlNode> module in modules)
            {
                var docRevision = DocRevisions.GetLatestDocRevision(module.Value);
                var definition = new FullyQualifiedModuleDefinition(module.Key, string.Empty, docRevision?.RevisionLabel ?? string.Empty, null);
                if (!DefinitionToFileDictionary.TryGetValue(definition, out ISet<string> files))
                {
                    // The file set ignores path case, so the same file added twice in different
                    // casing is stored once.
                    files = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    DefinitionToFileDictionary.Add(definition, files);
                }

                files.Add(definitionFile);
            }

            // Logs the number of modules found in the file, including modules whose definition key
            // already existed.
            EcuConfigurationManagerMessages.OnlyLogMessage(string.Format(Resources.LogMessage_AddedNDefinitionsFromFile, modules.Count, definitionFile)).Submit();
        }
    }
}
