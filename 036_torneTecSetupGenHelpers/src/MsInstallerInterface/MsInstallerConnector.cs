using System;
using WindowsInstaller;
using torneTec.SetupGen.Logging;
using System.Runtime.InteropServices;
using System.Threading;

namespace torneTec.SetupGen.Helpers.MsInstallerInterface
{
	/// <summary>
	/// MsInstallerConnector is used to open and query an MSI database, e.g. extracting version information of entries or modifying table rows
	/// </summary>
	public class MsInstallerConnector : IDisposable
	{
		#region Members
		
		/// <summary>
		/// COM automation Installer object. It is created only in InitializeMsInstallerInterface
		/// and released via FinalReleaseComObject.
		/// </summary>
		private Installer windowsInstaller = null;

		/// <summary>Managed Instance of the open MSI database.</summary>
		private WindowsInstaller.Database m_MsInstallerDatabase = null;

		// Flag: Has Dispose already been called?
		private bool disposed = false;
		#endregion
		
		#region Construction/Destruction

		/// <summary>
		/// Construct a MsInstallerConnector for an existing msi-file.
		/// </summary>
		/// <param name="msiFileInfo">The file to open</param>
        public MsInstallerConnector(System.IO.FileInfo msiFileInfo) : this(msiFileInfo, false) 
		{
		}

        /// <summary>
		/// Construct a MsInstallerConnector for an existing msi-file.
		/// </summary>
		/// <param name="msiFileInfo">The file to open</param>
        /// <param name="readWrite">If true, open the file in Read and Write mode, otherwise the file is opened in ReadOnly mode.</param>
        public MsInstallerConnector(System.IO.FileInfo msiFileInfo, bool readWrite)
        {
            // Checked before the existence test, which would otherwise fail with a
            // NullReferenceException.
            if (msiFileInfo == null)
            {
                throw new ArgumentNullException("msiFileInfo", "MSI file info is empty.");
            }

            if (!msiFileInfo.Exists)
            {
                throw new MsiAccessException("MSI file \"" + msiFileInfo.Name + "\" doesn't exist.");
            }
            // This waits on the global _MSIExecute mutex and can throw MsiAccessException before
            // the database is opened.
            InitializeMsInstallerInterface();

            MsiOpenDatabaseMode localMsiDBOpenMode;

            // Transact mode buffers changes until Commit, which Dispose calls. ModifyTable refuses
            // read-only connectors.
            if (readWrite)
            {
                localMsiDBOpenMode = MsiOpenDatabaseMode.msiOpenDatabaseModeTransact;
            }
            else
            {
                localMsiDBOpenMode = MsiOpenDatabaseMode.msiOpenDatabaseModeReadOnly;
            }
            // Stored so that ModifyTable can reject writes on a read-only database.
            cnMsiDBOpenMode = localMsiDBOpenMode;

            try
            {
                this.MsInstallerDatabase = windowsInstaller.OpenDatabase(msiFileInfo.FullName, localMsiDBOpenMode);
            }
            catch (Exception ex)
            {
                // The Installer COM object is released here because the constructor throws and
                // Dispose will never run for this instance.
                ReleaseMsInstallerInterface();
                this.MsInstallerDatabase = null;

                Logger.Instance.LogErrorMessage("Could not initialize database connector on MSI file \"{0}\", exception: \"{1}\".", msiFileInfo.FullName, ex.Message);
                throw new MsiAccessException(String.Format("Could not initialize database connector on MSI file \"{0}\".", msiFileInfo.FullName), ex);
            }
            // Set only after a successful open. Error messages in the other methods read
            // MsiFileInfo.FullName.
            this.MsiFileInfo = msiFileInfo;
        }

        /// <summary>
		/// Hide original implementation
		/// </summary>
		private MsInstallerConnector()
		{}
		#endregion
		
		#region Properties

        /// <summary>
        /// Getter to thr Installer instance
        /// </summary>
        public Installer Installer
        {
            get
            {
                return this.windowsInstaller;
            }
        }

		/// <summary>
		/// Gets the info for the file to open
		/// </summary>
		public System.IO.FileInfo MsiFileInfo { get; private set;}		
		
