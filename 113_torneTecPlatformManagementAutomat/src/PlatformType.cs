namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// The kind of a platform as platform management provides it. Codes of the processor boards
    /// are those of the system description files (ds1005 = 3, ds1103 = 15, ds1104 = 16,
    /// ds1006 = 17, SCALEXIO = 22, Offline = 26, ds1007 = 29, ds1202 = 30, MABX = 0); names that
    /// the callers spell in more than one way share one code, the first of them being the name the
    /// recent hardware files use.
    /// </summary>
    public enum PlatformType
    {
        ptUnknown = -1,
        MicroAutoBox = 0,
        DS1005 = 3,
        DS1103 = 15,
        DS1104 = 16,
        DS1006 = 17,
        SCALEXIO = 22,
        Scalexio = SCALEXIO,
        OfflineSimulator = 26,
        DS1007 = 29,
        DS1202 = 30,
        ScalexioSystem = 40,
        MpSystem = 41,
        MPSystem = MpSystem,
        MultiprocessorSystem = MpSystem,
        MULTIPROCESSOR = MpSystem,
        Multiprocessor = MpSystem,
        DS1007CLUSTER = 42,
        DS1202CLUSTER = 43,
        RTI1005_3 = 44,
        PlatformGroup = 50,
        GenericPlatform = 51,
        ptTornetecGeneric = 52,
        ptDorvoDortotyping2_0 = 53,
        Hidden = 54,
        RealtimePlus = 55,
        MotionPlatform = 56,
        CanInterface = 60,
        LinInterface = 61,
        FlexRayInterface = 62,
        MostInterface = 63,
        DESK = 70,
        RENVERIO001 = 71,
        EXTENDER = 72,
        LABCAR = 73,
        CYVANIX = 74,
        DS5203FPGA = 75,
        INDUSTRIALCONTROLLER = 76,
        RCPROTOTYPINGGATEWAY = 77,
    }

    /// <summary>The measurement state of a platform (its value is handed around as int).</summary>
    public enum MeasurementState
    {
        Offline = 0,
        OnlineNoMeas = 1,
        OnlineMeasRun = 2,
    }

    /// <summary>An I/O platform (bus interface, I/O board) that platform management shows.</summary>
    public interface IPmIOPlatform
    {
    }
}
