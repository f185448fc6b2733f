/*
 * Loads and saves simulation archives, and adds side files and progress and error messages to each
 * operation. LoadArchive turns an archive into an application and records it so that
 * CloseApplications can close it at shutdown. It then re-links variable descriptions and can
 * validate the result. SaveArchive validates the system and exports variable descriptions, writes
 * the archive, then writes SDF and build-info files beside it. Both report failures and wrap them
 * in PersistenceManagerException. The options object is shared state: ApplySettings replaces or
 * resets it and passes the suppression flag to MessageForwarderAdapter.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using Exceptions;
    using Libraries.VeosCore;
    using Libraries.VeosObjectModel;
    using Libraries.VeosTypes;
    using Messages;
    using Tools;
    using Tools.IO;

    internal class PersistenceManagerPart : IPersistenceManager
    {
        /// <summary>Contains all active application objects.</summary>
        private readonly ICollection<ISimulationApplication> activeSimulationApplications = new Collection<ISimulationApplication>();

        /// <summary>The object that can handle variables description files and
        /// keeps data on descriptions and their updating.</summary>
        private readonly VariableDescriptionsHandler variableDescriptionsHandler;

        /// <summary>Defines file persistence options.</summary>
        private IPersistenceOptions settings;

        public PersistenceManagerPart()
        {
            this.variableDescriptionsHandler = new VariableDescriptionsHandler();
            // The constructor sets this field, and ApplySettings only ever assigns a non-null
            // object, so later code reads it without a null check.
            this.settings = new PersistenceOptions();
        }

        /// <summary>
        /// Returns the live object, not a copy. Changing SuppressMessages through it does not reach
        /// MessageForwarderAdapter until ApplySettings is called.
        /// </summary>
        public IPersistenceOptions Settings
        {
            get
            {
                return this.settings;
            }
        }

        public IPersistenceOptions CreateNewPersistenceSettings()
        {
            // The new object is not linked to the current settings. It takes effect only once it
            // is passed to ApplySettings.
            return new PersistenceOptions();
        }

        public void ApplySettings(IPersistenceOptions options)
        {
            // Null means resetting in place. The object that is currently held, which may be one
            // the caller applied earlier, is reset and kept rather than replaced.
            if (options == null)
            {
                if (this.settings != null)
                {
                    this.settings.Reset();
                    MessageForwarderAdapter.ApplySettings(this.settings);
                }

                return;
            }

            this.settings = options;
            MessageForwarderAdapter.ApplySettings(this.settings);
        }

        /// <inheritdoc />
        public ISimulationSystem CreateSimulationSystem(Guid id, string name)
        {
            return ObjectFactory.CreateNew<ISimulationSystem>(id, name);
        }

        public ISimulationApplication LoadArchive(string osaFilePath)
        {
            string fileName = Path.GetFileName(osaFilePath);
            try 
            {
                // This goes straight to OffSimMessageForwarder instead of MessageForwarderAdapter,
                // so this message is sent even when messages are suppressed. It opens the context
                // that the finally block removes.
                OffSimMessageForwarder.Submit(new LoadingSimulationSystemMessage(fileName, osaFilePath), OffSimMessageType.ContextDominated);

                OsaFileToObjectConverter converter = new OsaFileToObjectConverter(osaFilePath);
                ISimulationApplication application = converter.LoadOsaArchive();
                // The application is recorded before the post-load step, so it is still closed at
                // shutdown even if that step throws.
                this.activeSimulationApplications.Add(application);

                // extend loaded system
                this.AfterOsaFileLoaded(osaFilePath, application);

                return application;
            } 
            catch (PersistenceManagerException)
            {
                throw;
            }
            catch (SystemException systemException)
            {
                OffSimMessageForwarder.Submit(new ErrorTraceMessage(systemException.Message));
                OffSimMessageForwarder.Submit(new FileAccessDeniedMessage(fileName, osaFilePath));
                throw new PersistenceManagerException(systemException.Message, systemException);
            }
            catch (Exception exception)
            {
                OffSimMessageForwarder.Submit(new ErrorTraceMessage(exception.Message));
                OffSimMessageForwarder.Submit(new FileLoadErrorMessage(fileName, osaFilePath));
                throw new PersistenceManagerException(exception.Message, exception);
            }
            finally
            {
                // The options are reset whether the call succeeds or fails, so options applied for
                // one call do not carry over to the next when ResetOptionsAfterExecution is set.
                if (this.settings.ResetOptionsAfterExecution)
                {
                    this.ApplySettings(null);
                }

                OffSimMessageForwarder.RemoveContext();
            }
        }

        public void SaveArchive(string osaFilePath, ISimulationSystem simulationSystem)
        {
            string fileName = Path.GetFileName(osaFilePath);
            try
            {
                // Validation and the variable-description export run before the archive is
                // written, so a failure there leaves the target archive file untouched.
                this.BeforeOsaFileSaved(osaFilePath, simulationSystem);

                using (var converter = new OsaFileToObjectConverter(osaFilePath))
                {
                    converter.SaveOsaArchive(simulationSystem);
                }

                // The SDF and build-info files are written only after the archive is saved. If
                // they fail, the archive has already been written, yet the call still throws.
                this.AfterOsaFileSaved(osaFilePath, simulationSystem);
            }
            catch (PersistenceManagerException)
            {
                throw;
            }
            catch (SystemException systemException)
            {
                OffSimMessageForwarder.Submit(new ErrorTraceMessage(systemException.Message));
                OffSimMessageForwarder.Submit(new FileAccessDeniedMessage(fileName, osaFilePath));
                throw new PersistenceManagerException(systemException.Message, systemException);
            }
            catch (Exception exception)
            {
                OffSimMessageForwarder.Submit(new ErrorTraceMessage(exception.Message));
                OffSimMessageForwarder.Submit(new FileSaveErrorMessage(fileName, osaFilePath));
                throw new PersistenceManagerException(exception.Message, exception);
            }
            finally
            {   
                OffSimMessageForwarder.RemoveContext();
                if (this.settings.ResetOptionsAfterExecution)
                {
                    this.ApplySettings(null);
                }
            }
        }

        /// <summary>
        /// Closes each tracked application and then empties the list, so a second call does
        /// nothing.
        /// </summary>
        internal void CloseApplications()
        {
            foreach (var application in this.activeSimulationApplications)
            {
                application.Close();
            }

            this.activeSimulationApplications.Clear();
        }

        private void AfterOsaFileSaved(string osaFileName, ISimulationSystem simulationSystem)
        {
            this.ExportSdfFile(simulationSystem, osaFileName);
            this.UpdateDsBuildInfo(simulationSystem, osaFileName);
        }

        private void AfterOsaFileLoaded(string osaFileName, ISimulationApplication simulationApplication)
        {
            ISimulationSystem simulationSystem = simulationApplication.SimulationSystem;

            // get the directory
            string fileDirectoryName = Path.GetDirectoryName(osaFileName) ?? string.Empty;
            if (!string.IsNullOrWhiteSpace(fileDirectoryName) && Directory.Exists(fileDirectoryName))
            {
                var directoryInfo = new DirectoryInfo(fileDirectoryName);

                // update the variable description references
                this.variableDescriptionsHandler.UpdateSimulationSystem(simulationSystem, directoryInfo);
            }

            // validate object model
            if (this.settings.PerformValidation)
            {
                // A load that yields no simulation system fails only when validation is enabled.
                // With validation off, the application is returned as it is.
                if (simulationSystem != null)
                {
                    ObjectModelValidator.Default.ValidateSimulationSystemAfterLoading(simulationSystem, this.settings.OpenSimulationApplicationExternally);
                }
                else
                {
                    throw new PersistenceManagerException(string.Format(Properties.PersistenceManagerResources.PersistenceManagerPart_LoadError, osaFileName));
                }
            }
        }

        private void BeforeOsaFileSaved(string osaFileName, ISimulationSystem simulationSystem)
        {
            if (this.settings.PerformValidation)
            {
                ObjectModelValidator.Default.ValidateSimulationSystemBeforeSaving(simulationSystem);
            }

            // A relative name is expanded so that the directory check below sees the real folder.
            // For example, "plant.osa" with current directory C:\work becomes C:\work\plant.osa,
            // giving C:\work. The expanded path stays local to this method.
            if (!Path.IsPathRooted(osaFileName))
            {
                // convert to full path
                osaFileName = Path.GetFullPath(osaFileName);
            }

            // This falls back to the current directory when GetDirectoryName returns null, which
            // happens for a root path.
            var directoryInfo = new DirectoryInfo(Path.GetDirectoryName(osaFileName) ?? Directory.GetCurrentDirectory());

            // update variable description file
            if (this.Settings.UpdateVariableDescriptions && directoryInfo.Exists)
            {
                this.variableDescriptionsHandler.ExportVariableDescriptionsToDirectory(simulationSystem, directoryInfo);
            }
        }

        private void ExportSdfFile(ISimulationSystem simulationSystem, string osaFileName)
        {
            // PERS-336, PERS-192: Do not update SDF-files, if no SDF-file existed before.
            IEnumerable<IFileReference> variableDescriptions = simulationSystem.Vpus.SelectMany(item => item.VpuFileReferences.VariableDescriptions);
            if (variableDescriptions.All(item => item.FileType != FileType.Sdf))
            {
                return;
            }

            MessageForwarderAdapter.Submit(new ExecutingSdfExportMessage());
            try
            {
                // The file is named after the archive and placed next to it. For example,
                // C:\work\plant.osa gives "plant" plus the SDF extension resource, in C:\work.
                string sdfFileName = Path.GetFileNameWithoutExtension(osaFileName) + Properties.PersistenceManagerResources.FileExtensionSdf;
                var sdfFileInfo = new FileInfo(Path.Combine(Path.GetDirectoryName(osaFileName), sdfFileName));
                using (Stream sdfFileStream = this.GetFileStream(sdfFileInfo))
                {
                    FormattedFileExporter.ExportSdfFile(simulationSystem, new FileInfo(osaFileName), sdfFileStream);

                    sdfFileStream.Flush();
                    sdfFileStream.Close();
                }
            }
            catch (Exception ex)
            {
                OffSimMessageForwarder.Submit(new ErrorTraceMessage(ex.Message));
                OffSimMessageForwarder.Submit(new ExportErrorMessage());
                throw new PersistenceManagerException(ex.Message, ex);
            }
        }

        private void UpdateDsBuildInfo(ISimulationSystem simulationSystem, string osaFileName)
        {
            try
            {
                // Unlike the SDF export, this file is written on every save, with the same naming
                // rule and the build-info extension resource.
                string dsBuildInfoFileName = Path.GetFileNameWithoutExtension(osaFileName) + Properties.PersistenceManagerResources.FileExtensionDsBuild;
                var dsBuildInfoFileInfo = new FileInfo(Path.Combine(Path.GetDirectoryName(osaFileName), dsBuildInfoFileName));
                using (Stream dsBuildInfoFileStream = this.GetFileStream(dsBuildInfoFileInfo))
                {
                    FormattedFileExporter.ExportDsBuildInfoFile(simulationSystem, dsBuildInfoFileStream);

                    dsBuildInfoFileStream.Flush();
                    dsBuildInfoFileStream.Close();
                }
            }
            catch (Exception ex)
            {
                OffSimMessageForwarder.Submit(new ErrorTraceMessage(ex.Message));
                OffSimMessageForwarder.Submit(new ExportErrorMessage());
                throw new PersistenceManagerException(ex.Message, ex);
            }
        }

        private Stream GetFileStream(FileInfo targetFile)
        {
            if (targetFile == null)
            {
                throw new ArgumentNullException("targetFile");
            }

            // Refresh clears the cached Exists value so that the check below sees the current disk
            // state.
            targetFile.Refresh();
            if (!targetFile.Exists)
            {
                return targetFile.Create();
            }
            else
            {
                // An existing file is truncated so that no bytes from a longer earlier version
                // remain after the new content.
                return targetFile.Open(FileMode.Truncate, FileAccess.Write);
            }
        }
    }
}