		/// <summary>
		/// Returns the open MSI database
		/// </summary>
		public Database MsInstallerDatabase 
		{
			get
			{
				return m_MsInstallerDatabase;
			}
			private set
			{
				m_MsInstallerDatabase = value;
			}

		}
		
		/// <summary>
		/// the MSI database open mode
		/// </summary>
		public MsiOpenDatabaseMode cnMsiDBOpenMode { get; private set; }		
		
        #endregion
		
		#region Public Methods
		/// <summary>
		/// Returns true if connector to msi service has been initiated
		/// </summary>
		/// <returns></returns>
		public bool IsInitialized()
		{
			return (this.windowsInstaller != null);
		}

		/// <summary>
		/// Verifies the format of a table in the MSI database.
		/// </summary>
		/// <param name="tableDefinition">Table defininition</param>
		public void VerifyTableFormat(MsInstallerDbTableDefinition tableDefinition)
		{
			// SQL-Command to selct all rows and columns from the table; but we will read only the meta data, so it does not matter.
			string cnSelectTableCommand = "SELECT * FROM `" + tableDefinition.TableName + "`";

			WindowsInstaller.View tableView = null;
            
            View viewTable = null;

            bool tableFound = false;
			bool tableFormatIsValid = true;
			int i;

			if (!IsInitialized())
			{
				throw new InvalidOperationException("MsInstallerDbConnector is not initialized");
			}

			CheckDisposed();

            WindowsInstaller.Record rec = null;

            // First pass: scan _Tables for an exact, case-sensitive match on the name. A missing
            // table then raises MsiTableNotFoundException rather than a generic error.
            try
			{
				// Open a view on the table list of the MSI-Database
				tableView = MsInstallerDatabase.OpenView("SELECT * FROM `_Tables`");
                tableView.Execute(null);

				// Fetch returns null once the rows run out. That null ends the loop.
				rec = tableView.Fetch();

				// While table wasn't found (if it did not exist at all, the rec var would be null)
				while (!tableFound && (rec != null))
				{
					// Get table name from first column (always column number 1)
				    string tableName = rec.get_StringData(1);

					if (tableDefinition.TableName == tableName)
					{
                        // Table was found, so end the loop
						tableFound = true;
					}	
					
					// The Record from the previous Fetch is replaced without
					// FinalReleaseComObject. Only the last one is released in finally.
					rec = tableView.Fetch();
				}
			}
			catch (Exception ex)
			{
				// Else we have to tell the caller about the exception 
				Logger.Instance.LogErrorMessage("Error checking MSI file \"{0}\" for table \"{1}\", exception: \"{2}\".", this.MsiFileInfo.FullName, tableDefinition.TableName, ex.Message);
				throw new MsiAccessException("Error checking MSI file \"" + this.MsiFileInfo.FullName + "\" for table \"" + tableDefinition.TableName + "\".", ex);
			}
			finally
			{
				if (rec != null)
				{
					Marshal.FinalReleaseComObject(rec);
					rec = null;
				}

				if (tableView != null)
				{
					tableView.Close();
					Marshal.FinalReleaseComObject(tableView);
					tableView = null;
				}
			}

			// Tested outside the try block so that this exception is not wrapped into
			// MsiAccessException.
			if (!tableFound)
			{
				throw new MsiTableNotFoundException("Table \"" + tableDefinition.TableName + "\" could not be found in MSI file \"" + this.MsiFileInfo.FullName + "\".");
			}

            Record columnName = null;
            Record columnType = null;

            // Second pass: the view is executed only to read column metadata. Both names and types
            // must match in count and in order.
            try
			{
				viewTable = this.MsInstallerDatabase.OpenView(cnSelectTableCommand);
                viewTable.Execute(null);

				// Column info records are 1-based, so schema index i matches field i + 1 below.
				columnName = viewTable.ColumnInfo[WindowsInstaller.MsiColumnInfo.msiColumnInfoNames];
				columnType = viewTable.ColumnInfo[WindowsInstaller.MsiColumnInfo.msiColumnInfoTypes];

				// Counts are compared first so that the loop never reads past either record.
				if ((tableDefinition.TableNumColumns != columnName.FieldCount) || (tableDefinition.TableNumColumns != columnType.FieldCount))
				{
					tableFormatIsValid = false;
				}

				// The loop stops at the first mismatch, leaving i below TableNumColumns.
				for (i = 0; tableFormatIsValid && (tableDefinition.TableNumColumns > i); i++)
				{
                    // Names and type strings are compared without regard to case under the current
                    // culture, e.g. "s72" matches "S72".
                    if (!tableDefinition.TableColumnNames[i].Equals(columnName.get_StringData(i + 1), StringComparison.CurrentCultureIgnoreCase) ||
						!tableDefinition.TableColumnTypes[i].Equals(columnType.get_StringData(i + 1), StringComparison.CurrentCultureIgnoreCase)
					   )
					{
						tableFormatIsValid = false;
					}
				}
			}
			catch (System.SystemException ex)
			{
				Logger.Instance.LogErrorMessage("Could not verify the format of the table \"{0}\" in MSI file: \"{1}\", exception: \"{2}\".", tableDefinition.TableName, MsiFileInfo.FullName, ex.Message);
				throw new MsiAccessException("Could not verify the format of the table \"" + tableDefinition.TableName + "\" in MSI file: \"" + MsiFileInfo.FullName + "\".", ex);
			}
			finally
			{
				if (columnName != null)
				{
					Marshal.FinalReleaseComObject(columnName);
					columnName = null;
				}

				if (columnType != null)
				{
					Marshal.FinalReleaseComObject(columnType);
					columnType = null;
				}

				if (viewTable != null)
				{
					viewTable.Close();
					Marshal.FinalReleaseComObject(viewTable);
					viewTable = null;
				}
			}

			// A mismatch shows up here either as i falling short or as the flag being false.
			if ((tableDefinition.TableNumColumns != i) || !tableFormatIsValid)
			{
				throw new MsiAccessException("Table \"" + tableDefinition.TableName + "\" in MSI file: \"" + this.MsiFileInfo.FullName + "\" does not have the expected format.");
			}
		}

