using System;
using System.Diagnostics.CodeAnalysis;
using IO = System.IO;
using torneTec.Veos.Common.Components.SystemBuilder.Properties;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
  /// <summary>
  /// Contains settings that can be used to configure the target part of a simulation model.
  /// </summary>
  /// <remarks>
  /// This constructor creates a new instance of <see cref="VpuConfiguration"/> and sets the following properties:
  /// <list type="table">
  /// <item><description>EnableDebugMessages</description><description>false</description></item>
  /// <item><description>EnableMessageService</description><description>true</description></item>
  /// <item><description>MessageBufferSize</description><description>255</description></item>
  /// <item><description>SerialCommunicationBaudRate</description><description>null</description></item>
  /// <item><description>SerialCommunicationPortId</description><description>null</description></item>
  /// <item><description>TargetBoardName</description><description>"HostPC"</description></item>
  /// <item><description>CompilerName</description><description>the default compiler</description></item>
  /// </list>
  /// </remarks>
  internal class VpuConfiguration : IVpuConfiguration
  {
    private string compilerName;

    /// <summary>
    /// Gets or sets a value that indicates whether debug messages are supported.
    /// </summary>
    /// <value>True if debug messages are enabled (default is false), otherwise false.</value>
    public bool EnableDebugMessages { get; set; }

    /// <summary>
    /// Gets or sets a value that indicates whether the message service is supported. 
    /// </summary>
    /// <value>True if the messaging service option is activated (default is true), otherwise false.</value>
    public bool EnableMessageService { get; set; }

    /// <summary>
    /// Gets or sets the size of the message ring buffer.
    /// </summary>
    /// <value>The size of the message ring buffer, can only be from 0 to 255.</value>
    public byte MessageBufferSize { get; set; }

    /// <summary>
    /// Gets or sets the port identifier used for serial communication.
    /// </summary>
    /// <value>Returns null or the id of the port.</value>
    public byte? SerialCommunicationPortId { get; set; }

    /// <summary>
    /// Gets or sets the baud rate used for serial communication.
    /// </summary>
    /// <value>Returns null or the baud rate used for serial communication.</value>
    public PilCommunicationBaudRate? SerialCommunicationBaudRate { get; set; }

    /// <summary>
    /// Gets the <see cref="TargetSimulationModuleIdentifier"/> used for building the target.
    /// </summary>
    public string TargetSimulationModuleIdentifier
    {
      get
      {
        // An empty result means there is not enough information to name a module; the lookups
        // below are not tried.
        if (string.IsNullOrWhiteSpace(this.TargetBoardName) ||
            string.IsNullOrWhiteSpace(this.CompilerName))
        {
          return string.Empty;
        }

        // Path.Combine joins with a backslash, for example "HostPC" and "Gcc" give "HostPC\Gcc".
        var tsmName =
          IO.Path.Combine(this.TargetBoardName, this.CompilerName);

        if (null != this.CompilerVersion)
        {
          // For version 4.8 the exact name tried is "HostPC\Gcc_4.8"; when that is not found, the
          // unversioned name is used.
          var tsmNameFull =
            string.Format("{0}_{1}", tsmName, this.CompilerVersion.ToString());

          // If the TSM with exactly that name exists, use the name
          ITsmConfiguration tsmConfiguration;
          if (Extensions.TsmConfigurationReader.TryGetConfiguration(
            tsmNameFull, out tsmConfiguration, true))
          {
            return tsmConfiguration.Name;
          }
        }

        // Check if the TSM actually exists
        if (null == Extensions.TsmConfigurationReader.GetConfiguration(tsmName, true))
        {
          // Throw an exception as TSM name is invalid
          throw new InvalidOperationException(string.Format(
            Resources.VpuConfiguration_TargetSimulationModuleIdentifier_UnsupportedTsm,
            tsmName));
        }

        return tsmName;
      }
    }

    /// <summary>
    /// Gets or sets the name of the target board.
    /// </summary>
    /// <value>The name of the target board.</value>
    public string TargetBoardName { get; set; }

    /// <summary>
    /// Gets or sets the name of the compiler used for building the target.
    /// </summary>
    /// <value>The name of the compiler used for building the target.</value>
    [SuppressMessage("Microsoft.Performance", "CA1804", Justification = "Internal property storage")]
    public string CompilerName
    {
      get { return this.compilerName; }
      set { this.compilerName = value; }
    }

    /// <summary>
    /// Gets or sets the version of the used compiler.
    /// </summary>
    /// <remarks>If left null, the latest compiler revision will be used.</remarks>
    public Version CompilerVersion { get; set; }
    
    /// <summary>
    /// Gets the XCP configuration used for instrumentation and stimulation evaluation.
    /// </summary>
    public IXcpBuildConfiguration InternalXcpServiceInstance { get; private set; }

    /// <summary>
    /// Gets the XCP configuration used for code coverage and code analysis support.
    /// </summary>
    public IXcpBuildConfiguration ExternalXcpServiceInstance { get; private set; }

    /// <summary>
    /// Gets or sets a value that indicates whether XCP stimulation is enabled.
    /// </summary>
    public bool XcpStimulationEnabled { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="VpuConfiguration"/> class.
    /// </summary>
    public VpuConfiguration()
    {
      this.EnableDebugMessages = false;
      this.EnableMessageService = true;
      this.MessageBufferSize = 255;
      this.SerialCommunicationBaudRate = default(PilCommunicationBaudRate?);
      this.SerialCommunicationPortId = default(byte?);
      this.TargetBoardName = "HostPC";
      // The default compiler comes from the configuration reader at construction time, not when
      // the property is read.
      this.CompilerName = Extensions.TsmConfigurationReader.DefaultCompiler;
      this.InternalXcpServiceInstance = new XcpServiceInstance();
      this.ExternalXcpServiceInstance = new XcpServiceInstance();
      this.XcpStimulationEnabled = false;
    }
  }
}
