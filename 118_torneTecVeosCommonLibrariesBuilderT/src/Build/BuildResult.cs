using torneTec.Veos.Common.Libraries.BuilderTypes.IO;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.Build
{
    /// <summary>
    /// The target platform a build ran for, with its configuration file.
    /// </summary>
    public interface IBuildTargetPlatform
    {
        IFileDescriptor TargetConfiguration { get; }
    }

    /// <summary>
    /// The files a build of a simulation target produced.
    /// </summary>
    public interface IBuildResult
    {
        IFileDescriptor MapFile { get; }

        IFileDescriptor DownloadFile { get; }

        IFileDescriptor DebugSymbolFile { get; }

        IFileDescriptor AddressInformationFile { get; }

        IFileDescriptor ExecutableFile { get; }

        IFileDescriptor SymbolTableFile { get; }

        System.Collections.Generic.IList<IFileDescriptor> CustomFiles { get; }

        IBuildTargetPlatform TargetPlatform { get; }
    }
}
