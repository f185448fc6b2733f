using System;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace TorneTec.DataAccessOperations
{
  /// <summary>
  /// Enumeration of the incompatibility classes.
  /// </summary>
  ///
  [Serializable]
  [Guid("CF89AB78-573F-49e6-905F-B926471C7ABA")]
  [Flags]
  [SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue")]
  public enum IncompatibilityClasses
  {
    /// <summary>The model and the platform are compatible.</summary>
    None = 0,
    /// <summary>Missing IO on platform but the rest of the platform is compatible.</summary>
    MissingIO = 1,
    /// <summary>Incompatible IO on platform but the rest of the platform is compatible.</summary>
    IncompatibleIO = 2
  }

  /// <summary>
  /// Enumeration of the possible actions to take on incompatibilities.
  /// </summary>
  ///
  [Serializable]
  [Guid("6A651009-FA61-4e9f-A87F-55D1FB7AA9A1")]
  public enum DownloadProceeding
  {
    /// <summary>Abort the operation.</summary>
    Abort,
    /// <summary>Fix the issues automatically.</summary>
    FixIssues,
    /// <summary>Download the model, ignoring the issues.</summary>
    IgnoreIssues
  }

  /// <summary>
  /// Download status describing how the download has proceeded.
  /// </summary>
  ///
  [Serializable]
  [Guid("6DD699DF-E14F-438d-8376-5AE09BDFF8B9")]
  public enum DownloadStatus
  {
    /// <summary>Download is still running.</summary>
    DownloadRunning,
    /// <summary>Download has finished.</summary>
    DownloadFinished,
    /// <summary>Download has failed.</summary>
    DownloadFailed
  }
}
