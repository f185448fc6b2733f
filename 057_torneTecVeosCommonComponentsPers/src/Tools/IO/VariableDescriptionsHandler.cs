/*
 * Copies the variable description files referenced by each VPU of a simulation system into a
 * target directory, or rebinds those references to files already in that directory. Both public
 * passes first clear a shared dictionary keyed by bare file name and then walk every VPU. Each
 * target name passes through CheckVariableDescription, so two claims on the same file name within
 * one pass raise a warning message and a PersistenceManagerException. Export copies the source
 * when its resolved path differs from the target and always repoints the reference; update
 * repoints only references whose file already exists in the directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
using torneTec.Veos.Common.Components.PersistenceManager.Messages;
using torneTec.Veos.Common.Components.PersistenceManager.Properties;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.IO
{
    /// <summary>
    /// This class provides the functionality to handle variable descriptions.
    /// </summary>
    internal class VariableDescriptionsHandler
    {
        #region // Fields

        /// <summary>
        /// Maps a bare file name, without directory, to the VPU that claimed it in the current
        /// pass; keys use the default string comparer, so names that differ only in case count as
        /// distinct.
        /// </summary>
        private readonly IDictionary<string, IVpu> exportedVariableDescriptions;

        #endregion // Fields

        #region // Construction and Destruction

        /// <summary>
        /// Default constructor.
        /// </summary>
        public VariableDescriptionsHandler()
        {
            exportedVariableDescriptions = new Dictionary<string, IVpu>();
        }

        #endregion // Construction and Destruction

        /// <summary>
        /// Export the variable descriptions used in the simulation system.
        /// </summary>
        public void ExportVariableDescriptionsToDirectory(ISimulationSystem system, DirectoryInfo directory)
        {
            // Clearing first limits duplicate detection to this single export pass over all VPUs.
            Reset();
            foreach (var vpu in system.Vpus)
            {
                ExportVariableDescriptionsToDirectory(vpu, directory);
            }
        }

        /// <summary>
        /// Reset internal helpers.
        /// </summary>
        public void Reset()
        {
            exportedVariableDescriptions.Clear();
        }

        /// <summary>
        /// Update the variable descriptions in the simulation system.
        /// </summary>
        public void UpdateSimulationSystem(ISimulationSystem system, DirectoryInfo directory)
        {
            Reset();
            foreach (var vpu in system.Vpus)
            {
                UpdateVpu(vpu, directory);
            }
        }

        #region // Private Methods

        /// <summary>
        /// Exports the variable descriptions contained in the vpu file references.
        /// </summary>
        private void ExportVariableDescriptionsToDirectory(IVpu vpu, DirectoryInfo directory)
        {
            // This check runs per VPU, so a system with no VPUs never reaches it even when the
            // directory is null.
            if (directory == null)
            {
                throw new ArgumentNullException("directory");
            }

            if (vpu == null || vpu.VpuFileReferences == null ||
                vpu.VpuFileReferences.VariableDescriptions == null)
            {
                return;
            }

            // Iterates over an array snapshot, so the live collection is not enumerated while
            // references are rewritten.
            foreach (var variableDescription in vpu.VpuFileReferences.VariableDescriptions.ToArray())
            {
                // Invalid entries, external map files and files whose directory already equals the
                // target are skipped and keep their current reference.
                if (variableDescription != null && variableDescription.IsValid &&
                    variableDescription.FileType != FileType.ExternalMapFileFormat &&
                    !directory.Equals(variableDescription.Reference.Directory))
                {
                    try
                    {
                        ExportAndUpdateVariableDescription(vpu, variableDescription, directory);
                    }
                    catch (Exception ex)
                    {
                        // Any failure submits the raw exception text and a file-access-denied
                        // warning naming the intended target path, then aborts the whole export by
                        // rethrowing, so later descriptions and VPUs are not processed.
                        OffSimMessageForwarder.Submit(
                            new ErrorTraceMessage(ex.Message), OffSimMessageType.Warning);

                        OffSimMessageForwarder.Submit(
                             new FileAccessDeniedMessage(variableDescription.Name,
                                                         Path.Combine(directory.FullName, variableDescription.Name)),
                                                         OffSimMessageType.Warning);

                        throw new PersistenceManagerException(null, ex);
                    }
                }
            }
        }

        private void UpdateVpu(IVpu vpu, DirectoryInfo directory)
        {
            if (directory == null)
            {
                throw new ArgumentNullException("directory");
            }

            if (vpu == null || vpu.VpuFileReferences == null ||
                vpu.VpuFileReferences.VariableDescriptions == null)
            {
                return;
            }

            foreach (var variableDescription in vpu.VpuFileReferences.VariableDescriptions.ToArray())
            {
                // Unlike export, IsValid is not checked here, and variable-name files and
                // FileType.None are excluded as well.
                if (variableDescription != null
                    && FileType.ExternalMapFileFormat != variableDescription.FileType
                    && FileType.None != variableDescription.FileType
                    && FileType.VariableNameFileFormat != variableDescription.FileType)
                {
                    // Only the source file name is kept; for example C:\a\model.a2l with directory
                    // D:\out gives D:\out\model.a2l.
                    var fileName = Path.Combine(directory.FullName, Path.GetFileName(variableDescription.Reference.FullName));

                    if (File.Exists(fileName))
                    {
                        variableDescription.SetFileName(fileName);
                        // Registration happens after SetFileName, so when a duplicate throws, the
                        // reference has already been rebound.
                        CheckVariableDescription(fileName, vpu);
                    }
                }
            }
        }

        private void ExportAndUpdateVariableDescription(IVpu vpu, IFileReference variableDescription, DirectoryInfo directory)
        {
            // Resolving the name also registers it, so a duplicate throws before any file is
            // copied or any reference changed.
            var fileNameAndPath = GetTargetFileNameAndPath(vpu, variableDescription, directory);

            var targetFile = new FileInfo(fileNameAndPath);
            // Full paths are compared as exact strings; when they match nothing is copied, but the
            // reference is still set below.
            if (targetFile.FullName != variableDescription.Reference.FullName)
            {
                CopyVariableDescriptionToTargetFile(variableDescription.Reference, targetFile);
            }

            variableDescription.SetFileName(targetFile.FullName);
        }

        /// <summary>
        /// Copies the variable description from one directory to another.
        /// </summary>
        /// <param name="sourceFile">The variable description.</param>
        /// <param name="targetFile">The target file.</param>
        private void CopyVariableDescriptionToTargetFile(FileInfo sourceFile, FileInfo targetFile)
        {
            if (sourceFile == null || targetFile == null)
            {
                return;
            }

            if (!sourceFile.Exists)
            {
                throw new FileNotFoundException(
                    string.Format(
                        PersistenceManagerResources.VariableDescriptionsExporter_FileNotFound,
                        sourceFile.FullName), sourceFile.FullName);
            }

            // An existing target is deleted first, and Refresh updates the cached Exists state of
            // the FileInfo.
            if (targetFile.Exists)
            {
                targetFile.Delete();
                targetFile.Refresh();
            }

            // The overwrite flag is true, so the copy still succeeds if a file reappears at the
            // target between the delete and the copy.
            sourceFile.CopyTo(targetFile.FullName, true);
            targetFile.Refresh();
        }

        /// <summary>
        /// Calculates the target file name. If the given variable description is a mapfile, 
        /// then filename will be changed to the .application filename.
        /// </summary>
        /// <param name="vpu">The Vpu the varaible description belongs to.</param>
        /// <param name="variableDescription">The variable description.</param>
        /// <param name="directory">The Directory.</param>
        /// <returns>The target file name for the export.</returns>
        private string GetTargetFileNameAndPath(IVpu vpu, IFileReference variableDescription, DirectoryInfo directory)
        {
            if (vpu == null || variableDescription == null)
            {
                // This empty result is returned before registration, so it never enters the
                // dictionary.
                return string.Empty;
            }

            // By default the export is named after the VPU: a VPU "Engine" with source ctrl.a2l
            // yields Engine.a2l.
            var variableDescriptionName = vpu.Name;

            // Only when the source extension equals the simulation module's map file extension
            // does the file keep its own base name; with an empty suffix this matches only sources
            // that have no extension.
            if (string.Equals(variableDescription.Reference.Extension, GetMapFileFormatFileSuffix(vpu)))
            {
                variableDescriptionName = Path.GetFileNameWithoutExtension(variableDescription.Reference.FullName);
            }

            var fileNameAndPath = variableDescriptionName + variableDescription.Reference.Extension;

            if (directory != null)
            {
                fileNameAndPath = Path.Combine(directory.FullName, fileNameAndPath);
            }

            // Registration happens here rather than after the copy, so a clash stops the export of
            // that description.
            CheckVariableDescription(fileNameAndPath, vpu);

            return fileNameAndPath;
        }

        private void CheckVariableDescription(string fileNameAndPath, IVpu vpu)
        {
            var fileName = Path.GetFileName(fileNameAndPath) ?? string.Empty;

            if (string.IsNullOrWhiteSpace(fileName))
            {
                // A path with no file-name part, such as one ending in a separator, is rejected.
                throw new PersistenceManagerException(
                    string.Format(
                        PersistenceManagerResources.VariableDescriptionsExporter_InvalidFileReference,
                        fileNameAndPath),
                    new ArgumentNullException(
                        "fileNameAndPath"));
            }

            // A key already mapped to a VPU is a duplicate, even when the same VPU claims it
            // twice; the message reports both VPU names and ids, and the exception carries an
            // empty message.
            if (exportedVariableDescriptions.ContainsKey(fileName))
            {
                var existentVd = exportedVariableDescriptions[fileName];
                if (existentVd != null)
                {
                    OffSimMessageForwarder.Submit(
                        new DuplicatedVariableDescriptionFoundMessage(
                            fileName,
                            fileNameAndPath,
                            vpu.Name,
                            vpu.Id,
                            existentVd.Name,
                            existentVd.Id),
                        OffSimMessageType.Warning);

                    throw new PersistenceManagerException(string.Empty);
                }

                // The entry is removed because Dictionary.Add throws on an existing key; this
                // branch is reached only when the stored VPU is null.
                exportedVariableDescriptions.Remove(fileName);
            }

            exportedVariableDescriptions.Add(fileName, vpu);
        }

        /// <summary>
        /// Yields an empty string when there is no target simulation module or when reading its
        /// configuration throws, so map-file detection falls back to extension-less files.
        /// </summary>
        private string GetMapFileFormatFileSuffix(IVpu vpu)
        {
            var suffix = string.Empty;

            if (vpu != null && vpu.TargetSimulationModule != null)
            {
                try
                {
                    var configuration = vpu.TargetSimulationModule.GetTsmConfiguration();
                    suffix = configuration.MapFileExtension;
                }
                catch (Exception)
                {
                    suffix = string.Empty;
                }
            }

            return suffix;
        }

        #endregion // Private Methods
    }
}