		/// <summary>
		/// Read from specified MSI-Database table by using the given SQL-Command.<br></br>
        /// returns false on error.
        /// </summary>
        /// <param name="tableDefinition">Definition of the database table to read, may be null. If not null the tableformat if checked before reading.</param>
		/// <param name="sqlSelectCommand">SQL-Command to use to read from MSI-database, can be something like "SELECT * FROM MSITABLE WHERE ROW ='VALUE'" </param>
		/// <param name="sqlSelectCommandParameters">Parameter for the SQL-Command (see types). MUST BE 'NULL' if there are no parameters.</param>
		/// <param name="readRow">Callback method for reading each row</param>
		public void ReadTable(MsInstallerDbTableDefinition tableDefinition, string sqlSelectCommand, Record sqlSelectCommandParameters, ReadRow readRow)
		{
            View viewTable = null;
            Record rowContent = null;

            if (!IsInitialized())
			{
				throw new InvalidOperationException("MsInstallerDbConnector is not initialized");
			}

            CheckDisposed();

            try
			{
				// if we have a table definition, check it now
				if (tableDefinition != null)
				{
					this.VerifyTableFormat(tableDefinition);
				}

				// The view is opened only after the format check passes. VerifyTableFormat opens
				// and closes its own views first.
				viewTable = MsInstallerDatabase.OpenView(sqlSelectCommand);

                // Per the parameter doc, this must be null when the query has no ? markers.
                viewTable.Execute(sqlSelectCommandParameters);

				rowContent = viewTable.Fetch();

				while (rowContent != null)
				{
					// The callback sees each Record only during its call. The loop releases the
					// Record without FinalReleaseComObject, but the final one is released in
					// finally, so a callback must not keep it.
					if (!readRow(rowContent))
					{
						// if readRow() returns false, stop processing
						break;
					}

					rowContent = viewTable.Fetch();
				}
			}
			catch (MsiTableNotFoundException)
			{	// No logging necessary, just propagate the exception
				throw;
			}
			catch (System.Exception ex)
			{
				Logger.Instance.LogErrorMessage("Could not read from MSI table in file \"{0}\", exception: \"{1}\".", this.MsiFileInfo.FullName, ex.Message);
				throw new MsiAccessException("Could not read from MSI table in file \"" + this.MsiFileInfo.FullName + "\".", ex);
			}
			finally
			{
				if (rowContent != null)
				{
					Marshal.FinalReleaseComObject(rowContent);
					rowContent = null;
				}

				if (viewTable != null)
				{    
					viewTable.Close();
					Marshal.FinalReleaseComObject(viewTable);
					viewTable = null;
				}
			}
		}

