using System.Runtime.InteropServices;
using System;

// The host services that frame components look up; the frame host exports their implementations.

namespace torneTec.Common.WindowServices
{
    [Guid("8CA4E430-FFE3-5773-A2C0-CCD2060C62AD")]
    public interface IOwnerWindowProvider
    {
        IntPtr OwnerWindowHandle { get; }
    }
}

namespace torneTec.Common.ProductInformation
{
    [Guid("9207C85B-6D6C-55D0-BA78-74AF6FC1ECDB")]
    public interface IProductVersion
    {
        string Version { get; }
    }
}

namespace torneTec.Common.LogViewerComponent
{
    [Guid("566CC459-4122-502B-B891-6AB972C629C5")]
    public interface IDsLogViewerComponent
    {
    }
}

namespace torneTec.Common.FeatureManager
{
    [Guid("83C87D75-C4FA-5108-B296-A75E7BFD748F")]
    public interface IDSFeatureManager
    {
        /// <summary>A value of the host's feature configuration ("Feature.Name"); null when not set.</summary>
        object GetFeatureValue(string name);
    }
}

namespace torneTec.Common.Keyboard
{
    [Guid("F06E23E9-6132-5372-B9C8-ABC73F795096")]
    public interface IKeyboardContext
    {
    }

    [Guid("90842D4C-41CE-5148-A24F-68BCC4E5A2AE")]
    public interface IKeyboardManager
    {
    }
}

namespace torneTec.Common.PythonInterpreter
{
    [Guid("8BCE16A6-BB98-5C65-9817-CA1511DC074C")]
    public interface IPythonInterpreterComponent
    {
    }
}

namespace torneTec.Common.Configuration
{
    [Guid("814F6B70-C2F0-592E-B2A4-22951871F5B4")]
    /// <summary>Reads a setting of the host's settings store; the default when the section or name is not set.</summary>
    public interface IReadSettings
    {
        string ReadString(string section, string name, string defaultValue);

        int ReadInt32(string section, string name, int defaultValue);

        long ReadInt64(string section, string name, long defaultValue);

        uint ReadUInt32(string section, string name, uint defaultValue);

        ulong ReadUInt64(string section, string name, ulong defaultValue);

        float ReadFloat32(string section, string name, float defaultValue);

        double ReadFloat64(string section, string name, double defaultValue);
    }

    [Guid("7EE64567-F55F-5F45-AF15-15072C29F785")]
    /// <summary>Writes a setting to the host's settings store, creating the section and name when new.</summary>
    public interface IWriteSettings
    {
        void WriteString(string section, string name, string value);

        void WriteInt32(string section, string name, int value);

        void WriteInt64(string section, string name, long value);

        void WriteUInt32(string section, string name, uint value);

        void WriteUInt64(string section, string name, ulong value);

        void WriteFloat32(string section, string name, float value);

        void WriteFloat64(string section, string name, double value);
    }

    [Guid("39B0DF4F-456D-5D5E-A3E6-14D431BB7D46")]
    public interface IEnvironmentAccessor
    {
        /// <summary>Folder of the host's installation set (where its native libraries lie).</summary>
        string InstallationSetPath { get; }

        /// <summary>The host's folder for temporary files.</summary>
        string TempPath { get; }
    }

    [Guid("319391DA-65B0-5089-8ED9-6C945AF7A888")]
    public interface IEnvironmentAccessor2 : IEnvironmentAccessor
    {
        IReadSettings ReadSettings { get; }

        IWriteSettings WriteSettings { get; }
    }
}

namespace torneTec.Common.Help
{
    /// <summary>
    /// The host's help viewer: opens a help file at a topic, or searches it.
    /// </summary>
    [Guid("656255B1-F06D-5A3F-8085-97B7DACA69F3")]
    public interface IHelpDesk
    {
        void Open(string helpFile, string topic);

        void Search(string helpFile, string keyword);
    }
}

namespace torneTec.Common.HelpAccess
{
    public enum HelpCommands
    {
        Context,
        Contents,
        Index,
        Search,
        UseIndex
    }

    [Guid("AF61B549-E219-5DB4-9DFE-3A399E0478E5")]
    public interface IHelpManager
    {
        int DisplayHelp(string helpFile, int helpID, HelpCommands command, int hwndCaller);

        int DisplayHelp(string helpFile, string helpID, HelpCommands command, int hwndCaller);

        int KeywordLookUp(string helpFile, string keyword, int hwndCaller);
    }
}

namespace torneTec.Common.ProgressWindow
{
    [Guid("E581A6A1-211D-5F2B-BADB-0D2E6718C6CA")]
    public interface IProgressActivity
    {
        string Name { get; }

        string Description { get; set; }

        int StepCount { get; set; }

        int CurrentStep { get; set; }

        IProgressActivity AddSubActivity(string name);
    }

    [Guid("36DBB3DB-EF1B-57E5-B60C-5CF8AF677BD1")]
    public interface IProgressWindowService
    {
        IProgressActivity CreateProgressWindow(IntPtr ownerWindowHandle, string mainActivityName, bool canBeCanceled, bool isIndeterminate);
    }
}
