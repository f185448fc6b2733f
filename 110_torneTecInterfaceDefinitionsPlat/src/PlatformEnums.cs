namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>The properties of a platform read and written through IPlatformProperties.</summary>
    public enum PlatformProperty
    {
        PlatformCodeRevision,
        PlatformMembership,
        MembershipValue,
        MpMemberType,
        MPMember,
    }

    /// <summary>The information a platform gives through IPlatformInformation.</summary>
    public enum PlatformInformation
    {
        Type,
        SerialNumber,
        multiProcessor,
        PI_ProcessorState,
        RTApplicationState,
        ClibConnectionType,
        ClibAccessConnectionType,
        PhsBusDefinition,
        HbcObjectBaseReadAccess,
    }

    /// <summary>The states of a platform (flags and values).</summary>
    public enum PlatformStates
    {
        ConnectionState,
        FlagConnectionState,
    }

    /// <summary>The connection state of a platform.</summary>
    public enum ConnectionState
    {
        Disconnected,
        Connected,
        Spy,
    }

    /// <summary>The state of a processor's real-time application.</summary>
    public enum ProcessorState
    {
        Ready,
        Running,
        LoadedByOtherApplication,
        NotControllable,
    }

    /// <summary>What VerifyConfiguration of a provider reports.</summary>
    public enum ErrorStates
    {
        Ok = 0,
        Invalid = 1,
        NotConfigured = 2,
    }

    /// <summary>The kinds of platform objects created through the platform object manager.</summary>
    public enum PlatformTypes
    {
        Seeker,
    }

    /// <summary>The driver class of a platform (the number a seeker gives as its DriverType).</summary>
    public enum PlatformDriverType
    {
        // The class-B driver reaches its platforms through the host library (CLIB): the XilDp driver.
        ClassB = torneTec.DataAccessInterface.DriverType.XilDp,
    }

    /// <summary>The outcome of a verification.</summary>
    public enum VerifyStates
    {
        verifystate_Success,
        verifystate_Failure,
    }

    /// <summary>Type ids of serialized sections.</summary>
    public static class TypeIDs
    {
        public enum eModuleTypeId
        {
            eTypeModule = 1,
        }
    }

    /// <summary>Where a real-time application is loaded to.</summary>
    public enum LoadOption
    {
        Ram,
        Flash,
        JustStart,
    }

    /// <summary>The commands of the tree refresh context menu.</summary>
    public enum TreeRefreshMenuCommandId
    {
        RefreshEntireTree = 1,
    }

    /// <summary>The help topics of platform management.</summary>
    public static class PlatformManagementHelpIDs
    {
        public const int IDS_HELP_PLATFORMNAVIGATOR = 5000;
        public const int IDS_HELP_PLATFORMFILTER = 5001;
        public const int IDS_HELP_PLATFORMPREFERENCES = 5002;
    }
}
