using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{

  /// <summary>
  /// An <see cref="ITsmInformation"/> implementor that contains information about a provided TSM.
  /// </summary>
  internal class TsmInformation : ITsmInformation
  {
    #region Constructors

    /// <summary>
    /// Initializes a new <see cref="TsmInformation"/> instance by using the provided <paramref name="tsmConfiguration"/> properties to initialize all internal values.
    /// </summary>
    /// <param name="tsmConfiguration">The TSM configuration.</param>
    /// <exception cref="ArgumentNullException">If <paramref name="tsmConfiguration"/> was <strong>null</strong>.</exception>
    public TsmInformation(
      torneTec.Veos.Common.Libraries.VeosCore.ITsmConfiguration tsmConfiguration)
    {
      if (tsmConfiguration == null) { throw new ArgumentNullException("tsmConfiguration"); }

      this.CompilerName = tsmConfiguration.Compiler;
      this.CompilerVersionAsVersion = tsmConfiguration.CompilerVersion;
      // Combines compiler name and version, for example "Gcc" with version 4.8 gives "Gcc_4.8";
      // the version must be set first because CompilerVersion reads it.
      this.CompilerUserName = string.Format(
        "{0}_{1}",
        this.CompilerName,
        this.CompilerVersion);

      this.TargetBoard = tsmConfiguration.TargetBoard;
      this.TsmString = tsmConfiguration.Name;
      this.ObjectFileExtension = tsmConfiguration.ObjFileExtension;
      this.LibraryFileExtension = tsmConfiguration.LibFileExtension;
      this.CodeCoverageSupported = tsmConfiguration.CodeCoverageSupported;
      this.CodeSizeAnalysisSupported = tsmConfiguration.CodeSizeAnalysisSupported;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the compiler user name.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1044", Justification = "set via internal method")]
    [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
    public string CompilerUserName { get; private set; }

    /// <summary>
    /// Gets the name of the used compiler as used internally within a DPM file.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1044", Justification = "set via internal method")]
    [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
    public string CompilerName { get; private set; }

    /// <summary>
    /// Gets the compiler version as string.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1044", Justification = "set via internal method")]
    [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
    public string CompilerVersion
    {
      // Throws when the configuration supplied no version, because ToString is called on a null
      // Version.
      get { return this.CompilerVersionAsVersion.ToString(); }
    }

    /// <summary>
    /// Gets the compiler version as Version.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1044", Justification = "set via internal method")]
    [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
    internal Version CompilerVersionAsVersion { get; private set; }

    /// <summary>
    /// Gets the name of the target board for which the TSM has been configured.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1044", Justification = "set via internal method")]
    [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
    public string TargetBoard { get; private set; }

    /// <summary>
    /// Gets the complete name of the TSM.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1044", Justification = "set via internal method")]
    public string TsmString { get; private set; }

    /// <summary>
    /// Gets the extension of created object files.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1044", Justification = "set via internal method")]
    [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
    public string ObjectFileExtension { get; private set; }

    /// <summary>
    /// Gets the extension of created library files.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1044", Justification = "set via internal method")]
    [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
    public string LibraryFileExtension { get; private set; }

    /// <summary>
    /// Gets a value that indicates whether code coverage is supported by the used TSM for the containing VPU builder/target.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1044", Justification = "set via internal method")]
    [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
    public bool CodeCoverageSupported { get; private set; }

    /// <summary>
    /// Gets a value that indicates whether code size analysis is supported by the used TSM for the containing VPU builder/target.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1044", Justification = "set via internal method")]
    [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
    public bool CodeSizeAnalysisSupported { get; private set; }
    #endregion

    #region Methods

    #region Internal

    /// <summary>
    /// Updates <see cref="CompilerUserName"/> and <see cref="TsmString"/> properties by acquiring naming information from the TSM configuration reader.
    /// </summary>
    internal void ResetNames()
    {
      string TsmName;
      // TsmString keeps its configured name when the reader finds no match.
      if (Extensions.TsmConfigurationReader.TryGetTsmName(
        this.TargetBoard, this.CompilerName, out TsmName))
      {
        this.TsmString = TsmName;
      }

      // Drops the version suffix, so the user name becomes the plain compiler name.
      this.CompilerUserName = this.CompilerName;
    }
    #endregion

    #endregion
  }
}
