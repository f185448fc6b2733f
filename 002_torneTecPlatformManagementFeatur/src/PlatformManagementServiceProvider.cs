using torneTec;
using torneTec.Common;
using torneTec.Common.MessageHandler;
using torneTec.PlatformManagement;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using torneTec.PlatformManagement.Service.Grpc;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;

namespace torneTec.PlatformManagement.FeatureProvider
{
  /// <summary>
  /// Provides most of the specific platform management related services.
  /// </summary>
  public class PlatformManagementServiceProvider : FeatureProviderBase, IPlatformManagementServiceProvider,
                                                   IPlatformManagementServiceProviderEvents
  {
    #region Fields

    private ClientInfo _clientInfo;

    private ActivityManagerAccess _pmServiceAccess;

    private RecentHardwareManagerAccess _rhmAccess;

    private int _serviceAccessTimeout = PlatformManagementSettings.DefaultValueSettingPmServiceAccessTimeout;
    private int _connectionTimeout = PlatformManagementSettings.DefaultValueSettingGrpcConnectionTimeout;
    private List<ExternalTransaction> _externalTransactions = new List<ExternalTransaction>();

    private CancellationTokenSource _tokenSource = new CancellationTokenSource();
    private Task _webApplicationTask;

    #endregion

    #region FeatureProviderBase

    /// <summary>
    /// Gets the sub module number for this service provider.
    /// </summary>
    protected override int SubModuleNumber
    {
      get
      {
        return int.Parse(Resources.IDS_SUBMODULENUMBER);
      }
    }

    /// <summary>
    /// Gathers resources.
    /// </summary>
    /// <param name="featureManager">The feature manager.</param>
    /// <param name="configuration">The configuration object.</param>
    /// <returns><b>True</b> if successful; otherwise, <b>false</b>.</returns>
    public override bool Create(object featureManager, object configuration)
    {
      var result = base.Create(featureManager, configuration);

      if (result)
      {
        //Adapt the client info - Address port will be updated in lastest WepApplication.CreateService later.
        _clientInfo = new ClientInfo
        {
          Name = configuration.ToString(),
          ProcessID = Process.GetCurrentProcess().Id
        };

        #region Read platform management specific settings

        // If a setting is missing, unreadable or not convertible to int, the default from the
        // field initializer is kept.
        object tmpValue = (featureManager as IProductSettingsProviderInternal)?.ReadSetting(PlatformManagementSettings.SectionGeneralSettings,
          PlatformManagementSettings.SettingPmServiceAccessTimeout,
          PlatformManagementSettings.DefaultValueSettingPmServiceAccessTimeout,
          typeof(int));
        if (tmpValue != null)
        {
          try
          {
            _serviceAccessTimeout = Convert.ToInt32(tmpValue);
          }
          catch (Exception)
          {
            // nothing to do
          }
        }

        tmpValue = (featureManager as IProductSettingsProviderInternal)?.ReadSetting(PlatformManagementSettings.SectionGeneralSettings,
          PlatformManagementSettings.SettingGrpcConnectionTimeout,
          PlatformManagementSettings.DefaultValueSettingGrpcConnectionTimeout,
          typeof(int));
        if (tmpValue != null)
        {
          try
          {
            _connectionTimeout = Convert.ToInt32(tmpValue);
          }
          catch (Exception)
          {
            // nothing to do
          }
        }
        #endregion

        //Set-up PM access object
        _pmServiceAccess = new ActivityManagerAccess(
          _clientInfo,
          _serviceAccessTimeout);

        //Apply gRPC channel options from configuration file
        _pmServiceAccess.ConnectionTimeout = _connectionTimeout;

        // The same channel options from the shared configuration file are applied to both service
        // access objects, so their gRPC channels behave alike.
        var channelOptions = torneTec.PlatformManagement.Service.Access.Grpc.ChannelArgDef.GetChannelOptions(
          Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", "PlatformManagement", "torneTec.PmService.ChannelOptions.json"));
        foreach (var key in channelOptions.Keys)
        {
          _pmServiceAccess.ChannelOptions[key] = channelOptions[key];
        }

        //Apply gRPC channel options from configuration file
        var serverPort = ServiceAccessBase.GetFreeTcpPort();
        // The recent hardware manager gets its own copy of the client info so that it can carry
        // its own address. Both copies share the same callback port, since one web application
        // hosts both callback services.
        var clientInfoTmp = new ClientInfo(_clientInfo);
        _rhmAccess = new RecentHardwareManagerAccess(
          clientInfoTmp,
          _serviceAccessTimeout);
        _rhmAccess.ConnectionTimeout = _connectionTimeout;
        foreach (var key in channelOptions.Keys)
        {
          _rhmAccess.ChannelOptions[key] = channelOptions[key];
        }

        //Host the WebApplication
        _webApplicationTask = ServerHelper.CreateWebApplication(
          serverPort,
          _tokenSource.Token,
          _pmServiceAccess.CreateCallbackService(),
          _rhmAccess.CreateCallbackService());

        _clientInfo.Address = string.Format("{0}:{1}", _pmServiceAccess.BaseAddress, serverPort);
        clientInfoTmp.Address = string.Format("{0}:{1}", _rhmAccess.BaseAddress, serverPort);
      }

      return result;
    }

    #endregion

    #region PM core / service access

    /// <summary>
    /// Creates the platform register information server.
    /// </summary>
    /// 
    /// <returns>
    /// A <see cref="PlatformRegisterInfoServerBase"/> instance.
    /// </returns>
    public PlatformRegisterInfoServerBase CreatePlatformRegisterInfoServer()
    {
      return new PlatformRegisterInfoServer2(
        MessageHandlerFactory.CreateMessageHandler(
          PlatformManagementConstants.s_PlatformManagement, SubModuleNumber, "FeatureProvider"),
        _rhmAccess);
    }

    /// <summary>
    /// Waits until the service is running.
    /// </summary>
    /// <param name="maxWaitTime">Maximum time to wait for service.</param>
    /// <returns>True, if the service can be accessed, else false.</returns>
    public bool WaitForPmService(int maxWaitTime)
    {
      bool serviceAccess = true;

      if (maxWaitTime != -1)
      {
        bool timerExpired, eventSignaled;
        // The wait time is given in seconds and converted to milliseconds, so 5 becomes 5000.
        // Passing -1 skips the wait entirely and reports the service as reachable.
        serviceAccess = SyncObjectHelper.WaitForSetSyncObject(maxWaitTime * 1000, out timerExpired, out eventSignaled);

        if (!serviceAccess)
        {
          BaseMessage dialogMessage = new Messages.ErrorServiceInaccessible2();
          dialogMessage.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.WarningYesNo;
          // The yes/no warning is submitted first, and the short detail message follows. Only one
          // detail message is sent: timer expiry takes precedence over a signaled event.
          MessageWrapper.Submit(dialogMessage);

          if (timerExpired)
          {
            MessageWrapper.SubmitAndForget(new Messages.ErrorServiceSyncObjectShort(maxWaitTime));
          }
          else if (eventSignaled)
          {
            MessageWrapper.SubmitAndForget(new Messages.ErrorServiceSyncObjectSignaledShort(maxWaitTime));
          }
        }
      }

      return serviceAccess;
    }

    #region Subscribe

    /// <summary>
    /// Subscribes to the PlatformManagement service.
    /// </summary>
    /// 
    /// <returns>
    /// <b>True</b> if successful, otherwise <b>false</b>.
    /// </returns>
    public bool Subscribe()
    {
      bool result = _pmServiceAccess.Subscribe();
      torneTec.Common.MessageHandler.ComAdapter.IComParameterList logData = new torneTec.Common.MessageHandler.ComAdapter.ComParameterList();
      logData.AddParameter(string.Format("Attempts to subscribe to PmService: {0}", _pmServiceAccess.SubscriptionAttempts));
      MessageWrapper.SubmitAndForget(
        torneTec.Common.MessageHandler.MessageTarget.Log,
        torneTec.Common.MessageHandler.SeverityType.Anything,
        torneTec.Common.MessageHandler.Milestone.Augmentation,
        logData, 
        6,
        1803,
        "Platform Management");

      if (result)
      {
        // Activities that already exist at subscription time are cached as external transactions,
        // so conflicts with them are found. The event handlers are attached only after this
        // snapshot is taken.
        var activities = _pmServiceAccess.GetActivities(null);

        //Add external transactions
        foreach (var activity in activities)
        {
          ActivityToken token = new ActivityToken()
          {
            ActivityInfo = activity
          };
          ExternalTransaction transaction = new ExternalTransaction(
            (TransactionType)activity.ID)
          {
            Token = token
          };
          _externalTransactions.Add(transaction);
        }

        _pmServiceAccess.ActivityCanceled += pmServiceAccess_ActivityCanceled;
        _pmServiceAccess.ActivityCompleted += pmServiceAccess_ActivityCompleted;
        _pmServiceAccess.ActivityStarting += pmServiceAccess_ActivityStarting;
      }
      else
      {
        logData = new torneTec.Common.MessageHandler.ComAdapter.ComParameterList();
        logData.AddParameter(torneTec.PlatformManagement.Service.Grpc.ServiceAccessBase.GetEnvironmentVariables());
        MessageWrapper.SubmitAndForget(
          torneTec.Common.MessageHandler.MessageTarget.Log,
          torneTec.Common.MessageHandler.SeverityType.Anything,
          torneTec.Common.MessageHandler.Milestone.Augmentation,
          logData,
          6,
          1803,
          "Platform Management");

        // This is only diagnostic. It logs the TCP state of the first local connection on the
        // service port, to help explain why the subscription failed.
        var connections = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections();
        foreach (TcpConnectionInformation connection in connections)
        {
          if (connection.LocalEndPoint.Port == _pmServiceAccess.ServicePort)
          {
            string state = string.Format("The state of local address {0}:{1} is: {2}.", connection.LocalEndPoint.Address, connection.LocalEndPoint.Port, connection.State);
            logData = new torneTec.Common.MessageHandler.ComAdapter.ComParameterList();
            logData.AddParameter(state);
            MessageWrapper.SubmitAndForget(
              torneTec.Common.MessageHandler.MessageTarget.Log,
              torneTec.Common.MessageHandler.SeverityType.Anything,
              torneTec.Common.MessageHandler.Milestone.Augmentation,
              logData,
              6,
              1803,
              "Platform Management");
            break;
          }
        }

        var accessError = _pmServiceAccess.GetLastError();
        if (accessError != null)
        {
          MessageWrapper.SubmitAndForget(new Messages.ErrorServiceAccess(accessError.Message));
        }

        // After a failed subscribe the access object is disposed and set to null. Later calls that
        // use _pmServiceAccess without a null check, such as RequestActivity, would
        // then fail. Unsubscribe and GetConflictingTransactions guard against this.
        _pmServiceAccess.Dispose();
        _pmServiceAccess = null;
      }

      return result;
    }

    #endregion // Subscribe

    #region Unsubscribe

    /// <summary>
    /// Unsubscribes from the Platform Management service.
    /// </summary>
    public void Unsubscribe()
    {
      if (_pmServiceAccess == null)
      {
        return;
      }

      _pmServiceAccess.Unsubscribe();

      _pmServiceAccess.ActivityCanceled -= pmServiceAccess_ActivityCanceled;
      _pmServiceAccess.ActivityCompleted -= pmServiceAccess_ActivityCompleted;
      _pmServiceAccess.ActivityStarting -= pmServiceAccess_ActivityStarting;
    }

    #endregion // Unsubscribe

    #endregion

    #region External torneTec SW processes

    #region ExternalTransaction

    /// <summary>
    /// Represents a (external) transaction backed by an activity token.
    /// </summary>
    internal class ExternalTransaction : Transaction, ITransaction
    {
      public ExternalTransaction(TransactionType transType) : base(transType)
      {
      }
      public ActivityToken Token
      {
        get;
        set;
      }

      public override IDictionary<string, object> AffectedPlatforms
      {
        get
        {
          // The getter returns a fresh copy that holds string values. It returns null when there
          // is no token or activity info.
          if ((Token != null) && (Token.ActivityInfo != null))
          {
            var result = new Dictionary<string, object>();
            foreach (var item in Token.ActivityInfo.AffectedItems.Keys)
            {
              result.Add(item, (object)Token.ActivityInfo.AffectedItems[item]);
            }
            return result;
          }
          else
          {
            return null;
          }
        }

        set
        {
          if ((Token != null) && (Token.ActivityInfo != null))
          {
            // The setter replaces all affected items, storing null values as empty strings. A null
            // value would throw here. Without a token, the assigned value is discarded, not stored
            // in the base class.
            Token.ActivityInfo.AffectedItems.Clear();
            foreach (var item in value.Keys)
            {
              Token.ActivityInfo.AffectedItems.Add(item, value[item]?.ToString() ?? string.Empty);
            }
          }
        }
      }

      #region Overrides of Transaction

      public override bool CheckAffected
      {
        get
        {
          if ((Token == null) ||
              (Token.ActivityInfo == null))
          {
            return base.CheckAffected;
          }
          return Token.ActivityInfo.CheckAffectedItems;
        }
        set
        {
          if ((Token != null) && (Token.ActivityInfo != null))
          {
            Token.ActivityInfo.CheckAffectedItems = value;
          }
          else
          {
            base.CheckAffected = value;
           }
        }
      }

      public override string Client
      {
        get 
        {
          // The owner data comes from the token when one is present, and falls back to the base
          // transaction's own fields otherwise. The setter follows the same rule.
          if ((Token == null)  ||
              (Token.Owner == null) ||
              (Token.Owner.ClientInfo == null))
          {
            return base.Client;
          }
          return Token.Owner.ClientInfo.Name;
        }
        set 
        {
          if ((Token != null) &&
              (Token.Owner != null) &&
              (Token.Owner.ClientInfo != null))
          {
            Token.Owner.ClientInfo.Name = value;
          }
          else
          {
            base.Client = value;
          }
        }
      }

      public override string Description
      {
        get 
        {
          if ((Token == null) ||
              (Token.ActivityInfo == null))
          {
            return base.Description;
          }
          return Token.ActivityInfo.Description;
        }
        set 
        {
          if ((Token != null) && (Token.ActivityInfo != null))
          {
            Token.ActivityInfo.Description = value ?? string.Empty;
          }
          else
          {
            base.Description = value;
          }
        }
      }

      public override int ProcessID
      {
        get 
        {
          if ((Token == null)  ||
              (Token.Owner == null) ||
              (Token.Owner.ClientInfo == null))
          {
            return base.ProcessID;
          }
          return Token.Owner.ClientInfo.ProcessID;
        }
        set 
        {
          if ((Token != null) &&
              (Token.Owner != null) &&
              (Token.Owner.ClientInfo != null))
          {
            Token.Owner.ClientInfo.ProcessID = value;
          }
          else
          {
            base.ProcessID = value;
          }
        }
      }

      #endregion // Overrides of Transaction

    }

    #endregion // ExternalTransaction

    #region Events

    /// <summary>
    /// Occurs when an (external) transaction is starting.
    /// </summary>
    public event EventHandler<PlatformManagementServiceProviderEventArgs> ExternalTransactionStarting;

    /// <summary>
    /// Occurs when an (external) transaction is completed.
    /// </summary>
    public event EventHandler<PlatformManagementServiceProviderEventArgs> ExternalTransactionCompleted;

    /// <summary>
    /// Occurs when an (external) transaction is canceled.
    /// </summary>
    /// <remarks>
    /// Might be possible that client (e.g. PM AddIn) is also affected to that cancelation.
    /// </remarks>
    public event EventHandler<PlatformManagementServiceProviderEventArgs> ExternalTransactionCanceled;

    private void pmServiceAccess_ActivityCanceled(object sender, ActivityEventArgs e)
    {
      var info = new ActivityInfoComparer();
      // Transactions are matched to the service's activity through ActivityInfoComparer, not by
      // reference, because the event carries a fresh ActivityInfo. The lambda dereferences
      // x.Token, so every cached transaction must have a token. Events for unknown activities are
      // ignored.
      ExternalTransaction transaction;
      lock (_externalTransactions)
      {
        transaction = _externalTransactions.FirstOrDefault(x => info.Equals(x.Token.ActivityInfo, e.Activity));
      }
      if (transaction != null)
      {
        MessageWrapper.SubmitAndForget(new Messages.InfoActivityCanceled(
          TransactionHelper.GetTransactionDescription(transaction.Type)));

        transaction.State = TransactionState.Cancelled;
        var args = new PlatformManagementServiceProviderEventArgs(transaction);
        OnExternalTransactionCanceled(args);
        // The transaction is removed only after the handlers have run, so they still see it in
        // ExternalTransactions.
        lock (_externalTransactions)
        {
          _externalTransactions.Remove(transaction);
        }
      }
    }

    private void pmServiceAccess_ActivityCompleted(object sender, ActivityEventArgs e)
    {
      var info = new ActivityInfoComparer();
      ExternalTransaction transaction;
      lock (_externalTransactions)
      {
        transaction = _externalTransactions.FirstOrDefault(x => info.Equals(x.Token.ActivityInfo, e.Activity));
      }
      if (transaction != null)
      {
        MessageWrapper.SubmitAndForget(new Messages.InfoActivityCompleted(
          TransactionHelper.GetTransactionDescription(transaction.Type)));

        // The affected items are copied back only when the service flags them for checking or
        // actually sends some. The loop reads AffectedItems even when only the flag is set, so
        // that collection must not be null in that case.
        if ((e.Activity.CheckAffectedItems)
            || ((e.Activity.AffectedItems != null)
                && (e.Activity.AffectedItems.Count > 0)))
        {
          var items = new Dictionary<string, object>();
          foreach (var item in e.Activity.AffectedItems.Keys)
          {
            items.Add(item, e.Activity.AffectedItems[item]);
          }

          transaction.AffectedPlatforms = items;
        }

        transaction.State = TransactionState.Finished;
        var args = new PlatformManagementServiceProviderEventArgs(transaction);
        OnExternalTransactionCompleted(args);
        lock (_externalTransactions)
        {
          _externalTransactions.Remove(transaction);
        }
      }
    }

    /// <summary>
    /// Every starting notification adds a new cached transaction, including activities this client
    /// requested itself. There is no duplicate check.
    /// </summary>
    private void pmServiceAccess_ActivityStarting(object sender, ActivityEventArgs e)
    {
      var token = new ActivityToken()
      {
        ActivityInfo = e.Activity
      };
      var transaction = new ExternalTransaction((TransactionType)e.Activity.ID)
      {
        State = TransactionState.Started,
        Token = token
      };
      lock (_externalTransactions)
      {
        _externalTransactions.Add(transaction);
      }

      MessageWrapper.SubmitAndForget(new Messages.InfoActivityStarted(
        TransactionHelper.GetTransactionDescription(transaction.Type)));

      var args = new PlatformManagementServiceProviderEventArgs(transaction);
      OnExternalTransactionStarting(args);
    }

    #endregion // Events

    /// <summary>
    /// Gets a copy of the currently known external transactions.
    /// </summary>
    public IEnumerable<Transaction> ExternalTransactions
    {
      get
      {
        // This returns a snapshot, so callers can enumerate it while service events add or remove
        // entries.
        lock (_externalTransactions)
        {
          return new List<Transaction>(_externalTransactions);
        }
      }
    }

    /// <summary>
    /// Removes all known external transactions.
    /// </summary>
    public void ClearExternalTransactions()
    {
      lock (_externalTransactions)
      {
        _externalTransactions.Clear();
      }
    }

    /// <summary>
    /// Request an activity. A transaction is created using the given type.
    /// In case of success, the newly created transaction is returned as output parameter.
    /// 
    /// In case of activity cannot be accepted from PM service, an error message box
    /// is displayed automatically (conflicting clients included if exist).
    /// </summary>
    /// <param name="type">Defines the transaction's type.</param>
    /// <param name="description">Optional description but helpful in case of conflicting activities.</param>
    /// <param name="affectedPlatforms">Collection of platforms which are affected by the transaction.</param>
    /// <param name="transaction">Newly created transaction /or null in error case/.</param>
    /// <returns>True, if activity is accepted by PM service, else false.</returns>
    public bool RequestActivity(
      TransactionType type,
      string description,
      IDictionary<string, object> affectedPlatforms,
      out Transaction transaction)
    {
      var activityInfo = CreateActivityInfo(
        type,
        _clientInfo,
        description,
        affectedPlatforms);

      return RequestActivityFromPmService(activityInfo, type, out transaction);
    }

    private bool RequestActivityFromPmService(
      ActivityInfo info,
      TransactionType transaction,
      out Transaction t)
    {
      bool result = false;
      t = null;

      ActivityToken token;
      if (_pmServiceAccess.RequestActivity(info, out token))
      {
        var trans = new ExternalTransaction(transaction)
        {
          Token = token,
          State = TransactionState.Requested,
        };
        t = trans;
        result = true;
      }
      else
      {
        //Activity was not accepted: either there is a conflicting activity
        //on the PM service or a PM service access error occurred (pipe break, timeout ...).
        var error = _pmServiceAccess.GetLastError();

        if (error != null)
        {
          var ae = error as ActivityException;
          if (ae != null)
          {
            MessageWrapper.SubmitAndForget(new Messages.ErrorActivityRefused(ae.Message));

            //Conflicting activities on PM service side.
            var conflicting = string.Empty;
            if (ae.ConflictingActivities != null && ae.ConflictingActivities.Any())
            {
              // Each conflicting activity adds one line to the message, such as "'Calibrate' on
              // client 'ToolA'\n". This assumes every conflicting activity has a non-null Owner.
              ae.ConflictingActivities.ToList().ForEach(x => { conflicting += $"'{x.Description}' on client '{x.Owner.Name}'\n"; });
              MessageWrapper.SubmitAndForget(new Messages.ErrorActivityRefused2(info.Description, conflicting));
            }
          }
          else
          {
            var message = error.Message;
            MessageWrapper.SubmitAndForget(new Messages.ErrorActivityRefused(message));
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Start the transaction / activity. A state change event is raised.
    /// </summary>
    /// <param name="activity">Reference to the transaction.</param>
    /// <returns>True, if successful, else false.</returns>
    public bool StartActivity(Transaction activity)
    {
      var transaction = activity as ExternalTransaction;
      if (transaction  == null)
      {
        return false;
      }

      var result = _pmServiceAccess.StartActivity(transaction.Token);
      if (!result)
      {
        var error = _pmServiceAccess.GetLastError();
        if (error != null)
        {
          MessageWrapper.SubmitAndForget(new Messages.ErrorActivityRefused(error.Message));
        }
      }

      return result;
    }

    /// <summary>
    /// Finish or complete the transaction / activity. A state change event is raised.
    /// </summary>
    /// <param name="activity">Reference to the transaction.</param>
    /// <returns>True, if successful, else false.</returns>
    public bool FinishActivity(Transaction activity)
    {
      var transaction = activity as ExternalTransaction;
      if (transaction == null)
      {
        return false;
      }

      var result = _pmServiceAccess.CompleteActivity(transaction.Token);
      if (!result)
      {
        var error = _pmServiceAccess.GetLastError();
        if (error != null)
        {
          MessageWrapper.SubmitAndForget(new Messages.ErrorActivityRefused(error.Message));
        }
      }

      return result;
    }

    /// <summary>
    /// Cancel the transaction / activity. A state change event is raised.
    /// </summary>
    /// <param name="activity">Reference to the transaction.</param>
    /// <returns>True, if successful, else false.</returns>
    public bool CancelActivity(Transaction activity)
    {
      var transaction = activity as ExternalTransaction;
      if (transaction == null)
      {
        return false;
      }

      var result = _pmServiceAccess.CancelActivity(transaction.Token);
      if (!result)
      {
        var error = _pmServiceAccess.GetLastError();
        if (error != null)
        {
          MessageWrapper.SubmitAndForget(new Messages.ErrorActivityRefused(error.Message));
        }
      }

      return result;
    }

    /// <summary>
    /// Gets a list of transaction objects with potential conflicts corresponding to the properties of the given transaction.
    /// </summary>
    /// <param name="transaction">The transaction type of the transaction.</param>
    /// <param name="affectedPlatforms">Names of platforms which are affected by the transactiom</param>
    /// <param name="tag">Additional information regarding a platform in the <paramref name="affectedPlatforms"/> list.</param>
    /// <returns>List of transaction objects with potential conflicts.</returns>
    public IEnumerable<ITransaction> GetConflictingTransactions(TransactionType transaction, IEnumerable<string> affectedPlatforms, object tag)
    {
      Dictionary<string, object> affectedPlatformsMap = new Dictionary<string, object>();
      if (affectedPlatforms != null)
      {
        // Duplicate platform names collapse into a single key here, because the indexer overwrites
        // instead of throwing.
        affectedPlatforms.ToList().ForEach(x => affectedPlatformsMap[x] = null);
        if ((tag != null) && affectedPlatformsMap.Any())
        {
          // Only one tag can be passed, so it is attached to the first key of the map. All other
          // platforms keep a null value, which CreateActivityInfo turns into an empty string.
          affectedPlatformsMap[affectedPlatformsMap.Keys.First()] = tag;
        }
      }

      var activityInfo = CreateActivityInfo(
        transaction,
        _clientInfo,
        TransactionHelper.GetTransactionDescription(transaction),
        affectedPlatformsMap);

      var info = new ActivityInfoComparer();
      var transactions = new List<ITransaction>();

      if (_pmServiceAccess != null)
      {
        if (IsPmServiceAlive())
        {
          // The result of this call is discarded, and conflicts are taken only from the local
          // cache below. The call serves only as a round trip to the service.
          _pmServiceAccess.GetActivities(ai => info.Conflicting(activityInfo, ai));

          lock (_externalTransactions)
          {
            transactions.AddRange(
                _externalTransactions.Where(x => (x.Token != null) && info.Conflicting(activityInfo, x.Token.ActivityInfo)));
          }
        }
        else
        {
          // When the service is not alive, every cached external transaction is dropped as stale,
          // and an empty list is returned. When there is no service access at all, the cache is
          // left untouched and the list is also empty.
          lock (_externalTransactions)
          {
            _externalTransactions.Clear();
          }
        }
      }

      return transactions;
    }

    /// <summary>
    /// Check whether the service is still alive. Furthermore this operation checks
    /// whether the connection is still open. This call is used to clear all stale transactions.
    /// </summary>
    /// <returns>True, if the service is still alive, else false.</returns>
    public bool IsPmServiceAlive()
    {
      var isAlive = false;

      //Use GetClients to check whether the PM service is still alive. It must return at least
      //an entry for this software client.
      try
      {
        // The service is taken as alive only if its client list holds an entry with this process
        // ID. A reachable service that no longer knows this client counts as dead, and so does any
        // exception.
        isAlive = _pmServiceAccess.GetClients().Any(x => x.ProcessID == Process.GetCurrentProcess().Id);
      }
      catch
      {
        //Any error means that there is an error in reaching the service.
      }

      return isAlive;
    }
    #endregion

    #region Helper methods    

    private static ActivityInfo CreateActivityInfo(TransactionType transaction, ClientInfo client, string description, IDictionary<string, object> affectedPlatforms)
    {
      ActivityInfo result = null;

      var acti = (int)transaction;
      // Only transaction types whose integer value is also a defined Activity produce an
      // ActivityInfo. For every other type this returns null, and that null is then passed on to
      // the service request or the conflict check.
      if (Enum.IsDefined(typeof(Activity), acti))
      {
        result = new ActivityInfo
        {
          ID = acti,
          Owner = client,
          Description = description ?? string.Empty
        };

        // Affected items and the check flag are set only when at least one platform is given. With
        // no platforms, CheckAffectedItems keeps its default value.
        if (affectedPlatforms != null && affectedPlatforms.Count() > 0)
        {
          foreach (var item in affectedPlatforms.Keys)
          {
            // Affected item values travel to the service as strings, and a null value is sent as
            // an empty string.
            result.AffectedItems.Add(item, affectedPlatforms[item] != null ? affectedPlatforms[item].ToString() : string.Empty);
          }

          result.CheckAffectedItems = Transaction.GetCheckAffected(transaction);
        }
      }

      return result;
    }
    #endregion

    #region CommonControlProvider

    private void OnExternalTransactionStarting(PlatformManagementServiceProviderEventArgs args)
    {
      if (ExternalTransactionStarting != null)
      {
        // Handlers are invoked one by one. An exception in one handler stops the rest and
        // propagates into the caller that raised the event.
        foreach (EventHandler<PlatformManagementServiceProviderEventArgs> handler in ExternalTransactionStarting.GetInvocationList())
        {
          handler(this, args);
        }
      }
    }

    private void OnExternalTransactionCompleted(PlatformManagementServiceProviderEventArgs args)
    {
      if (ExternalTransactionCompleted != null)
      {
        foreach (EventHandler<PlatformManagementServiceProviderEventArgs> handler in ExternalTransactionCompleted.GetInvocationList())
        {
          handler(this, args);
        }
      }
    }

    private void OnExternalTransactionCanceled(PlatformManagementServiceProviderEventArgs args)
    {
      if (ExternalTransactionCanceled != null)
      {
        foreach (EventHandler<PlatformManagementServiceProviderEventArgs> handler in ExternalTransactionCanceled.GetInvocationList())
        {
          handler(this, args);
        }
      }
    }

    #endregion

    #region Destruction

    /// <summary>
    /// Destruction.
    /// </summary>
    /// <param name="disposing">Specifies whether to dispose managed resources (true) or not (false).</param>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);

      //TokenSource must be cancelled prior to wait but asynchronous webapplication thread must be awaited
      if (_webApplicationTask != null)
      {
        _tokenSource.Cancel();
        // Cancel must come before the wait: the web application task only ends once the token is
        // cancelled, so waiting first would block disposal forever. The task is awaited so the
        // callback server has stopped before the access objects it serves are disposed below.
        Task.WaitAll(_webApplicationTask);
        _webApplicationTask = null;
      }

      if (_pmServiceAccess != null)
      {
        _pmServiceAccess.Dispose();
        _pmServiceAccess = null;
      }

      if (_rhmAccess != null)
      {
        _rhmAccess.Dispose();
        _rhmAccess = null;
      }
    }

    #endregion
  }
}
