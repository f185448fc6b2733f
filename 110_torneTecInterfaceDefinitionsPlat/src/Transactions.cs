namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>What a platform management transaction does.</summary>
    public enum TransactionType
    {
        Attached,
        AuxJALRENORWrite,
        Config,
        Configure,
        DeviceCalibration,
        Download,
        Exclusive,
        ExperimentSoftware,
        ExperimentSoftwareUnloadRealtimeApplication,
        FirmwareUpdate,
        Initialize,
        Load,
        LoadCalibrationFiles,
        LoadConfiguration,
        LoadFlash,
        RTI,
        RealTimeNone,
        RealTimeStart,
        RealTimeStop,
        RecentHardware,
        Refresh,
        RefreshPlatforms,
        RemovePlatforms,
        SaveConfiguration,
        SaveConfigurationAs,
        SingleClib,
        Start,
        TsRenameCpu,
        UpdateFirmware,
        UsbFlightRecorder,
        Write,
    }

    /// <summary>The states a transaction passes through.</summary>
    public enum TransactionState
    {
        Requested,
        Preparing,
        Started,
        Active,
        InTransaction,
        InProgress,
        Running,
        RunningShouldFail,
        Updated,
        AfterCommit,
        Successful,
        Completed,
        Finished,
        Failed,
        Aborted,
        Cancelled,
    }

    /// <summary>How a platform is connected: by Ethernet, by its own hardware interface, or simulated offline.</summary>
    public enum InterfaceConnectionType
    {
        Hardware,
        Eth,
        OfflineSimulation,
    }

    /// <summary>What the navigator shows of the platforms: their hardware or their network.</summary>
    public enum PlatformView
    {
        Hardware,
        Network,
    }

    /// <summary>What the recent hardware dialog offers besides its list.</summary>
    public enum ManagedRecentHardwareDialogOption
    {
        ShowRefreshInterfaceConnection,
        ShowRestoreButton,
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    using System;
    using System.Collections.Generic;

    /// <summary>A platform management transaction as others see it: what it does and where it stands.</summary>
    public partial interface ITransaction
    {
        TransactionType Type { get; }

        TransactionState State { get; }
    }

    /// <summary>The transactions the feature manager knows, found by a condition.</summary>
    public partial interface ITransactionState
    {
        IEnumerable<ITransaction> GetTransactions(Func<ITransaction, bool> condition);

        /// <summary>The ids of the transactions of that type.</summary>
        IEnumerable<Guid> GetTransactions(TransactionType type);

        TransactionState GetTransactionState(Guid transaction);
    }

    /// <summary>A transaction's state change: which transaction, from which state, to which.</summary>
    public partial class TransactionStateEventArgs : EventArgs
    {
        public TransactionStateEventArgs(TransactionType transaction, TransactionState oldValue, TransactionState newValue)
        {
            Transaction = transaction;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public TransactionType Transaction { get; }

        public TransactionState OldValue { get; }

        public TransactionState NewValue { get; }
    }

    /// <summary>Raised by the feature manager before and after a transaction changes its state.</summary>
    public interface ITransactionStateEvents
    {
        event EventHandler<TransactionStateEventArgs> TransactionStateChanging;

        event EventHandler<TransactionStateEventArgs> TransactionStateChanged;
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>A transaction of another client of the platform management service started, completed or was canceled.</summary>
    public class PlatformManagementServiceProviderEventArgs : System.EventArgs
    {
        public PlatformManagementServiceProviderEventArgs(ITransaction transaction)
        {
            Transaction = transaction;
        }

        public ITransaction Transaction { get; }
    }
}