		/// <summary>
		/// Modify specified MSI-Database table by using the given SQL-Command.
		/// </summary>
		/// <param name="tableDefinition">Table defininition. If not null table format is verified before reading.</param>
		/// <param name="sqlSelectCommand">SQL-Command to use to read from MSI-database, can be something like "SELECT * FROM MSITABLE WHERE ROW ='VALUE'" </param>
		/// <param name="sqlSelectCommandParameters">Parameter for the SQL-Command (see types). MUST BE 'NULL' if there are no parameters.</param>
		/// <param name="modifyRow">Callback method for modifying each row</param>
		public void ModifyTable(MsInstallerDbTableDefinition tableDefinition, string sqlSelectCommand, Record sqlSelectCommandParameters, ModifyRow modifyRow)
        {
            View viewTable = null;
			Record rowContent = null;

            ViewModifyAction action;

            if (!this.IsInitialized())
			{
				throw new InvalidOperationException("MsInstallerDbConnector is not initialized");
			}

            CheckDisposed();

            // Checked before the try block, so this exception is not wrapped into
            // MsiAccessException. tableDefinition is dereferenced here even though it may be null
            // elsewhere.
            if (cnMsiDBOpenMode == MsiOpenDatabaseMode.msiOpenDatabaseModeReadOnly)
            {
                throw new InvalidOperationException("MsInstallerDbConnector is opened in read only mode. Can't modify table \"" + tableDefinition.TableName + "\".");
            }

			try
			{
				// if we have a table definition check it now
				if (tableDefinition != null)
				{
					this.VerifyTableFormat(tableDefinition);
				}

                viewTable = MsInstallerDatabase.OpenView(sqlSelectCommand);

                viewTable.Execute(sqlSelectCommandParameters);

				rowContent = viewTable.Fetch();

				while (rowContent != null)
				{
                    // The callback sets action through the out parameter. Returning false stops
                    // the loop before action is applied.
                    if (!modifyRow(rowContent, out action))
					{
						// if modifyRow() returns false, stop processing
						break;
                    }

                    // msiViewModifyNone (-99) is a local sentinel that never reaches COM. Other
                    // values are cast to MsiViewModify by number, so they must match that enum.
                    if (action != ViewModifyAction.msiViewModifyNone)
                    {
                        // The row is changed in place on the view. With Transact mode it is
                        // persisted only when Dispose calls Commit.
                        viewTable.Modify((MsiViewModify)action, rowContent);
                    }

					rowContent = viewTable.Fetch();
				}
			}
			catch (MsiTableNotFoundException)
			{	// No logging necessary, just propagate the exception
				throw;
			}
			catch (System.Exception ex)
			{
				Logger.Instance.LogErrorMessage("Could not read from MSI table in file \"{0}\", exception: \"{1}\".", this.MsiFileInfo.FullName, ex.Message);
				throw new MsiAccessException("Could not read from MSI table in file \"" + this.MsiFileInfo.FullName + "\".", ex);
			}
			finally
			{
				if (rowContent != null)
				{
					Marshal.FinalReleaseComObject(rowContent);
					rowContent = null;
				}

				if (viewTable != null)
				{    
					viewTable.Close();
					Marshal.FinalReleaseComObject(viewTable);
					viewTable = null;
				}
			}
		}

