using System;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
    using torneTec.Veos.Common.Libraries.BuilderTypes.Build;

    /// <summary>
    /// The configuration for the XCP service on a vehicle's ECU.
    /// </summary>
    internal class XcpServiceInstance : IXcpBuildConfiguration
    {
        #region fields

        /// <summary>
        /// The TCP buffer size in KB.
        /// </summary>
        private const ushort DefaultTcpBufferSize = 5000;

        /// <summary>
        /// The default minimum TCP port that is availabe as ASAM XCP port for the torneTec SYSTEM.
        /// </summary>
        private const ushort MinimumTcpPort = 35000;

        /// <summary>
        /// The default maximum TCP port that is availabe as ASAM XCP port for the torneTec SYSTEM.
        /// </summary>
        private const ushort MaximumTcpPort = 36000;

        /// <summary>
        /// The randomizer for ports per build configuration in order to avoid clashings with 
        /// multiple vehicle bodies.
        /// </summary>
        private static readonly Random PortRandomizer = new Random(DateTime.Now.Millisecond);
        #endregion
        #region constructor

        /// <summary>
        /// Creates a new instance of the <see cref="XcpServiceInstance" /> class.
        /// </summary>
        public XcpServiceInstance()
        {
            // Each instance starts enabled, with a port chosen at random from the range [35000,
            // 36000). Next excludes the upper bound, so 36000 itself is never picked.
            this.Enabled = true;
            this.BufferSize = DefaultTcpBufferSize;
            // The static Random is shared and not locked. Instances created at the same time on
            // different threads use it concurrently.
            this.TcpPort = Convert.ToUInt16(XcpServiceInstance.PortRandomizer.Next(MinimumTcpPort, MaximumTcpPort));
        }
        #endregion
        #region properties

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IXcpBuildConfiguration"/>
        /// is enabled and thus must be considered
        /// during the build and/or runtime process.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets the TCP port.
        /// </summary>
        /// <value>
        /// The TCP port.
        /// </value>
        public ushort TcpPort { get; set; }

        /// <summary>
        /// Gets or sets the size of the TCP buffer space.
        /// </summary>
        /// <value>
        /// The size of the TCP buffer space.
        /// </value>
        public ushort BufferSize { get; set; }
        #endregion
    }
}
