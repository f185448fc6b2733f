using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.PerformanceData;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using torneTec.SystemDesk.Components.Pool.Internal;
using Microsoft.SqlServer.Management.Smo.Wmi;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Components.Pool.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core.ErrorHandling;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Components.Pool.Messages;
using torneTec.SystemDesk.Components.Pool.Internal.EventHandling;
using torneTec.SystemDesk.Entities.Projects;
using Telerik.OpenAccess.Exceptions;
using System.IO;
using torneTec.SystemDesk.Components.Pool.Properties;
using System.Reflection;
using torneTec.SystemDesk.Entities.AUTOSAR403.Communication;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.ComponentFoundation;

namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    /// Base part of the pool component. Checks the database server installation, prepares the type lookup used for searching
    /// and handles creating, opening, saving and closing of projects stored in the system description database.
    /// </summary>
    abstract partial class PoolPartBase : ComponentPartBase<PoolComponent>
    {

        protected const string AllTypes = "- All Types";
        protected static System.Collections.Generic.List<Type> SubClassesOfBaseElement;
        protected static Dictionary<string,Type> AUTOSARNameToPersistentType;
        internal static Dictionary<string, Type> FullNameToPersistentType;


        /// <summary>
        /// An abstract function which is used to initialize the pool after a project has been created or opened.
        /// </summary>
        protected abstract void Init();
        
        protected PoolPartBase()
            : base()
        {
            //Check whether SQLServer has been installed
            ManagedComputer managedComputer = new ManagedComputer();
            // Only the named instance counts; the name is compared without regard to case.
            ServerInstance instance = managedComputer.ServerInstances.Cast<ServerInstance>()
                .FirstOrDefault(si =>string.Equals(si.Name,"SYSTEMDESK300",System.StringComparison.OrdinalIgnoreCase));
            if (instance == null)
            {
                // The user is told before the exception is thrown, so construction never finishes
                // without a usable instance.
                RawMessage reInstallSqlServer = new PoolErrorMessage(1010, DialogFormat.ShowAsOk);
                reInstallSqlServer.Submit();
                throw new PoolDatabaseInstallationException("SQLServer not found");
            }

            // The lookups are static, so they are rebuilt, and shared by every part, each time a
            // part is constructed.
            InitializeSearch();

            // Only concrete types are kept; Distinct drops types returned by more than one
            // assembly.
            SubClassesOfBaseElement = DBConnectionHelper.GetEntityAssemblies().SelectMany
                (a => a.GetTypes().Where(t => typeof(BaseElement).IsAssignableFrom(t) && !t.IsAbstract)).Distinct().ToList();
        }

        private static void InitializeSearch()
        {
            // Mapper entries whose type is null or does not derive from Referrable are dropped.
            // Duplicate keys would make ToDictionary throw.
            AUTOSARNameToPersistentType = AUTOSARMapper.GetARNameToTypeMapping()
                .Where(t => t.Value != null && t.Value.IsSubclassOf(typeof(Referrable))).ToDictionary(t => t.Key, t => t.Value);

            // This extra entry maps to Referrable itself, so a search on it covers every
            // referrable type. Add throws if the mapper already yields this key.
            AUTOSARNameToPersistentType.Add(AllTypes, typeof(Referrable));

            // Distinct is required because several AUTOSAR names can map to one type; a repeated
            // full name would make ToDictionary throw.
            FullNameToPersistentType = AUTOSARNameToPersistentType.Values.Distinct().ToDictionary(t => t.FullName, t => t);
        }

        internal IBarKeeper RpBarKeeper { get { return Component.RpGuiServices.BarKeeper; } }

        public IPreference RpPreferenceManager { get { return Component.RpBasicServices.Preference; } }
        

        internal static torneTec.SystemDesk.Components.Pool.Properties.Settings PreferenceSettings
        {
            get
            {
                Properties.Settings tmpPreferenceSettings = Properties.Settings.Default;
                return tmpPreferenceSettings;
            }
        }
       
        /// <summary>
        /// Initializes Pool Preference
        /// </summary>
        internal void PreparePreferenceManager()
        {
            RpPreferenceManager.RegisterPreferenceControl(
                Properties.Resources.PreferenceDialogTreeNodeName,
                Properties.Resources.PreferenceDialogTreeNodeDescription,
                CreatePreferenceControl);
        }
        
        /// <summary>
        /// Create Pool Preference page instance
        /// </summary>
        /// <returns>PreferenceControl</returns>
        private PreferenceControlBase CreatePreferenceControl()
        {
            PreferenceDialog ConfigUI = new PreferenceDialog(this);
            ConfigUI.Initialize();
            return ConfigUI;
        }

        /// <summary>
        /// A function to reset the elements' caches of Pool when closing project or creating/loading project.
        /// </summary>
        internal virtual void ResetCaches()
        {
           
        }

        /// <summary>
        /// Gets the Persistable Project Element and returns it.
        /// </summary>
        /// <returns>Returns the persistable Project Element.</returns>
        internal static Project GetProject()
        {
            // First throws when no Project exists, so the null check in OpenProject never sees a
            // missing project; the exception goes to the general handler instead.
            return DBConnectionHelper.Context.GetAll<Project>().First();   
        }

        /// <summary>
        /// A function to refresh connection to pool when creating project,using it the new project can be loaded.
        /// </summary>
        /// <param name="projectPath">The absolute path which the new project will be created</param>
        internal void CreateProject(string projectPath)
        {
            // The path is set before the restore, since the restore and later saves use
            // ProjectHelper.ProjectPath.
            ProjectHelper.ProjectPath = projectPath;
            try
            {
                DatabaseHelper.RestoreSDDatabase(DatabaseHelper.TypeOfRestoreEnum.CreateProject);
                SDVersion.UpdateRevisionAfterCreation();

                DBConnectionHelper.CreateNewObjectScope();
                DBConnectionHelper.Context.TransactionBegin();

                Init(); 
            }
            catch (Exception createException)
            {
                // Only the SMO server is disposed here; nothing was locked on this path, so there
                // is nothing to unlock.
                DatabaseHelper.DisposeSMOServer();
                RawMessage reNewProjectFailed = new PoolUnhandledExceptionTraceMessage(createException, DialogFormat.ShowAsOk);
                reNewProjectFailed.Submit();
                throw new PoolNewProjectFailedException(createException.Message);
            }

            // Reached only on success, because the catch block always throws.
            AutoSaveHelper.AutoSaveTimerActivate();
        }

        /// <summary>
        /// Gets the project file path which the user has chosen and load it.
        /// </summary>
        /// <param name="projectPath">The project file path which the user chose.</param>
        internal void OpenProject(string projectPath)
        {
            bool isEmpty = string.IsNullOrEmpty(projectPath);
            try
            {
                
                // Opening the template path itself is refused with a warning and returns without
                // an exception, leaving the current state as it is.
                if (ProjectHelper.TemplatePath.Equals(projectPath, StringComparison.OrdinalIgnoreCase))
                {
                    RawMessage Message = new PoolWarningMessage(1005, DialogFormat.ShowAsYesNo);
                    Message.Submit();
                    return;
                }

                // With an empty path nothing is restored or locked, and the database that is
                // already attached is opened as it is.
                if (!isEmpty)
                {
                    ProjectHelper.ProjectPath = projectPath;
                    DatabaseHelper.RestoreSDDatabase(DatabaseHelper.TypeOfRestoreEnum.LoadProject);

                    // The file is locked before the version check, so a failed migration must
                    // unlock it before throwing.
                    ProjectHelper.LockProjectFile();
                    if (!SDVersion.CheckVersion())
                    {
                        try
                        {
                            DBConnectionHelper.MigrateDBSchema();
                        }
                        catch
                        {
                            ProjectHelper.UnlockProjectFile();
                            throw new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.DatabaseMigrationFailed, SDVersion.SdpFileVersion);
                        }
                    }
                }

                DBConnectionHelper.CreateNewObjectScope();
                DBConnectionHelper.Context.TransactionBegin();

                Project project = GetProject();
                if (project == null)
                {
                    throw new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.DatabaseOpenFailed,null);
                }
                
                // The project element is stamped with the version of the file it was loaded from.
                project.SDPVersion = SDVersion.SdpFileVersion;

                Init(); 
            }
            catch (DataStoreException)
            {
                DatabaseHelper.DisposeSMOServer();
                ProjectHelper.UnlockProjectFile();
                throw new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.DatabaseOpenFailed,null);
            }
            catch (PoolOpenProjectFailedException)
            {
                
                DatabaseHelper.DisposeSMOServer();
                ProjectHelper.UnlockProjectFile();
                throw;
            }
            catch (Exception ex)
            {
                DatabaseHelper.DisposeSMOServer();
                ProjectHelper.UnlockProjectFile();
                RawMessage reShowProjectLoadException = new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.ShowAsOk);
                reShowProjectLoadException.Submit();
                throw new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.Unknown,null);
            }

            // Reached only when the project was opened, because every catch block throws and the
            // template path returns early.
            AutoSaveHelper.AutoSaveTimerActivate();
        }
        
        /// <summary>
        /// A function to always make sure commit the save behavior and update to database.
        /// </summary>
        internal void SaveProject()
        {
            try
            {
                System.Action action = SaveProjectToDB;
                // Any exception from the save, including one already reported inside it, is shown
                // again here and replaced with PoolSaveProjectFailedException.
                action();
            }
            catch (Exception ex)
            {
                RawMessage reShowSaveException = new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.ShowAsOk);
                reShowSaveException.Submit();
                throw new PoolSaveProjectFailedException();
            }
        }

        private void SaveProjectToDB()
        {
            try
            {
                // Auto save is held off for the whole commit, cleanup and backup, so a
                // timer-driven save cannot run while the transaction is closed.
                AutoSaveHelper.DisableAutoSave();
                // Committing ends the current transaction; a new one is only begun in the finally
                // block, so no other context work may sit between here and there.
                DBConnectionHelper.Context.TransactionCommit();

                // Remove all disconnected Crossreferences. This must be done after commiting the changes, because otherwise the disconnected
                // reference can point to an element that is currently marked as deleted.
                DeleteMarkedElements();

                // The lock is released here because the backup below writes to the project file;
                // the finally block takes it again.
                ProjectHelper.UnlockProjectFile();

                // The state is treated as a set of flags; only the CanWriteFile bit decides
                // whether saving goes on.
                if ((ProjectHelper.CheckWriteFile() & ProjectFileStateEnum.CanWriteFile) != ProjectFileStateEnum.CanWriteFile)
                {
                    RawMessage reProjectFileCanNotBeCreated = new PoolFileCanNotBeCreatedMessage();
                    reProjectFileCanNotBeCreated.Submit();
                    throw new PoolSaveProjectFailedException();
                }
                try
                {
                    DatabaseHelper.BackupSDDatabase();
                }
                catch (Exception exception)
                {
                    RawMessage reProjectBackupFailed = new PoolUnhandledExceptionTraceMessage(exception, DialogFormat.ShowAsOk);
                    reProjectBackupFailed.Submit();
                    // A failed backup can leave a partial file at the project path, so it is
                    // deleted before the exception is passed on.
                    File.Delete(ProjectHelper.ProjectPath);
                    throw;
                }
            }
            catch (Exception exception)
            {
                RawMessage reProjectStoreFailed = new PoolUnhandledExceptionTraceMessage(exception, DialogFormat.ShowAsOk);
                reProjectStoreFailed.Submit();
                throw;
            }
            finally
            {
                // Runs on success and on failure, so after any save attempt a transaction is open
                // again and the project file is locked again before auto save resumes; callers can
                // keep editing either way.
                DBConnectionHelper.Context.TransactionBegin();
                ProjectHelper.LockProjectFile();
                AutoSaveHelper.EnableAutoSave();
            }
        }


        /// <summary>
        /// A function to save the project file to the new location.
        /// </summary>
        /// <param name="newPath">The new location which the project file will be saved.</param>
        internal void SaveProjectAs(string newPath)
        {
            try
            {
                // The new path is kept even if the save fails, so later saves go to it.
                ProjectHelper.ProjectPath = newPath;
                SaveProject();
            }
            catch (ProjectRootNotFoundException)
            {
                // Passed on unchanged so callers can tell this case apart from a general Save As
                // failure.
                throw;
            }
            catch (Exception ex)
            {
                RawMessage reShowSaveAsException = new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.ShowAsOk);
                reShowSaveAsException.Submit();
                throw new PoolSaveAsProjectFailedException();
            }

        }

        /// <summary>
        /// A function to reset Pool when closing project.
        /// </summary>
        internal void CloseProject()
        {
            try
            {
                // The timer is stopped first so no auto save runs against a scope that is being
                // closed.
                AutoSaveHelper.AutoSaveTimerDeactivate();
                DBConnectionHelper.CloseObjectScope();
                ResetCaches();
                // The working database is deleted before the file is unlocked, so another session
                // cannot open the file while its data is still attached here.
                DatabaseHelper.DeleteSDDatabase();
                ProjectHelper.UnlockProjectFile();
                ProjectHelper.ProjectPath = string.Empty;
                Project.ResetGlobalCounter();
            }
            catch (Exception ex)
            {
                RawMessage reShowCloseException = new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.ShowAsOk);
                reShowCloseException.Submit();
                throw new PoolCloseProjectFailedException();
            }
        }
        

        /// <summary>
        /// A function to check whether the last session was crashed or not, return the session project information while the last session crashed.
        /// </summary>
        /// <param name="projectName">The project name which last session recovery.</param>
        /// <param name="projectFile">The project file path which last session recovery.</param>
        /// <returns>True if the last session was crashed, and false when last session was successfully closed.</returns>
        public bool IsLastSessionCrashed(out string projectName,out string projectFile)
        {
            projectName = String.Empty;
            projectFile = string.Empty;
            // A database that is still attached while auto save is on counts as an unclosed
            // session. If no Project row can be read, the method returns false.
            if (PreferenceSettings.EnableAutoSave && DatabaseHelper.CheckDataBaseAttached())
            {
                try
                {
                    DBConnectionHelper.CreateNewObjectScope();

                    var project = DBConnectionHelper.Context.GetAll<Project>().Select(p => new { PathName = p.File.Value, Name = p.Name.Value }).FirstOrDefault();
                    if (project != null)
                    {
                        projectName = project.Name;
                        projectFile = project.PathName;
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    RawMessage reShowErrorMessage = new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.ShowAsOk);
                    reShowErrorMessage.Submit();
                    throw;
                }
                finally
                {
                    // The scope opened only for this check is always closed, so the next create or
                    // open starts from a fresh scope.
                    DBConnectionHelper.CloseObjectScope();
                }
            }
            return false;
        }
        
    }
}
