using System;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Type sizes, alignments and byte order of a target platform.
  /// </summary>
  public interface IPlatformConfig
  {
    VDFPlatform PlatformType { get; }

    string IpAddress { get; set; }

    string XcpServicePort { get; set; }

    bool IsVariableDataTypeSupported(Type type);
  }
}