		#region IDisposable implementation
		/// <summary>
		/// Dispose unmanaged resources.
		/// </summary>
		public void Dispose()
        {
            // Check to see if Dispose has already been called.
            if (this.disposed)
                return;

			// Clean up outer Database.
            try
			{
				// Every Dispose commits, including read-only opens. If Commit throws, finally
				// still clears state and marks the object disposed, so a second call does nothing.
				this.MsInstallerDatabase.Commit();
				Marshal.FinalReleaseComObject(this.m_MsInstallerDatabase);
			}
			finally
			{
				this.MsInstallerDatabase = null;
				// If this throws, disposed is never set to true in this finally block.
				ReleaseMsInstallerInterface();
				this.MsiFileInfo = null;
				this.disposed = true;
			}
        }
		#endregion IDisposable implementation
		#endregion Public Methods

		#region Non-Public Methods

		// This method is to ensure, that the client does not use a disposed object
		protected void CheckDisposed()
		{
			if (this.disposed)
			{
                throw new ObjectDisposedException(GetType().FullName);
			}
		}

            /// <summary>
            /// The wait on the mutex is only a readiness check: the mutex is released at once and
            /// the database is opened without holding it.
            /// </summary>
            private void InitializeMsInstallerInterface()
		{
			Logger.Instance.LogTraceMessage("InitializeMsInstallerInterface");
			CheckDisposed();

			if (MsInstallerInterfaceIsInitialized())
			{
				return;
			}
            
            // a mutex is used to prevent any simultaneous access on the msi database instance
            // see here, (http://msdn.microsoft.com/en-us/library/aa369563(VS.85).aspx) for more information
			const int cnMsiTimeoutInMilliSeconds = 5000;
			// The Global\\ prefix puts the name in the session-wide kernel namespace shared by all
			// sessions.
			const string cnMsiMutexName = "Global\\" + "_MSIExecute";
			try
			{
				Logger.Instance.LogTraceMessage("Creating _MSIExecute mutex");
                Mutex msiMutex = new Mutex(false, cnMsiMutexName);

				Logger.Instance.LogTraceMessage("Time before wait: ({0})", DateTime.Now.ToString("HH:mm:ss.ffffff"));
				Logger.Instance.LogTraceMessage("Waiting {0} seconds for the MSI service to be ready.", cnMsiTimeoutInMilliSeconds / 1000);

				// The wait times out after 5000 ms. An abandoned mutex throws
				// AbandonedMutexException, which the general catch below wraps.
				bool msiMutexAvailable = msiMutex.WaitOne(cnMsiTimeoutInMilliSeconds, false);

				Logger.Instance.LogTraceMessage("Time after wait: ({0})", DateTime.Now.ToString("HH:mm:ss.ffffff"));
				if (msiMutexAvailable)
				{
					// Only release when acquired; ReleaseMutex without ownership throws.
					msiMutex.ReleaseMutex();
				}
				msiMutex.Close();

				if (msiMutexAvailable)
				{
					Logger.Instance.LogTraceMessage("MSI is ready");
				}
				else
				{
					Logger.Instance.LogErrorMessage("Timeout waiting for the MSI service to be ready.");
					// Thrown inside the try block and caught by the specific handler below, which
					// logs it and rethrows it unwrapped.
					throw new MsiAccessException("Timeout waiting for the MSI service to be ready.");
				}

				// create the managed msi Interface by using the automation interop class
				windowsInstaller = (Installer)new MsInstallerAutomationComInterop();
            }
			catch (MsiAccessException ex)
			{
				Logger.Instance.LogErrorMessage("Error waiting for MSI service");
				Logger.Instance.LogErrorMessage("Reason: " + ex.Message);
				Logger.Instance.LogFatalMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
				throw;
			}
			catch (Exception ex)
			{
				Logger.Instance.LogErrorMessage("Could not initialize MSI database interface, exception: \"{0}\".", ex.Message);
				throw new MsiAccessException("Could not initialize MSI database interface.", ex);
			}
		}

		private bool MsInstallerInterfaceIsInitialized()
		{
			return (this.windowsInstaller != null);
		}

