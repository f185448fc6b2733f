using System;
using System.Data;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using torneTec.SystemDesk.Components.Pool.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
    #region ISDContext

    /// <summary>
    /// SystemDesk's derivation of <see cref="IObjectScope"/>-interface.
    /// </summary>
    internal sealed class SDContext : OpenAccessContext, ISDContext
    {
        #region Static Fields

        /// <summary>
        /// Meta data container (actual configuration).
        /// </summary>
        internal static readonly MetadataContainer MetadataContainer;

        /// <summary>
        /// Backend configuration.
        /// </summary>
        internal static readonly BackendConfiguration BackendConfig;

        #endregion Static Fields

        #region Static Constructor

        /// <summary>
        /// Runs once per AppDomain before the first context is built, so every SDContext shares one
        /// metadata container and one backend configuration.
        /// </summary>
        static SDContext()
        {
            MetadataSource metadataSource = new torneTec.SystemDesk.Entities.AUTOSARFoundationMetadataSource();
            MetadataContainer = metadataSource.GetModel();
            // The backend type must agree with the "mssql" backend string set below, or the
            // mapping and the runtime would target different dialects.
            MetadataContainer.BackendType = Backend.MsSql;

            // Do not generate tables from generated object model (will be created by ...MySchemaHandler
            MetadataContainer.HighLowKeyGenerator.CreateTable = false;

            // General configuration parameters that should be applied
            BackendConfig = new BackendConfiguration();
            BackendConfig.Backend = "mssql";
            // No connections are held open in reserve; at most ten are open at once, and a timeout
            // of zero leaves active connections without a limit.
            BackendConfig.ConnectionPool.Reserved = 0;
            BackendConfig.ConnectionPool.MaxActive = 10;
            BackendConfig.ConnectionPool.ActiveConnectionTimeout = 0;
            // Reads may see rows that other transactions have not committed yet.
            BackendConfig.ConnectionPool.IsolationLevel = IsolationLevel.ReadUncommitted;

            // Runtime section

            /* By default, OpenAccess ORM verifies the existing(persistent, read only)
             * object state toward newly detected object states to prevent currently
             * reading objects from being overwritten.
             **/
            BackendConfig.Runtime.AllowReadAfterDelete = false;
            
            // see member description above'AllowReadAfterDelete' field
            BackendConfig.Runtime.AllowReadAfterDispose = false;

            // The schema is not compared with the mapping at startup, so a table that differs from
            // the model only shows up when a query or a commit touches it.
            BackendConfig.Runtime.CheckSchemaConsistencyOnStartup = false;

            BackendConfig.Runtime.CheckObjectConsistencyOnCommit = false; // value from DP-016174
            BackendConfig.Runtime.ClassBehavior = DataAccessKind.ReadWrite;
            // Pessimistic concurrency locks rows while a transaction works on them.
            BackendConfig.Runtime.Concurrency = TransactionMode.Pessimistic;
            BackendConfig.Runtime.ParallelFetchingEnabled = true;
            BackendConfig.Runtime.ReturnNullForRowNotFound = false;
            // A context must not be shared between threads.
            BackendConfig.Runtime.SupportConcurrentThreadsInScope = false;
            BackendConfig.Runtime.OnlyMetadata = false;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Create new data base context
        /// </summary>
        /// <param name="context">
        /// </param>
        /// Only for compatibility with final Pool implementation
        internal SDContext(SDContext context)
            : base(context)
        {
        }

        /// <summary>
        /// database context
        /// </summary>
        internal SDContext()
            : base(DBConnectionHelper.GetOpenAccessConnectionString(), BackendConfig, MetadataContainer)
        {
        }

        #endregion

        #region properties

        /// <summary>
        /// Only for compatibility with final Pool implementation
        /// </summary>
        internal IObjectScope OldObjectScope
        {
            get
            {
                // Each call asks the base context for its scope and does not keep it in a field.
                return GetScope();
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Only for compatibility with final Pool implementation
        /// </summary>
        /// <param name="persistentObject">
        /// </param>
        /// <returns>
        /// </returns>
        public IObjectId GetObjectId(object persistentObject)
        {
            return GetScope().GetObjectId(persistentObject);
        }

        /// <summary>
        /// Only for compatibility with final Pool implementation
        /// </summary>
        public ITransaction Transaction
        {
            get
            {
                return GetScope().Transaction;
            }
        }

        /// <summary>
        /// Only for compatibility with final Pool implementation
        /// </summary>
        /// <param name="containerObject">
        /// </param>
        /// <returns>
        /// </returns>
        public bool IsRemoved(object containerObject)
        {
            return GetScope().IsRemoved(containerObject);
        }

        /// <summary>
        /// Only for compatibility with final Pool implementation
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T GetObjectById<T>(IObjectId id)
        {
            return GetScope().GetObjectById<T>(id);
        }

        public void Flush()
        {
            // Skipping a nested call keeps SaveChanges from running again while it is already
            // saving; with no pending changes there is nothing to write.
            if (IsFlushRunning || !HasChanges)
            {
                return;
            }
            // The finally block clears the flag even when SaveChanges throws, so later flushes are
            // not skipped forever.
            try
            {
                IsFlushRunning = true;
                SaveChanges();
            }
            finally
            {
                IsFlushRunning = false;
            }
        }

        public void TransactionCommit()
        {
            try
            {

                // Each listed OpenAccess failure is reported as a blocking message and then
                // rethrown unchanged, so callers still see the original exception.
                this.SaveChanges();

            }
            catch (Telerik.OpenAccess.Exceptions.DuplicateKeyException ex)
            {
                new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.Blocking).Submit(); 
                throw;
            }
            catch (Telerik.OpenAccess.Exceptions.DataStoreException ex)
            {
                new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.Blocking).Submit(); 
                throw;
            }
            catch (Telerik.OpenAccess.Exceptions.ObjectNotAccessibleException ex)
            {
                new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.Blocking).Submit();
                throw;
            }
            catch (Telerik.OpenAccess.Exceptions.OptimisticVerificationException ex)
            {
                new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.Blocking).Submit();
                throw;
            }
            catch (Telerik.OpenAccess.Exceptions.TransactionNotActiveException ex)
            {
                new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.Blocking).Submit();
                throw;
            }
            catch (Telerik.OpenAccess.Exceptions.InvalidOperationException ex)
            {
                new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.Blocking).Submit();
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, so a failed commit still ends the write
                // phase that TransactionBegin opened.
                this.ReadOnly = true;
            }
                
        }

        public void TransactionBegin()
        {
            // Clearing ReadOnly is what marks a transaction as open; TransactionCommit sets it
            // back.
            ReadOnly = false;
        }

        #endregion

        #region  fields

        private bool isFlushRunning;

        #endregion

        #region  public iterface

         /// <summary>
         /// determines if called from container
         /// </summary>
        internal bool IsFlushRunning
        {
            get
            {
                return isFlushRunning;
            }
            private set
            {
                isFlushRunning = value;
            }
        }

        void ISDContext.Add(object entity)
        {
            Add(entity);
        }

        IQueryable<T> ISDContext.GetAll<T>()
        {
            return GetAll<T>();
        }
        #endregion
    }
    #endregion
}
