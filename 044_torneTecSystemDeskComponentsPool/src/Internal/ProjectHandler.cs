/*
 * Manages a project whose data lives in a SQL Server database file. It finds a local SQL Server
 * instance in the registry, starts its service when needed, and attaches a working copy of the
 * project file as the database named by SDDBName. The working copy sits at a fixed temp path.
 * Opening copies the chosen file to that temp path, attaches it, locks the original file, ensures
 * the database login and user exist, builds the ORM object space and reads the first Project.
 * Saving commits the pool and, unless improvedSaving is set, detaches the database, copies the
 * temp file back over the project file and reattaches it. A timer built from the preference
 * settings commits periodically on the main form's thread, and a temp file left on disk while
 * autosave is enabled counts as a crashed session that can be recovered.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.Pool.Messages;
using torneTec.SystemDesk.Components.Pool.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Wilson.ORMapper;
using System.Threading;
using torneTec.SystemDesk.Core;
using Microsoft.Win32;
using torneTec.SystemDesk.Components.Pool.Properties;
using System.Security.Permissions;
using System.Security.Principal;
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
	/// <summary>
	/// Holds per-session state: projectState, the locked project file stream, the timer and the
	/// PoolPart that owns the ORM manager. Most methods dereference pool, so the PoolPart
	/// constructor is the usable one.
	/// </summary>
	internal class ProjectHandler
	{

		/// <summary>
		/// Set by the constructor: SQLDefaultInstanceName unless SQLInstanceName appears among the
		/// installed instances, and empty for an instance named MSSQLSERVER.
		/// </summary>
		string ActualInstanceName;
		private const string templateFileName = "SystemDesk.SDT";
		private const string mappingFile = "Wilson.Mappings.config";
		private const string SDDBName = "SystemDesk";
		/// <summary>
		/// AConst and BConst fill the user and password slots of masterConnectionString in
		/// connectToMasterDB; CConst and DConst are the login that CreateUser creates and that
		/// getConnectionString hands to the ORM.
		/// </summary>
		const string AConst = "sa";
		const string BConst = "<SA_PASSWORD>";
		const string CConst = "sd";
		const string DConst = "<SD_PASSWORD>";
		/// <summary>
		/// Format string whose {0} and {1} are filled in connectToMasterDB; it always targets the
		/// master catalog.
		/// </summary>
		string masterConnectionString;
		string sdConnectionString;
		string SQLServerInstance;
		private string SQLInstanceName = "SYSTEMDESK110";
		private string SQLDefaultInstanceName = "SQLEXPRESS";
		/// <summary>
		/// Closed until AttachDB, CreateProject or OpenProject sets it to Open; SaveProject sets it
		/// to Saved and CloseProject resets it. Closed makes SaveProject, SaveProjectAs and the
		/// timer do nothing.
		/// </summary>
		internal ProjectState projectState = ProjectState.Closed;
		internal Project project;
		/// <summary>
		/// Represents the state of the automatic save action.
		/// </summary>
		private SaveTimerEnableState SaveTimerState = SaveTimerEnableState.disabled;
		/// <summary>
		/// Created once by SetupPreferences. Its Elapsed event is raised on a thread-pool thread,
		/// so SaveProjectByTimer marshals the commit to the UI thread.
		/// </summary>
		private System.Timers.Timer SaveTimer;
		private PoolPart pool;
		/// <summary>
		/// Kept open on the project file so the file stays in use while the project is open;
		/// UnlockProjectFile closes it before any copy touches that file.
		/// </summary>
		private FileStream projectFileFs;
		/// <summary>
		/// When false, every save round-trips the temp database file to the project file. When
		/// true, SaveProject only commits, and CloseProject does the copy.
		/// </summary>
		private bool improvedSaving = false;

		public ProjectHandler()
			: base()
		{
			// The existence of this key is the only installation check; a missing key shows a
			// modal error and aborts construction with an exception.
			String regPath = @"SOFTWARE\Microsoft\Microsoft SQL Server";
			RegistryKey LMkey = Registry.LocalMachine.OpenSubKey(regPath);
			if (LMkey == null)
			{
				MessageForwarder.Submit(new PoolErrorMessage(PoolMessageCodes.SqlServerNotInstalled, DialogFormat.Modal));
				throw new PoolDatabaseInstallationException("RegKey of SQLServer not found");
			}
			ActualInstanceName = SQLDefaultInstanceName;
			// InstalledInstances is a multi-string value; when it is absent the empty array keeps
			// the default name. Example: {"SQLEXPRESS","SYSTEMDESK110"} selects SYSTEMDESK110, and
			// {"SQLEXPRESS"} keeps SQLEXPRESS.
			string[] instances = (string[])LMkey.GetValue("InstalledInstances") ?? new string[0];
			foreach (string instance in instances)
			{
				if (instance == SQLInstanceName)
				{
					ActualInstanceName = instance;
					break;
				}
			}
			if (ActualInstanceName == "MSSQLSERVER")
				ActualInstanceName = "";
			// Example: the instance SYSTEMDESK110 gives "Data Source=.\SYSTEMDESK110;", and an
			// empty name gives ".\" for the default instance.
			SQLServerInstance = string.Format(@"Data Source=.\{0};", ActualInstanceName);
			masterConnectionString = SQLServerInstance + " Initial Catalog=Master; User={0}; Password={1}; Integrated Security=false;";
			sdConnectionString = SQLServerInstance + " Initial Catalog=Master; User={0}; Password={1}; Integrated Security=false;";
		}

		/// <summary>
		/// Chains to the registry lookup first, then stores pool before SetupPreferences, which
		/// reads pool.PreferenceSettings.
		/// </summary>
		public ProjectHandler(PoolPart pool)
			: this()
		{
			this.pool = pool;
			SetupPreferences();
		}

		public Project OpenProject(string projectPath)
		{
			bool useOldProject = false;
			return OpenProject(projectPath, useOldProject);
		}

		/// <summary>
		/// With useOldProject true, the method only attaches the temp file and locks projectPath,
		/// then returns null. SaveProjectAs relies on this after it has already copied the file.
		/// Otherwise it runs the full open sequence.
		/// </summary>
		Project OpenProject(string projectPath, bool useOldProject)
		{
			bool recoveryMode = false;
			if (!useOldProject)
			{
				// Recovery applies only when the caller passes this marker and a temp file from an
				// autosave session exists. The real project path is then read later from the
				// recovered Project.
				if (projectPath == " recoverProject " && IsLastSessionCrashed())
				{
					recoveryMode = true;
				}
				else
				{
					SetProjectRoot(projectPath);
				}
				// The SQL service must be running before any of the database calls below.
				checkStartSQLService();

				string templatePath = getTemplatePath();
				// Opening the template itself is refused with a warning and a null result; the
				// comparison ignores case.
				if (projectPath.ToLower() == templatePath.ToLower())
				{
					MessageForwarder.Submit(new PoolWarningMessage(PoolMessageCodes.ConfirmCreateNew, DialogFormat.Normal));
					return null;
				}
				if (!recoveryMode)
				{
					// Any attached database is detached before its file is overwritten by the
					// copy; SQL Server keeps attached files open.
					checkDetachDB();

					try
					{
						copyFiles(projectPath, TempPath);
					}
					catch
					{
						throw;
					}
				}
			}

			// Attaches the temp copy with crash checking on. In recovery mode the existing log is
			// kept, and no lock is taken yet because the project path is still unknown.
			AttachDB(TempPath);
			if (!recoveryMode)
			{
				LockProjectFile(projectPath);
			}

			if (!useOldProject)
			{
				CreateUser();
				OpenDB();
				string message;
				// The version check, revision check and update must all pass before
				// pool.Manager.Init runs; each failure ends the open with a reason code.
				if (SDVersion.CheckVersion(pool, out message) == false)
				{
					PoolOpenProjectFailedException exc = new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.FileIsInvalid);
					throw exc;
				}

				pool.CheckValidRevision();
				
				if (SDVersion.UpdateProject() == false)
				{
					PoolOpenProjectFailedException exc = new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.UpdateToCurrentVersionFailed);
					throw exc;
				}
				pool.Manager.Init();

				// In recovery, Project.File from the database becomes the project path to root and
				// lock. Otherwise the stored File is brought in line with the path just opened, so
				// later saves copy to the right place.
				Project openedProject = GetProject();
				if (openedProject != null && recoveryMode)
				{
					projectPath = openedProject.File;
					SetProjectRoot(projectPath);
					LockProjectFile(projectPath);
				}
				else if (openedProject != null)
				{
					UpdateProjectPath(openedProject, projectPath);
				}

				if (openedProject != null)
				{
					projectState= ProjectState.Open;
					project = openedProject;
					pool.EnableAutoSave();
				}
				else
				{
					MessageForwarder.Submit(new PoolErrorMessage(PoolMessageCodes.NoProjectFound, DialogFormat.Normal));
					return null;
				}
				return openedProject;
			}
			return null;
		}

		void UpdateProjectPath(Project project, string projectPath)
		{
			// Commits only when the stored path differs, so reopening from the same location
			// writes nothing.
			if (project.File != projectPath)
			{
				project.File = projectPath;
				pool.Commit();
			}
		}

		internal Project GetProject()
		{
			return GetProject(false);
		}
		/// <summary>
		/// Takes the first Project of the unfiltered list and also stores it in the project field.
		/// If the ORM already tracks that id, the tracked instance is returned instead, so callers
		/// share one object. An empty or null list yields null.
		/// </summary>
		private Project GetProject(bool recovering)
		{
			IList<Project> list = pool.GetList<Project>(string.Empty);
			if((list != null) && (list.Count > 0))
			{
				IEnumerator<Project> enumer= list.GetEnumerator();
				enumer.MoveNext();
				if(enumer.Current== null)
				{
					MessageForwarder.Submit(new PoolWarningMessage(PoolMessageCodes.NoProjectFound, DialogFormat.Normal));
					throw new PoolOpenProjectFailedException();
				}


				if (!pool.IsObjectTracked(enumer.Current.Id))
				{
					project = enumer.Current;
				}
				else
				{
					project =(Project)pool.GetObject(typeof (Project), enumer.Current.Id);
				}
				return project;				
			}
            return null;
		}

		/// <summary>
		/// Holds the project file open in one of three ways. A missing file is created empty and
		/// kept open. A file whose only attribute is ReadOnly is opened for reading with its whole
		/// length locked. Any other file is opened for writing. Failures are ignored, so opening
		/// proceeds without a handle.
		/// </summary>
		void LockProjectFile(string projectPath)
		{
			//Lock the sdp file
			try
			{
				//if file is not existed then create a file
				if (!File.Exists(projectPath))
				{
					projectFileFs = System.IO.File.Create(projectPath);
					return;
				}

				//if the file is created but readonly,Just open it and lock the stream
				FileAttributes attributeFlag = File.GetAttributes(projectPath);
				if (attributeFlag == FileAttributes.ReadOnly)
				{
					projectFileFs = System.IO.File.OpenRead(projectPath);
					// Locks bytes 0 to Length, which covers the entire current file.
					projectFileFs.Lock(0, projectFileFs.Length);
					return;
				}

				//If the file is exit, create a Fs url to try to lock sdp file.
				projectFileFs = System.IO.File.OpenWrite(projectPath);
			}
			catch (Exception)
			{
            }
            
		}

		void UnlockProjectFile()
		{
			//Unlock the sdp file with close file stream
			if (projectFileFs != null)
			{
				try
				{
					// Closing releases the handle so copyFiles and File.Copy can replace the
					// project file.
					projectFileFs.Close();
                    
                    //refresh lock file info
                    string updateSqlPath = EnvironmentManager.ApplicationRoot + @"\bin\updates.sql";
                    projectFileFs = File.OpenRead(updateSqlPath);
                    if (projectFileFs != null)
                        projectFileFs.Close();
                    projectFileFs.Dispose();
				}
				catch
				{
				}
			}
		}

		private enum SaveTimerEnableState
		{
			enabled, 
			disabled
		}
		#region database connection

		/// <summary>
		/// Needs a connection to master and an attached SDDBName database. The login and the user
		/// are each created only when the lookup returns no row (null from ExecuteScalar). The
		/// database owner is then reassigned on every call, so the ORM connection that uses CConst
		/// can reach the database.
		/// </summary>
		private void CreateUser()
		{
			SqlConnection con = null;
			object result;
			string cmdString;
			try
			{
				con = connectToMasterDB();
				IDbCommand cmd = con.CreateCommand();
				cmd.CommandText = string.Format("select 1 from sys.server_principals where name = '{0}'", CConst);
				result = cmd.ExecuteScalar();
				if (result == null || (int)result != 1)
				{
					cmdString = string.Format("use master; create login {0} WITH PASSWORD='{1}'", CConst, DConst);
					ExecuteNonQuery(cmd, cmdString);
				}
				cmd.CommandText = string.Format("select 1 from sys.sysusers where name = '{0}'", CConst);
				result = cmd.ExecuteScalar();
				if (result == null || (int)result != 1)
				{
					cmdString = string.Format("use master; CREATE USER [{0}] FOR LOGIN [{0}]", CConst);
					ExecuteNonQuery(cmd, cmdString);
				}
				cmdString = string.Format("use {0}; exec sp_changedbowner '{1}'", SDDBName, CConst);
				ExecuteNonQuery(cmd, cmdString);
			}
			finally
			{
				if (con != null)
				{
					con.Close();
				}
			}
		}

    /// <summary>
    /// The service name is MSSQL$ followed by the instance name, e.g. MSSQL$SYSTEMDESK110, or
    /// MSSQLSERVER for the empty default instance. Stopped is started and Paused is continued;
    /// pending states are only waited for.
    /// </summary>
    private void checkStartSQLService()
		{
			string name = string.Format(@"MSSQL${0}", ActualInstanceName);
			if (ActualInstanceName == "")
				name = "MSSQLSERVER";
			// Start Service if not running
			ServiceController controller = new ServiceController(name);
			if (controller.Status == ServiceControllerStatus.Stopped)
			{                
				controller.Start();
			}
			else if (controller.Status == ServiceControllerStatus.Paused)
			{
				controller.Continue();
			}

			// wait for Status Running
			waitForSQLServerRunning(controller);
		}

		/// <summary>
		/// Polls up to 50 times at 100 ms intervals. Because of the post-decrement, the first pass
		/// sees timeOut 49, which equals doubleCheck - 1, so a service that was already running
		/// returns at once. A service that only reaches Running later gets an extra 5 second pause.
		/// If it never runs, the loop ends with timeOut at -1 and throws.
		/// </summary>
		private void waitForSQLServerRunning(ServiceController controller)
		{
			int timeOut = 50;
			int doubleCheck = timeOut;
			while (timeOut-- != 0)
			{
				controller.Refresh();

				if (controller.Status == ServiceControllerStatus.Running)
				{
					if (timeOut == doubleCheck - 1)
						break;
					System.Threading.Thread.Sleep(5000);
					break;
				}
				System.Threading.Thread.Sleep(100);
			}

			if (timeOut < 0)
			{
				throw new PoolUnhandledException(string.Format("The service {0} could not be started", controller.DisplayName));
			}
		}

		private void AttachDB(string projectPath)
		{
			AttachDB(projectPath, true);
		}
		/// <summary>
		/// Does nothing if SDDBName is already attached from the same physical file. Otherwise it
		/// detaches any other attachment, validates the file and attaches it. checkForRecover false
		/// (used after a save) always rebuilds the log.
		/// </summary>
		private void AttachDB(string projectPath, bool checkForRecover)
		{
			if (string.IsNullOrEmpty(projectPath))
			{
				throw new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.NoPathSpecified);
			}

			if (CheckSDDBAttached() == true)
			{
				string filepath = GetFilePathOfDBFile(DBFileType.SDPFile);
				if (filepath == projectPath)
				{
					return;
				}
				else
				{
					checkDetachDB();
				}
			}

			FileAttributes attributeFlag;

			// check file attributes
			try
			{
				attributeFlag = File.GetAttributes(projectPath);
				// Equality tests, so only a file whose sole attribute is ReadOnly or Compressed
				// matches here.
				if (attributeFlag == FileAttributes.ReadOnly)
				{
					PoolOpenProjectFailedException exc = new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.FileIsReadOnly);
					throw exc;
				}
				else if (attributeFlag == FileAttributes.Compressed)
				{
					PoolOpenProjectFailedException exc = new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.FileIsCompressed);
					throw exc;
				}
			}
			catch (Exception e)
			{
				// Maps these file-system exceptions from GetAttributes to open-failure reasons:
				// FileNotFound, PathTooLong and DirectoryNotFound.
				if (e is FileNotFoundException)
				{
					PoolOpenProjectFailedException exc = new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.FileNotFound);
					throw exc;
				}
				else if (e is PathTooLongException)
				{
					PoolOpenProjectFailedException exc = new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.PathTooLong);
					throw exc;
				}
				else if (e is System.IO.DirectoryNotFoundException)
				{
					PoolOpenProjectFailedException exc = new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.DirectoryNotFound);
					throw exc;
				}
			}

			FileStream fs = null;
			// open sdp file
			try
			{
				// Opening for writing and closing at once probes whether another process holds the
				// file; UnauthorizedAccessException becomes FileIsLockedByAnotherProcess.
				fs = File.OpenWrite(projectPath);
			}
			catch (Exception exc)
			{
				if (exc is System.UnauthorizedAccessException)
				{
					PoolOpenProjectFailedException poexc = new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.FileIsLockedByAnotherProcess);
					throw poexc;
				}
			}
			finally
			{
				if (fs != null)
				{
					fs.Close();
				}
			}


			string cmdString;
			SqlConnection sql_con = connectToMasterDB();

			bool recovering = false;

			if (checkForRecover)
			{
				if (IsLastSessionCrashed())
				{
					recovering = true;
				}
			}

			// The log path drops a four-character extension and appends _LOG.ldf, e.g.
			// C:\Temp\sdTemp.sdp becomes C:\Temp\sdTemp_LOG.ldf. The old log is removed unless
			// recovering, because the non-recovery attach rebuilds it.
			string logFilePathTmp = projectPath.Substring(0, projectPath.Length - 4) + "_LOG.ldf";
			if (!recovering && File.Exists(logFilePathTmp))
			{
				File.Delete(logFilePathTmp);
			}

			// Doubles single quotes so the path stays a valid SQL string literal, e.g. it's
			// becomes it''s.
			string sqlProjectPath = projectPath.Replace("'", "''");
			IDbCommand cmd = sql_con.CreateCommand();
			try
			{
				if (recovering)
				{
					cmdString = string.Format("CREATE DATABASE {0} ON (NAME = '{0}', FILENAME = '{1}') FOR ATTACH",
												SDDBName, sqlProjectPath);
				}
				else
				{
					cmdString = string.Format("CREATE DATABASE {0} ON (NAME = '{0}', FILENAME = '{1}') FOR ATTACH_REBUILD_LOG",
												SDDBName, sqlProjectPath);
				}

				try
				{
					ExecuteNonQuery(cmd, cmdString);
				}
				catch (SqlException ex)
				{
					// Error 5120 from the attach is tolerated and processing continues; any other
					// SqlException here is reported as FileIsLockedByAnotherProcess.
					if (ex.Number != 5120)
					{
						PoolOpenProjectFailedException exc = new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.FileIsLockedByAnotherProcess);
						throw exc;
					}
				}

				// Sets the log file, logical name SDDBName plus _log, to 10 MB with 10 MB growth
				// steps.
				cmdString = string.Format("ALTER DATABASE [{0}] MODIFY FILE (NAME = N'{0}_log', SIZE = 10MB, FILEGROWTH = 10MB)", SDDBName);
				ExecuteNonQuery(cmd, cmdString);

			}
			catch (SqlException ex)
			{
				// Errors 5105 and 5110 are reported as FileIsInvalid.
				if (ex.Number == 5105 || ex.Number == 5110)
				{
					PoolOpenProjectFailedException exc = new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.FileIsInvalid);
					throw exc;
				}
			}
			finally
			{
				sql_con.Close();
			}
			projectState= ProjectState.Open;
		}

		private bool CheckSDDBAttached()
		{
			SqlConnection sql_con = connectToMasterDB();
			bool result = CheckSDDBAttached(sql_con);
			sql_con.Close();
			return result;
		}

		/// <summary>
		/// Tries to open the connection at most twice. After a SqlException with this ErrorCode it
		/// starts or waits for the service before the second try, and it shows every failure in a
		/// message box. It throws if the connection is still closed. The caller owns the returned
		/// open connection and must close it.
		/// </summary>
		internal SqlConnection connectToMasterDB()
		{
			SqlConnection sql_con = new SqlConnection(string.Format(masterConnectionString, AConst, BConst));
			int switchCounter = 2;
			while (switchCounter-- != 0)
			{
				try
				{
					sql_con.Open();
					if (sql_con.State == ConnectionState.Open)
					{
						break;
					}
				}
				catch (SqlException ex)
				{
					if (ex.ErrorCode == -2146232060)
					{
						checkStartSQLService();
					}
					
					MessageBox.Show(string.Format("Exception, when opening the connection to sql server. {0}", ex));
				}
			}
			if (sql_con.State != ConnectionState.Open)
			{
			    PoolUnhandledException exc = new PoolUnhandledException(string.Format("can't connect to DB Server. Please Check SQL SQLServer Installation"));
			    throw exc;
			}

			return sql_con;
		}

		/// <summary>
		/// The log path is read before detaching, because GetFilePathOfDBFile queries inside the
		/// database. Once the database is gone the stale log is deleted. A SqlException while
		/// reading the path just skips the deletion.
		/// </summary>
		private void checkDetachDB(SqlConnection conn)
		{
			string ldfFilePath = "";
			if (CheckSDDBAttached(conn) == true)
			{
				try
				{
					ldfFilePath = GetFilePathOfDBFile(DBFileType.LDFFile);
				}
				catch (System.Data.SqlClient.SqlException)
				{
				}
				detachDB(conn);
				if (ldfFilePath != "" && File.Exists(ldfFilePath))
					File.Delete(ldfFilePath);
			}
		}

		private bool CheckSDDBAttached(SqlConnection conn)
		{
			IDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = string.Format("SELECT 1 FROM sys.databases WHERE NAME = '{0}'", SDDBName);
			Object result = cmd.ExecuteScalar();



			// ExecuteScalar yields null when no row matches, which the type test turns into false.
			return result is int && (int)result == 1;
		}

		/// <summary>
		/// Clears all pooled connections first, since a pooled connection left in the database
		/// keeps it in use. Errors 947 and 15010 from sp_detach_db are ignored. Afterwards the
		/// current Windows account is granted full control of the temp file, so this process can
		/// copy and delete it; failures there are ignored.
		/// </summary>
		private void detachDB(SqlConnection conn)
		{
			string cmdString;
			IDbCommand cmd = conn.CreateCommand();
            SqlConnection.ClearAllPools();
			try
			{
				cmdString = string.Format("USE MASTER; EXEC sp_detach_db [{0}], true", SDDBName);
				ExecuteNonQuery(cmd, cmdString);
			}
			catch (SqlException ex)
			{
				if (ex.Number != 947 && ex.Number != 15010)
				{
					throw;
				}
			}

           try
           {
				if (File.Exists(TempPath))
				{
	   	            string account = WindowsIdentity.GetCurrent().Name.ToString();
					AddFileSecurity(TempPath, account, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Read-modify-write of the file's ACL: adds one rule and leaves existing rules in place.
		/// </summary>
		public static void AddFileSecurity(string fileName, string account, System.Security.AccessControl.FileSystemRights rights, System.Security.AccessControl.AccessControlType controlType)
		{
			System.Security.AccessControl.FileSecurity fSecurity = File.GetAccessControl(fileName);
			fSecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(account, rights, controlType));
			File.SetAccessControl(fileName, fSecurity);
		}
		#endregion

		#region ORMapping

		/// <summary>
		/// Builds the ORM object space only once; an existing pool.Manager is kept. It connects to
		/// the SDDBName catalog as the CConst login, so CreateUser must have run first.
		/// </summary>
		internal void OpenDB()
		{
			if (pool.Manager != null)
			{
				return;
			}
			Provider dbProvider = Provider.SqlServer;
			pool.Manager =
			   new ObjectSpace(
				Resources.MappingFile,
				getConnectionString(DBProvider.SQLServer),
				dbProvider);
		}

		/// <summary>
		/// Skips the commit entirely while the unhandled-exception filter is active. The finally
		/// block restores the status bar and cursor even when Commit throws.
		/// </summary>
		private void CommitByTimer()
		{
			try
			{
				if (Core.Special.UnhandledExceptionFilter.Activated)
				{
					return;
				}

				DisplayAutoSave(true);

				pool.Commit();
			}
			finally
			{
				DisplayAutoSave(false);
			}
		}

		private delegate void SetVisibleDelegate(bool set);
		/// <summary>
		/// Touches the application window and status bar, so it must run on the UI thread. true
		/// shows a wait cursor and the "Autosaving ..." text; false clears both. It does nothing
		/// without a pool or bar keeper.
		/// </summary>
		public void DisplayAutoSave(bool set)
		{
			if (pool == null || pool.RpBarKeeper == null)
			{
				return;
			}

			if (set)
			{
				IBarKeeper bar = pool.RpBarKeeper;
				bar.ApplicationWindow.Cursor = Cursors.WaitCursor;
				bar.Statusbar.Text = "Autosaving ...";
				return;
			}

			IBarKeeper keeper = pool.RpBarKeeper;
			keeper.Statusbar.Text = "";
			keeper.ApplicationWindow.Cursor =  Cursors.Default;	
		}

		private delegate void MainThreadDelegate();
		/// <summary>
		/// Runs on the timer thread and returns early while closed, blocked, disabled by the
		/// application or without a timer. The commit runs on the first open form's thread through
		/// a blocking Invoke, and only when InvokeRequired reports a different thread.
		/// </summary>
		private void SaveProjectByTimer(System.Object sender, System.Timers.ElapsedEventArgs e)
		{			
			if (projectState == ProjectState.Closed || SaveTimerState == SaveTimerEnableState.disabled ||
				pool.AutoSaveDisabledByApplication || SaveTimer == null)
			{
				return;
			}
				checkStartSQLService();

				if (pool != null && Application.OpenForms.Count > 0)			// avoid exception in commit after cancel of dlg 'new project'
				{
					Form mainForm = Application.OpenForms[0];
					if (mainForm.InvokeRequired)
						mainForm.Invoke(new MainThreadDelegate(CommitByTimer));
				}
		}

		/// <summary>
		/// Commits the pool and marks the project Saved. Unless improvedSaving is set, it then
		/// detaches the database to release the temp file, closes the project file handle, and
		/// copies the temp file over project.File. It reattaches the temp file with a rebuilt log
		/// and relocks the destination.
		/// </summary>
		public void SaveProject(Project project)
		{
			if (projectState == ProjectState.Closed)
			{
				return;
			}
			checkStartSQLService();

			pool.Commit();

			projectState= ProjectState.Saved;
			if(!improvedSaving)
			{
				checkDetachDB();
				UnlockProjectFile();
				copyFiles(TempPath, project.File);
				AttachDB(TempPath, false);
				LockProjectFile(project.File);
			}
		}

		private void checkDetachDB()
		{
			SqlConnection sql_con = connectToMasterDB();
			checkDetachDB(sql_con);
			sql_con.Close();
		}

		/// <summary>
		/// A null or empty template means the default template next to the executable. Example:
		/// projectPath differs from the template, so the existing project file and the stale temp
		/// file are deleted, and the template is copied to the temp path, attached and given the
		/// login. LockProjectFile then creates an empty file at projectPath and holds it open.
		/// </summary>
		internal void CreateProject(string projectPath, string templatePath)
		{
			if (templatePath == null || templatePath == string.Empty)
			{
				templatePath = getTemplatePath();
			}

            checkStartSQLService();
		    checkDetachDB();
		    if (File.Exists(projectPath) && projectPath != templatePath)
		    {
		        File.Delete(projectPath);
		    }
		    if (File.Exists(TempPath))
		    {
		        File.Delete(TempPath);
		    }
		    copyFiles(templatePath, TempPath);
		    AttachDB(TempPath);
		    CreateUser();

		    SetProjectRoot(projectPath);
		    LockProjectFile(projectPath);
		    projectState = ProjectState.Open;
		}

		/// <summary>
		/// Uses the application temp path, or the TEMP variable when that is empty, and adds a
		/// separator only if missing. Both "C:\Temp" and "C:\Temp\" give C:\Temp\sdTemp.sdp.
		/// </summary>
		string getTempPath()
		{
			String sdPath = EnvironmentManager.ApplicationLocalTempPath;
			if (string.IsNullOrEmpty(sdPath))
				sdPath = Environment.GetEnvironmentVariable("TEMP");
			string append = "\\";
			if (sdPath.EndsWith(append))
				append = "";
			return sdPath + append + "sdTemp.sdp";
		}

		/// <summary>
		/// Releases the project file handle first, since it may be the source or target, and
		/// overwrites the target. Resetting attributes to Normal clears ReadOnly and Compressed,
		/// which AttachDB would otherwise reject.
		/// </summary>
		private void copyFiles(string fromPath, string toPath)
		{
			UnlockProjectFile();
			File.Copy(fromPath, toPath, true);
			FileAttributes attributeFlag = 0;
			// in order to make sure that no-one was fool enough to create a compressed window directory
			attributeFlag = FileAttributes.Normal;
			File.SetAttributes(toPath, attributeFlag);
		}

		private string getTemplatePath()
		{
			return AppDomain.CurrentDomain.BaseDirectory + templateFileName;
		}

		/// <summary>
		/// Reads the attached database's physical path (the temp copy) before closing, because
		/// CloseProject detaches it. Saving under the current ProjectFile is a plain save.
		/// Otherwise the file is copied to the new path, reattached through OpenProject with
		/// useOldProject true, and saved there so the temp file is written back to the new
		/// location.
		/// </summary>
		internal void SaveProjectAs(Project project, string projectPath, PoolPart poolpart)
		{
			if (projectState == ProjectState.Closed)
			{
				return;
			}
			SetProjectRoot(projectPath);
			string path = GetFilePathOfDBFile(DBFileType.SDPFile);
			if (project.ProjectFile == projectPath)
			{
				SaveProject(project);
				return;
			}

			if (improvedSaving)
			{
				UnlockProjectFile();
				project.File = projectPath;
				LockProjectFile(projectPath);
				SaveProject(project);
				return;
			}

			bool deleteTempFile = false;
			CloseProject(project, poolpart, deleteTempFile);


			File.Copy(path, projectPath, true);
			bool useOldProject = true;
			OpenProject(projectPath, useOldProject);
			project.File = projectPath;
			SaveProject(project);
		}

		/// <summary>
		/// Returns physical_name of the data (type 0) or log (type 1) file of SDDBName. Error 911
		/// triggers a reattach of the temp file and another attempt; error 5120 detaches the
		/// database and returns the empty default.
		/// </summary>
		private string GetFilePathOfDBFile(DBFileType filetype)
		{
			SqlConnection sqlconn = connectToMasterDB();
			IDbCommand cmd = sqlconn.CreateCommand();
			cmd.CommandText = string.Format("use {0}; select physical_name from sys.Database_files where type = {1};",
											SDDBName, ((int)filetype).ToString("d"));
			string value = "";
			bool reTry = false;

			do
			{
				try
				{
					value = (string)cmd.ExecuteScalar();
				}
				catch (SqlException ex)
				{
					switch (ex.Number)
					{
						case 911:
							AttachDB(TempPath);
							reTry = true;
							break;
						case 5120:
							detachDB(sqlconn);

							break;
						default:
							throw;
					}
				}
				finally
				{
					if (sqlconn != null)
					{
						sqlconn.Close();
					}
				}
			}
			while (reTry);

			return value;
		}

		/// <summary>
		/// The values match the type column of sys.database_files: 0 for data rows, 1 for the log.
		/// </summary>
		enum DBFileType
		{
			SDPFile = 0,
			LDFFile
		}

		/// <summary>
		/// Sets the command text, runs it and returns the affected-row count. SqlException 5133
		/// becomes FileIsInvalid, and every other exception is rethrown unchanged. All DDL in this
		/// class goes through it.
		/// </summary>
		internal int ExecuteNonQuery(IDbCommand cmd, string cmdString)
		{
			var res = -1;
			try
			{
				cmd.CommandText = cmdString;
				res = cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				if (ex is SqlException && (ex as SqlException).Number == 5133)
				{
					PoolOpenProjectFailedException exc = new PoolOpenProjectFailedException(OpenProjectFailedReasonEnum.FileIsInvalid);
					throw exc;
				}
				else
				{
					throw;
				}
			}
			return res;
		}

		/// <summary>
		/// Only SQLServer yields a string: the instance data source followed by the SDDBName
		/// catalog and the CConst/DConst credentials. Any other provider gives an empty string.
		/// </summary>
		private string getConnectionString(DBProvider database)
		{
			switch (database)
			{
				case DBProvider.SQLServer:
					return string.Format("{1}; Initial Catalog={0}; User={2}; Password={3}; Integrated Security=false;", 									
										 SDDBName, SQLServerInstance, CConst, DConst);

				default:
					return string.Empty;
			}
		}

		#endregion

		#region close project
		/// <summary>
		/// Detaches before copying, so the temp file is free when improvedSaving copies a Saved
		/// project back. Autosave is blocked so the timer skips the closed project. Deleting the
		/// temp file also stops the next start from treating the session as crashed. Any failure
		/// surfaces as PoolCloseProjectFailedException.
		/// </summary>
		internal void CloseProject(Project project, PoolPart poolPart, bool deleteTempFile)
		{
			try
			{
				SDVersion.ClearVersion();
				checkDetachDB();
				UnlockProjectFile();
				BlockAutosave();
				if (improvedSaving && projectState == ProjectState.Saved)
				{
					copyFiles(TempPath, project.File);
				}
				if (deleteTempFile)
				{
					DeleteTempDB();
				}
				projectState = ProjectState.Closed;
				this.project = null;
			}
			catch
			{
				throw new PoolCloseProjectFailedException();
			}
		}

		/// <summary>
		/// Delegates to RefuseRecovering, which detaches and removes the temp data and log files.
		/// </summary>
		internal void DeleteTempDB()
		{
			bool forceDelete = false;
			RefuseRecovering(forceDelete);
		}

		#endregion

		#region member and common function

		private string TempPath
		{
			get
			{
				return getTempPath();
			}
		}

		/// <summary>
		/// Same suffix rule as AttachDB, e.g. ...\sdTemp.sdp becomes ...\sdTemp_LOG.ldf.
		/// </summary>
		private string TempLogPath
		{
			get
			{
				string temp = TempPath;
				return temp.Substring(0, temp.Length - 4) + @"_LOG.ldf";
			}
		}

		/// <summary>
		/// Sets the environment's project root to the containing folder, e.g. C:\Proj\a.sdp gives
		/// C:\Proj.
		/// </summary>
		void SetProjectRoot(string projectPath)
		{
			FileInfo info = new FileInfo(projectPath);
			EnvironmentManager.ProjectRoot = info.DirectoryName;
		}

		/// <summary>
		/// A crash is assumed when autosave is enabled and the temp file still exists, because a
		/// normal close with deletion removes it.
		/// </summary>
		public bool IsLastSessionCrashed()
		{
			if (pool.PreferenceSettings.EnableAutoSave)
			{
				if (File.Exists(TempPath))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Attaches the leftover temp file, builds the ORM if needed, and clears tracking and cache
		/// so a fresh Project is read. It returns true even when no project is found; the outputs
		/// are then empty.
		/// </summary>
		public bool IsLastSessionCrashed(out string projectName, out string projectFile)
		{
			if (pool.PreferenceSettings.EnableAutoSave)
			{
				// Check if temp db exist
				projectName = projectFile = "";
				if (File.Exists(TempPath))
				{
					AttachDB(TempPath);
					OpenDB();
					pool.Manager.ClearTracking();
					pool.Manager.ClearDCache();
					Project project = GetProject();
					if (project != null)
					{
						projectName = project.Name;
						projectFile = project.File;
					}
					return true;
				}
			}
			projectName = projectFile = string.Empty;
			return false;
		}

		/// <summary>
		/// The interval is in minutes and clamped to at least 1: 5 gives 300000 ms, and 0 gives
		/// 60000 ms. The timer is created only while autosave is enabled and is never stopped here;
		/// turning autosave off goes through pool.DisableAutoSave. Exceptions are ignored.
		/// </summary>
		internal void SetupPreferences()
		{
			try
			{
				int interval = (int)this.pool.PreferenceSettings.AutoSaveIntervall;
				bool enabled = this.pool.PreferenceSettings.EnableAutoSave;

				// Perform timer actions only if autosave is enabled
				if (enabled == true)
				{
					// See if the timer already exists and if not, create it
					if (SaveTimer == null)
					{
						SaveTimer = new System.Timers.Timer((double)((interval < 1 ? 1 : interval) * 60000));
						SaveTimer.Elapsed += new System.Timers.ElapsedEventHandler(SaveProjectByTimer);
						SaveTimer.Start();
					}
					else // Otherwise only update the settings ASAP
					{
						int newInterval = (interval < 1 ? 1 : interval) * 60000;
						SaveTimer.Interval = newInterval;
					}
				}

				// Ensure that the timer actually exists 
				if (SaveTimer != null)
				{
					if (enabled == true && this.projectState == ProjectState.Open)
					{
						this.pool.EnableAutoSave();
					}
					else
					{
						this.pool.DisableAutoSave();
					}
				}

			}
			catch (Exception)
			{
			}

		}

		/// <summary>
		/// Only the flag checked by SaveProjectByTimer changes; the timer keeps firing. Without a
		/// timer the call does nothing.
		/// </summary>
		internal void BlockAutosave()
		{
			if (SaveTimer != null)
			{
				SaveTimerState = SaveTimerEnableState.disabled;
			}
		}

		internal void ReleaseAutosave()
		{
			if (SaveTimer != null)
			{
				SaveTimerState = SaveTimerEnableState.enabled;
			}
		}
        
		/// <summary>
		/// Detaches first, so the files are free to delete. File.Delete does not throw for a
		/// missing file, so deleting an absent log is harmless.
		/// </summary>
		internal void RefuseRecovering(bool forceDelete)
		{
			checkDetachDB();
			File.Delete(TempPath);
			File.Delete(TempLogPath);
		}
		#endregion
	}
}
