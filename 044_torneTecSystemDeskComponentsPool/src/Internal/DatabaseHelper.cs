using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

using torneTec.SystemDesk.Components.Pool.Exceptions;
using torneTec.SystemDesk.Components.Pool.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.InterfaceLayer.Persistency;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

using Telerik.OpenAccess.Metadata;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
   /// <summary>
   /// Helper class for the database operations and operations on database files.
   /// </summary>
   internal static class DatabaseHelper
   {
      #region castTo type enum

      /// <summary>
      /// Represents the type of restore content by this enum.
      /// </summary>
      internal enum TypeOfRestoreEnum
      {
         /// <summary>
         /// Load project restore file type.
         /// </summary>
         LoadProject,

         /// <summary>
         /// Create project restore file type.
         /// </summary>
         CreateProject
      }

      #endregion

      #region variables and properties

      /// <summary>
      /// A value to indicate how much unused space is at this percentage the database size could be optimized.
      /// </summary>
      private const int DatabaseFreeFactor = 0;

      /// <summary>
      /// SQL Server will back up sdp file to the default data path on the computer that it's hosted on. Copy sdp file local to it or configure SQL Server's DataPath to the same path as that in SystemDesk 
      /// </summary>
      private static bool copyProjectFileLocal;

      /// <summary>
      /// Represents the SMO sql database server.
      /// </summary>
      private static Microsoft.SqlServer.Management.Smo.Server smoServer;

      /// <summary>
      /// Gets the path for sql server usage.
      /// </summary>
      private static string GetPathForServer
      {
         get
         {
            // The result depends on the current value of copyProjectFileLocal. Callers must set or
            // check the flag before building device paths, or the server is pointed at the wrong
            // file.
            if (copyProjectFileLocal)
            {
               // The temp location is TempPath with its extension replaced, e.g. "x.mdf" becomes
               // "x.bak". This keeps it apart from the relocated data file.
               return Path.ChangeExtension(ProjectHelper.TempPath, "bak");
            }
            return ProjectHelper.ProjectPath;
         }
      }
      #endregion

      #region File's methods

      /// <summary>
      /// Copies the project file local.
      /// </summary>
      private static void CopyProjectFileLocal()
      {
         // The read-only flag is cleared before copying, because File.Copy cannot overwrite a
         // read-only file.
         if (File.Exists(GetPathForServer))
         {
            //make sure the destination file is not read-only
            File.SetAttributes(GetPathForServer, FileAttributes.Normal);
         }
         File.Copy(ProjectHelper.ProjectPath, GetPathForServer, true);
         //make sure the destination file is not read-only
         File.SetAttributes(GetPathForServer, FileAttributes.Normal);
      }

      /// <summary>
      /// Copies the local project file to project location.
      /// </summary>
      private static void CopyLocalProjectFileToProjectPath()
      {
         if (copyProjectFileLocal)
         {
            // The project file is deleted first because File.Move throws if the destination
            // already exists.
            File.Delete(ProjectHelper.ProjectPath);
            File.Move(GetPathForServer, ProjectHelper.ProjectPath);
         }
      }

      #endregion

      #region database methods

      #region connection

      /// <summary>
      /// Gets the smo sql server instance, creating it if necessary.
      /// </summary>
      internal static Server SmoServer
      {
         get
         {
            if (smoServer == null)
            {
               CreateNewSMOServer();
            }
            return smoServer;
         }
      }

      /// <summary>
      /// Adds some custom modifications into the database. 
      /// </summary>
      internal static void AddCustomModifications()
      {

         #region add indices for some table columns

         //BaseElement_Owner
         string indexName = "IDX_BASEELEMENT_OWNER";
         Table baseElementTable = SmoServer.Databases[DBConnectionHelper.ActualDatabase].Tables["BASEELEMENT"];
         // The existing index is dropped first because Create fails when an index of that name
         // already exists. This lets the method run more than once.
         if (baseElementTable.Indexes.Contains(indexName))
         {
            //Removing existing index.
            baseElementTable.Indexes[indexName].Drop();
         }
         Index baseElementOwnerIndex = new Index(baseElementTable, indexName);
         // The last argument false makes the key column ascending.
         IndexedColumn baseElementOwnerColumn = new IndexedColumn(baseElementOwnerIndex, "BASEELEMENT_OWNER", false);
         baseElementOwnerIndex.IndexedColumns.Add(baseElementOwnerColumn);
         baseElementOwnerIndex.PadIndex = false;
         baseElementOwnerIndex.NoAutomaticRecomputation = false;
         baseElementOwnerIndex.SortInTempdb = false;
         baseElementOwnerIndex.IgnoreDuplicateKeys = false;
         baseElementOwnerIndex.OnlineIndexOperation = false;
         baseElementOwnerIndex.DisallowRowLocks = false;
         baseElementOwnerIndex.DisallowPageLocks = false;
         baseElementOwnerIndex.IndexKeyType = IndexKeyType.None;
         baseElementOwnerIndex.IsClustered = false;
         baseElementOwnerIndex.Create();

         //ObjectReference_ToDelete
         indexName = "IDX_OBJECTREFERENCE_TODELETE";
         Table objectReferenceTable = SmoServer.Databases[DBConnectionHelper.ActualDatabase].Tables["OBJECTREFERENCE"];
         if (objectReferenceTable.Indexes.Contains(indexName))
         {
            //Removing existing index.
            objectReferenceTable.Indexes[indexName].Drop();
         }
         Index objectReferenceToDeleteIndex = new Index(objectReferenceTable, indexName);
         IndexedColumn objectReferenceToDeleteColumn = new IndexedColumn(objectReferenceToDeleteIndex, "OBJECTREFERENCE_TODELETE", false);
         objectReferenceToDeleteIndex.IndexedColumns.Add(objectReferenceToDeleteColumn);
         // Included columns are stored in the index leaf without being part of the key. Queries
         // filtering on TODELETE can then read ID and OWNER from the index alone.
         IndexedColumn includeColumn = new IndexedColumn(objectReferenceToDeleteIndex, "ID");
         includeColumn.IsIncluded = true;
         objectReferenceToDeleteIndex.IndexedColumns.Add(includeColumn);
         includeColumn = new IndexedColumn(objectReferenceToDeleteIndex, "OBJECTREFERENCE_OWNER");
         includeColumn.IsIncluded = true;
         objectReferenceToDeleteIndex.IndexedColumns.Add(includeColumn);
         objectReferenceToDeleteIndex.PadIndex = false;
         objectReferenceToDeleteIndex.NoAutomaticRecomputation = false;
         objectReferenceToDeleteIndex.SortInTempdb = false;
         objectReferenceToDeleteIndex.IgnoreDuplicateKeys = false;
         objectReferenceToDeleteIndex.OnlineIndexOperation = false;
         objectReferenceToDeleteIndex.DisallowRowLocks = false;
         objectReferenceToDeleteIndex.DisallowPageLocks = false;
         objectReferenceToDeleteIndex.IndexKeyType = IndexKeyType.None;
         objectReferenceToDeleteIndex.IsClustered = false;
         objectReferenceToDeleteIndex.Create();

         //ObjectReference_Owner
         indexName = "IDX_OBJECTREFERENCE_OWNER";
         objectReferenceTable = SmoServer.Databases[DBConnectionHelper.ActualDatabase].Tables["OBJECTREFERENCE"];
         if (objectReferenceTable.Indexes.Contains(indexName))
         {
            //Removing existing index.
            objectReferenceTable.Indexes[indexName].Drop();
         }
         Index objectReferenceOwnerIndex = new Index(objectReferenceTable, indexName);
         IndexedColumn objectReferenceOwnerColumn = new IndexedColumn(objectReferenceOwnerIndex, "OBJECTREFERENCE_OWNER", false);
         objectReferenceOwnerIndex.IndexedColumns.Add(objectReferenceOwnerColumn);
         includeColumn = new IndexedColumn(objectReferenceOwnerIndex, "OBJECTREFERENCE_TODELETE");
         includeColumn.IsIncluded = true;
         objectReferenceOwnerIndex.IndexedColumns.Add(includeColumn);
         includeColumn = new IndexedColumn(objectReferenceOwnerIndex, "ID");
         includeColumn.IsIncluded = true;
         objectReferenceOwnerIndex.IndexedColumns.Add(includeColumn);
         objectReferenceOwnerIndex.PadIndex = false;
         objectReferenceOwnerIndex.NoAutomaticRecomputation = false;
         objectReferenceOwnerIndex.SortInTempdb = false;
         objectReferenceOwnerIndex.IgnoreDuplicateKeys = false;
         objectReferenceOwnerIndex.OnlineIndexOperation = false;
         objectReferenceOwnerIndex.DisallowRowLocks = false;
         objectReferenceOwnerIndex.DisallowPageLocks = false;
         objectReferenceOwnerIndex.IndexKeyType = IndexKeyType.None;
         objectReferenceOwnerIndex.IsClustered = false;
         objectReferenceOwnerIndex.Create();

         //ObjectReference_Target
         indexName = "IDX_OBJECTREFERENCE_TARGET";
         objectReferenceTable = SmoServer.Databases[DBConnectionHelper.ActualDatabase].Tables["OBJECTREFERENCE"];
         if (objectReferenceTable.Indexes.Contains(indexName))
         {
            //Removing existing index.
            objectReferenceTable.Indexes[indexName].Drop();
         }
         Index objectReferenceTargetIndex = new Index(objectReferenceTable, indexName);
         IndexedColumn objectReferenceTargetColumn = new IndexedColumn(objectReferenceTargetIndex, "OBJECTREFERENCE_TARGET", false);
         objectReferenceTargetIndex.IndexedColumns.Add(objectReferenceTargetColumn);
         objectReferenceTargetIndex.PadIndex = false;
         objectReferenceTargetIndex.NoAutomaticRecomputation = false;
         objectReferenceTargetIndex.SortInTempdb = false;
         objectReferenceTargetIndex.IgnoreDuplicateKeys = false;
         objectReferenceTargetIndex.OnlineIndexOperation = false;
         objectReferenceTargetIndex.DisallowRowLocks = false;
         objectReferenceTargetIndex.DisallowPageLocks = false;
         objectReferenceTargetIndex.IndexKeyType = IndexKeyType.None;
         objectReferenceTargetIndex.IsClustered = false;
         objectReferenceTargetIndex.Create();

         //MixedContentElement_ToDelete
         indexName = "IDX_MIXEDCONTENTELEMENT_TODELETE";
         Table mixedContentElementTable = SmoServer.Databases[DBConnectionHelper.ActualDatabase].Tables["MIXEDCONTENTELEMENT"];
         if (mixedContentElementTable.Indexes.Contains(indexName))
         {
            //Removing existing index.
            mixedContentElementTable.Indexes[indexName].Drop();
         }
         Index mixedContentElementToDeleteIndex = new Index(mixedContentElementTable, indexName);
         IndexedColumn mixedContentElementToDeleteColumn = new IndexedColumn(mixedContentElementToDeleteIndex, "MIXEDCONTENTELEMENT_TODELETE", false);
         mixedContentElementToDeleteIndex.IndexedColumns.Add(mixedContentElementToDeleteColumn);
         includeColumn = new IndexedColumn(mixedContentElementToDeleteIndex, "ID");
         includeColumn.IsIncluded = true;
         mixedContentElementToDeleteIndex.IndexedColumns.Add(includeColumn);
         includeColumn = new IndexedColumn(mixedContentElementToDeleteIndex, "MIXEDCONTENTELEMENT_OWNER");
         includeColumn.IsIncluded = true;
         mixedContentElementToDeleteIndex.IndexedColumns.Add(includeColumn);
         mixedContentElementToDeleteIndex.PadIndex = false;
         mixedContentElementToDeleteIndex.NoAutomaticRecomputation = false;
         mixedContentElementToDeleteIndex.SortInTempdb = false;
         mixedContentElementToDeleteIndex.IgnoreDuplicateKeys = false;
         mixedContentElementToDeleteIndex.OnlineIndexOperation = false;
         mixedContentElementToDeleteIndex.DisallowRowLocks = false;
         mixedContentElementToDeleteIndex.DisallowPageLocks = false;
         mixedContentElementToDeleteIndex.IndexKeyType = IndexKeyType.None;
         mixedContentElementToDeleteIndex.IsClustered = false;
         mixedContentElementToDeleteIndex.Create();

         #endregion

         #region create types lookup table

         //clear SDType lookup table
         ExecuteNonQueryOnSDDatabase("DELETE FROM [dbo].[SDType]");

         // Types are collected from all entity assemblies and reduced to distinct Type objects.
         List<Type> entityTypes = DBConnectionHelper.GetEntityAssemblies().SelectMany(a => a.GetTypes().Where(t => t.IsClass)).Distinct().ToList();

         Dictionary<string, Type> size = new Dictionary<string, Type>();
         foreach (Type type in entityTypes)
         {
            // Two different types with the same FullName keep only the first one found.
            if (!size.ContainsKey(type.FullName))
            {
               size.Add(type.FullName, type);
            }
         }

         //fill SDType lookup table with information about all domain model types
         foreach (MetaPersistentType persistentType in DBConnectionHelper.Context.Metadata.PersistentTypes)
         {
            // The lookup by FullName throws KeyNotFoundException if a persistent type is not among
            // the entity assembly classes.
            smoServer.Databases[DBConnectionHelper.ActualDatabase].ExecuteNonQuery(String.Format("INSERT INTO [dbo].[SDType] ([Id], [TypeNameShort], [TypeNameLong], [IsIdentifiable], [IsPackageable]) VALUES({0}, '{1}', '{2}', {3}, {4})",
               persistentType.ClassId, 
               (persistentType.Name ?? String.Empty).Replace("'", "''"), 
               (size[persistentType.FullName].AssemblyQualifiedName ?? String.Empty).Replace("'", "''"),
               typeof(Identifiable).IsAssignableFrom(size[persistentType.FullName]) ? "1" : "0",
               typeof(PackageableElement).IsAssignableFrom(size[persistentType.FullName]) ? "1" : "0"));
         }

         #endregion
      }

      /// <summary>
      /// Deactivates/disables all foreign keys within database of current context's connection.
      /// </summary>
      internal static void DeactivateForeignKeys()
      {
         // Only enabled keys are altered, and each one is sent to the server by its own Alter
         // call.
         foreach (ForeignKey currentForeignKey in GetAllForeignKeys().Where(foreignKey => foreignKey.IsEnabled))
         {
            currentForeignKey.IsEnabled = false;
            currentForeignKey.Alter();
         }
      }

      /// <summary>
      /// Gets all foreign keys in current context's database.
      /// </summary>
      /// <returns>A list of all foreign keys in context's database.</returns>
      private static IEnumerable<ForeignKey> GetAllForeignKeys()
      {
         return SmoServer.Databases[DBConnectionHelper.ActualDatabase].Tables.Cast<Table>().SelectMany(table => table.ForeignKeys.Cast<ForeignKey>(), (table, foreignKey) => foreignKey);
      }

      /// <summary>
      /// Gets all indices in current context's database.
      /// </summary>
      /// <returns>A list of all indices in context's database.</returns>
      private static IEnumerable<Index> GetAllIndices()
      {
         Database database = SmoServer.Databases[DBConnectionHelper.ActualDatabase];
         return database.Tables.Cast<Table>().SelectMany(table => table.Indexes.Cast<Index>(), (table, index) => index);
      }

      /// <summary>
      /// Creates new SMO server.
      /// </summary>
      internal static void CreateNewSMOServer()
      {
         // Any existing server object is disposed first so its connection is not left open.
         if (smoServer != null)
         {
            DisposeSMOServer();
         }
         // The connection returned for master must be a SqlConnection, or the cast throws
         // InvalidCastException.
         smoServer = new Microsoft.SqlServer.Management.Smo.Server(new ServerConnection((SqlConnection)DBConnectionHelper.ConnectToMasterDB()));
      }

      /// <summary>
      /// Disposes the current SMO server.
      /// </summary>
      internal static void DisposeSMOServer()
      {
         if (smoServer != null)
         {
            // Afterwards the field is null, so the next SmoServer access opens a new connection.
            smoServer.ConnectionContext.SqlConnectionObject.Dispose();
            smoServer = null;
         }
      }

      #endregion

      #region sql statements

      /// <summary>
      /// Executes an SQL statement on the SD database.
      /// </summary>
      /// <param name="statement">SQL statement to execute.</param>
      internal static void ExecuteNonQueryOnSDDatabase(string statement)
      {
         SmoServer.Databases[DBConnectionHelper.ActualDatabase].ExecuteNonQuery(statement);
      }

      #endregion

      #region backups

      /// <summary>
      /// Verifies the SDP file.
      /// </summary>
      /// <returns>
      ///   <c>true</c> if SDP file is verified; otherwise, <c>false</c>.
      /// </returns>
      internal static bool VerifySDPFile()
      {
         if (CheckCopyProjectFileLocal())
         {
            CopyProjectFileLocal();
         }

         Microsoft.SqlServer.Management.Smo.Restore verifyRestore = new Microsoft.SqlServer.Management.Smo.Restore();
         verifyRestore.Devices.AddDevice(GetPathForServer, DeviceType.File);
         // The false argument skips loading the backup history. The result only tells whether the
         // backup set is readable.
         return verifyRestore.SqlVerify(SmoServer, false);
      }

      /// <summary>
      /// Checks if the project backup file is on the same drive like the sql server instance. If not return true to indicate a 
      /// </summary>
      /// <returns>
      /// true if a local file of project backup is necessary
      /// </returns>
      private static bool CheckCopyProjectFileLocal()
      {
         // Reset the flag first so that GetPathForServer returns the project path itself for the
         // header probe. Only a failed read switches it to the local temporary copy.
         copyProjectFileLocal = false;
         Microsoft.SqlServer.Management.Smo.Restore backupInfoRestore = new Microsoft.SqlServer.Management.Smo.Restore();
         backupInfoRestore.Devices.AddDevice(GetPathForServer, DeviceType.File);
         try
         {
            // ReadMediaHeader throwing ExecutionFailureException is taken to mean the server
            // cannot reach the project file at its own path. The file is then copied to the temp
            // .bak path, and every later use of GetPathForServer goes there.
            backupInfoRestore.ReadMediaHeader(SmoServer);
         }
         catch (ExecutionFailureException)
         {
            copyProjectFileLocal = true;
         }
         return copyProjectFileLocal;
      }

      /// <summary>
      /// Shrinks the SD database.
      /// </summary>
      private static void ShrinkSDDatabase()
      {
         Database database = SmoServer.Databases[DBConnectionHelper.ActualDatabase];
         database.Refresh();
         //only shrink if db size is over 50mb
         if (database.Size < 50.0)
         {
            return;
         }
         //shrink only if space usage is less than 50%
         if (database.DataSpaceUsage * 0.5 < database.SpaceAvailable)
         {
            // DatabaseFreeFactor is 0, so the shrink targets no free space left in the files.
            database.Shrink(DatabaseFreeFactor, Microsoft.SqlServer.Management.Smo.ShrinkMethod.Default);
         }
         //reorganize / rebuild clustered indices depending on their fragmentation
         foreach (Index index in GetAllIndices())
         {
            // Only clustered indexes with more than 100 pages are considered. Smaller ones are
            // skipped whatever their fragmentation. The sampled fragmentation is queried again for
            // the percentage on the next line.
            if (index.IsClustered && Convert.ToInt32(index.EnumFragmentation(FragmentationOption.Sampled).Rows[0]["Pages"], CultureInfo.InvariantCulture) > 100)
            {
               double frag = Convert.ToDouble(index.EnumFragmentation(FragmentationOption.Sampled).Rows[0]["AverageFragmentation"], CultureInfo.InvariantCulture);
               // Over 40 percent fragmentation rebuilds; over 15 up to 40 reorganizes; 15 or less
               // is left alone. For example, 30 percent leads to a reorganize.
               if (frag > 40)
               {
                  index.RebuildAllIndexes();
               }
               else if (frag > 15)
               {
                  index.ReorganizeAllIndexes();
               }
            }
         }
      }

      /// <summary>
      /// Backups the SD database.
      /// </summary>
      internal static void BackupSDDatabase()
      {
         //Create new backup type
         //Set the backup header/metadata
         //Overwrite existing media, create new media under the same name as the last media.
         //Backup full db
         //backup the full database
         Microsoft.SqlServer.Management.Smo.Backup backup = new Microsoft.SqlServer.Management.Smo.Backup
         {
            Action = BackupActionType.Database,
            BackupSetName = "SystemDesk_Project",
            Database = DBConnectionHelper.ActualDatabase,
            Initialize = true,
            Checksum = true,
            Incremental = false,
            LogTruncation = BackupTruncateLogType.Truncate,

         };

         // The shrink and index maintenance run before the backup so that the written file
         // reflects the compacted database.
         ShrinkSDDatabase();
         ExecBackup(backup);

         // Must run after ExecBackup. When the backup went to the local copy, that file replaces
         // the project file. Without this call the saved project would stay in the temp location.
         CopyLocalProjectFileToProjectPath();

         //in case the backup result is smaller than expected reallocate project file size
         ConfigPhysicalFiles(SmoServer.Databases[DBConnectionHelper.ActualDatabase]);
      }

      /// <summary>
      /// Executes the backup. In case of if sql server is not on the local drive of the project file the project file must be copied local before backup.
      /// </summary>
      /// <param name="backup">Settings about backup</param>
      /// <exception cref="Microsoft.SqlServer.Management.Smo.FailedOperationException"></exception>
      private static void ExecBackup(Microsoft.SqlServer.Management.Smo.Backup backup)
      {
         // Devices are cleared and re-added on every call. A retry then uses the path that matches
         // the flag as it is now, not the path from the first attempt.
         backup.Devices.Clear();
         backup.Devices.AddDevice(GetPathForServer, DeviceType.File);

         try
         {
            // An existing file at the target path is removed before the server writes the new
            // backup there.
            if (File.Exists(GetPathForServer))
            {
               File.Delete(GetPathForServer);
            }
            backup.SqlBackup(SmoServer);
            // Removes the backup history rows for this database from the server, so repeated saves
            // do not pile them up.
            SmoServer.DeleteBackupHistory(DBConnectionHelper.ActualDatabase);
         }
         catch (FailedOperationException)
         {
            // Only one retry. The first failure switches to the local copy path and calls this
            // method again. A failure while already on the local path is rethrown, so the
            // recursion ends after two attempts.
            if (!copyProjectFileLocal)
            {
               copyProjectFileLocal = true;
               ExecBackup(backup);
            }
            else
            {
               throw;
            }
         }
      }

      #endregion

      #region restores

      /// <summary>
      /// Restores the given project file content and attach to OpenAccessContext's database.
      /// </summary>
      /// <param name="typeOfRestore">Load project backup type or create project type</param>
      internal static void RestoreSDDatabase(TypeOfRestoreEnum typeOfRestore)
      {
         //preparations for restore: at first drop the existing database
         DeleteSDDatabase();

         //we are restoring a full DB backup...
         Microsoft.SqlServer.Management.Smo.Restore restore = new Microsoft.SqlServer.Management.Smo.Restore
         {
            Action = RestoreActionType.Database,
            Database = DBConnectionHelper.ActualDatabase,
            ReplaceDatabase = true
         };

         // The logical names "SystemDesk" and "SystemDesk_log" must match the logical file names
         // inside the backup. Otherwise the relocation does not apply and the restore fails.
         restore.RelocateFiles.Add(new RelocateFile("SystemDesk", ProjectHelper.TempPath));
         restore.RelocateFiles.Add(new RelocateFile("SystemDesk_log", ProjectHelper.TempLogPath));

         //assume we are restoring from a SD Template.
         string templateFileToRestoreFrom = null;
         // Only CreateProject restores from the template. LoadProject verifies the project file
         // first and then restores from GetPathForServer, which may be the local copy made during
         // verification.
         if (typeOfRestore == TypeOfRestoreEnum.CreateProject)
         {
            templateFileToRestoreFrom = ProjectHelper.TemplatePath;
         }

         try
         {
            if (typeOfRestore == TypeOfRestoreEnum.LoadProject && !VerifySDPFile())
            {
               new PoolFileHasInvalidFormatMessage().Submit().Display();
               throw new PoolOpenProjectFailedException();
            }

            // This also applies to CreateProject when TemplatePath is null or empty. The restore
            // then falls back to the project file path.
            if (String.IsNullOrEmpty(templateFileToRestoreFrom))
            {
               templateFileToRestoreFrom = GetPathForServer;
            }


            //...from file
            restore.Devices.AddDevice(templateFileToRestoreFrom, DeviceType.File);
            // The connection is moved to master so that it does not hold the target database open
            // while the restore replaces it.
            SmoServer.ConnectionContext.SqlConnectionObject.ChangeDatabase("master");
            restore.SqlRestore(SmoServer);
            // The database collection is refreshed so the newly restored database can be found by
            // name on the next line.
            smoServer.Databases.Refresh(false);

            //after creating the database out of backup, reset some physical file properties
            ConfigPhysicalFiles(SmoServer.Databases[DBConnectionHelper.ActualDatabase]);

            CreateOrUpdateSDUser();
         }
         finally
         {
            // Runs on success and on failure, including the invalid format exception, so the
            // temporary local copy never remains after a restore.
            if (copyProjectFileLocal)
            {
               File.Delete(GetPathForServer);
            }
         }
      }

      /// <summary>
      /// Deletes the current SD database.
      /// </summary>
      /// <exception cref="FailedOperationException"></exception>
      internal static void DeleteSDDatabase()
      {
         // Resets the flag so a leftover local-copy state from an earlier operation does not
         // affect the next path lookup.
         copyProjectFileLocal = false;
         if (!CheckDataBaseAttached())
         {
            return;
         }

         //kill all connections to database
         try
         {
            // KillDatabase closes open connections and drops the database in one call.
            SmoServer.KillDatabase(DBConnectionHelper.ActualDatabase);
         }
         catch (FailedOperationException)
         {
            //exception is only thrown if database already exists and connections are still open, therefore make second try in next step

            //try to drop the database again
            try
            {
               // The second attempt leaves the target database first, because a connection using
               // it blocks the drop.
               SmoServer.ConnectionContext.SqlConnectionObject.ChangeDatabase("master");
               SmoServer.Databases[DBConnectionHelper.ActualDatabase].Drop();
               return;
            }
            catch (FailedOperationException)
            {
               //exception is also thrown if the database is already un-attached, therefore only rethrow if DB is still attached
               if (CheckDataBaseAttached())
               {
                  throw;
               }
            }
         }
      }

      /// <summary>
      /// Checks whether the SD database is attached.
      /// </summary>
      /// <returns></returns>
      internal static bool CheckDataBaseAttached()
      {
         // The server object is refreshed so the database list reflects the server's current state
         // and not a cached one.
         SmoServer.Refresh();
         //check whether DB is attached
         return smoServer.Databases.Contains(DBConnectionHelper.ActualDatabase);
      }

      /// <summary>
      /// Creates or updates the default sd user.
      /// </summary>
      private static void CreateOrUpdateSDUser()
      {
         Microsoft.SqlServer.Management.Smo.Login sdLogin;
         if (SmoServer.Logins.Contains("sd30"))
         {
            sdLogin = SmoServer.Logins["sd30"];
            sdLogin.DefaultDatabase = DBConnectionHelper.ActualDatabase;
            sdLogin.ChangePassword("<SQL_LOGIN_PASSWORD>");
            sdLogin.Alter();
         }
         else
         {
            sdLogin = new Microsoft.SqlServer.Management.Smo.Login(SmoServer, "sd30")
            {
               LoginType = LoginType.SqlLogin,
               DefaultDatabase = DBConnectionHelper.ActualDatabase
            };
            sdLogin.Create("<SQL_LOGIN_PASSWORD>");
         }

         //change the Owner of database to sd30
         SmoServer.Databases[DBConnectionHelper.ActualDatabase].SetOwner("sd30", true);
      }

      /// <summary>
      /// Configures the physical files of a database in restore scenario.
      /// </summary>
      /// <param name="database">The database to configure.</param>
      private static void ConfigPhysicalFiles(Microsoft.SqlServer.Management.Smo.Database database)
      {
         Microsoft.SqlServer.Management.Smo.LogFile primaryLogFile = database.LogFiles[0];
         // LogFile.Size is in kilobytes, so the minimum log size is 10000 KB. Larger logs keep
         // their size.
         if (primaryLogFile.Size < 10000)
         {
            primaryLogFile.Size = 10000; //10 MB
         }
         // Growth is set to 20 percent each time, whether or not the size was raised above.
         primaryLogFile.GrowthType = FileGrowthType.Percent;
         primaryLogFile.Growth = 20;
         primaryLogFile.Alter();
      }

      #endregion

      /// <summary>
      /// Configures the instance of SQL server.
      /// </summary>
      /// <param name="maximizeMemory">if set to <c>true</c> [maximize memory].</param>
      internal static void ConfigSQLInstance(bool maximizeMemory)
      {
         SmoServer.Databases.Refresh();

         if (maximizeMemory)
         {
            // The configuration is only altered when the running value differs from the maximum,
            // which avoids a needless reconfigure.
            if (smoServer.Configuration.MaxServerMemory.RunValue != smoServer.Configuration.MaxServerMemory.Maximum)
            {
               smoServer.Configuration.MaxServerMemory.ConfigValue = smoServer.Configuration.MaxServerMemory.Maximum;
               smoServer.Configuration.Alter();
            }

         }
      }

      #endregion
   }
}
