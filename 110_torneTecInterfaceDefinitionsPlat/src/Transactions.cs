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
