/*
 * Holds shared string constants: the system metadata file extension and the host PC board name.
 */
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
  internal static class Constants
  {
    internal const string SystemMetadataFileExtension = ".osa";

    internal const string HostPcX86PlatformTargetBoardName = "HostPC";
  }
}
