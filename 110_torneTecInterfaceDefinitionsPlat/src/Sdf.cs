using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    /// <summary>The kind of system a system description file (.sdf) describes.</summary>
    public enum SystemType
    {
        UNKNOWN,
        SINGLEPROCESSORSYSTEM,
        MULTIPROCESSORSYSTEM,
    }

    /// <summary>What a system description file asks for its applications: load only, or load and start.</summary>
    public enum SystemStatus
    {
        SST_UNKNOWN,
        SST_LOAD,
        SST_START,
    }

    /// <summary>One real-time processor (cyvanix) section of a system description file.</summary>
    public interface ICyvanixInfo
    {
        string Name { get; }

        int PlatformType { get; }

        int ServiceId { get; }

        string BoardName { get; }

        string TargetPath { get; }

        bool Enabled { get; }

        string ApplicationID { get; }
    }

    /// <summary>What a system description file tells about the system.</summary>
    public interface ISdfParseResult
    {
        int PlatformType { get; }

        string SdfPath { get; }

        SystemStatus SystemStatus { get; }

        SystemType SystemType { get; }

        string TargetName { get; }

        string TargetPath { get; }

        string BoardName { get; }
    }

    /// <summary>The parse result with each processor's section.</summary>
    public interface ISdfParseResult2 : ISdfParseResult
    {
        IEnumerable<ICyvanixInfo> CyvanixInfos { get; }
    }

    /// <summary>Reads system description files; registered as a service under this interface's GUID.</summary>
    [Guid("5B0E2F6C-3C4A-4C1B-9E51-8B9D1B7E6A01")]
    public interface ISdfParser
    {
        int GetPlatformType(string sdfPath);

        SystemStatus GetSystemStatus(string sdfPath);

        SystemType GetSystemType(string sdfPath);

        string GetTargetPath(string sdfPath);

        ISdfParseResult Parse(string sdfPath);

        string GetBoardName(string sdfPath);
    }

    /// <summary>Reads the processors of a multiprocessor system description file.</summary>
    public interface ISdfParser2
    {
        string GetTargetPath(string sdfPath);

        IEnumerable<string> GetRTPs(string sdfPath);

        string GetTargetPath(string sdfPath, string cyvanix);

        ICyvanixInfo GetCyvanixInfo(string sdfPath, string cyvanix);

        ISdfParseResult2 ParseCompleteFile(string sdfPath);
    }
}