		private void ReleaseMsInstallerInterface()
		{
			Logger.Instance.LogTraceMessage("ReleaseMsInstallerInterface");
			if (MsInstallerInterfaceIsInitialized())
			{
                int references;
				try
				{
					Logger.Instance.LogTraceMessage("Call FinalReleaseComObject");

					// This releases all runtime-callable-wrapper references. Any other managed
					// reference to this Installer, such as one taken from the Installer property,
					// becomes unusable.
					references =  Marshal.FinalReleaseComObject(this.windowsInstaller);
					Logger.Instance.LogTraceMessage("FinalReleaseComObject returns {0}.", references);
				}
				catch (Exception ex)
				{
					Logger.Instance.LogErrorMessage("Could not release MSI database interface for msi file \"{0}\", exception: \"{1}\"", this.MsiFileInfo != null ? this.MsiFileInfo.FullName : "unknown", ex.Message);
					string errorMessage = String.Format("Could not release MSI database interface for msi file \"{0}\".", this.MsiFileInfo != null ? this.MsiFileInfo.FullName : "unknown");
					throw new MsiAccessException(errorMessage, ex);
				}
				finally
				{
					// Cleared even on failure so that a later release attempt does not touch a
					// released wrapper.
					this.windowsInstaller = null;
				}
			}
			else
			{
				Logger.Instance.LogTraceMessage("No need to release, because the Installer is not initialized.");
			}			
		}

		#endregion Non-Public Methods

        public enum ViewModifyAction
		{
			/// <summary>
			/// Local sentinel meaning no modification. It is filtered out in ModifyTable.
			/// </summary>
			msiViewModifyNone = -(99), // type = -99
			msiViewModifySeek = -1, // fetch with seek
			msiViewModifyRefresh = 0, // fetch with validation
			msiViewModifyInsert = 1, // insert record to the view
			msiViewModifyUpdate = 2, // update record with the new information
			msiViewModifyAssign = 3, // inserts or updates record
			msiViewModifyReplace = 4, // replaces record
			msiViewModifyMerge = 5, // merges record, types primary keys of row must match those of the view
			msiViewModifyDelete = 6, // remove the record from the database
			msiViewModifyInsertTemporary = 7, // insert a temporary record
			msiViewModifyValidate = 8, // validate record previously fetched from database
			msiViewModifyValidateNew = 9, // validate a new record before adding
			msiViewModifyValidateField = 10, // validate the data for one field and nothing else
			msiViewModifyValidateDelete = 11 // validate before deleting a record
		}

        /// <summary>
        /// Return false to stop iterating. modifyAction must be set on every return, as C# requires
        /// for out parameters.
        /// </summary>
        public delegate bool ModifyRow(Record rowRecord, out ViewModifyAction modifyAction );

		public delegate bool ReadRow(Record rowRecord);
	}

	/// <summary>
	/// Access Msi-Database Table Structure
	/// </summary>
	public class MsInstallerDbTableDefinition
	{
		/// <summary>
		/// Fields are readonly, but the arrays are stored by reference, so their contents can still
		/// change.
		/// </summary>
		public readonly string TableName;
		public readonly uint TableNumColumns;
		public readonly string[] TableColumnNames;
		public readonly string[] TableColumnTypes;

		public MsInstallerDbTableDefinition(string tableName, uint numColumns, string[] columnNames, string[] columnTypes)
		{
			if (tableName == null)
			{
				throw new System.ArgumentNullException("tableName", Resources.Error_ParameterTableNameNotNull);
			}

			if (string.Empty == tableName)
			{
				throw new System.ArgumentException(Resources.Error_ParameterTableNameNotEmpty, "tableName");
			}

			// Throws NullReferenceException if either array is null. Both lengths must equal
			// numColumns.
			if (columnNames.Length != numColumns || columnTypes.Length != numColumns)
			{
				throw new System.ArgumentException(Resources.Error_ColumnTypesColumnNameColumnMismatch, "numColumns");
			}

			this.TableName = tableName;
            this.TableNumColumns = numColumns;
			this.TableColumnNames = columnNames;
			this.TableColumnTypes = columnTypes;
		}

		// Hide the default constructor
		private MsInstallerDbTableDefinition()
		{}
	}	
}
