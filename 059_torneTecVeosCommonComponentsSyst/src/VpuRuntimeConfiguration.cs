using System;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
    /// <summary>
    /// Represents the runtime configuration of a <see cref="IVpuBuilder"/>.
    /// </summary>
    internal class VpuRuntimeConfiguration : IRuntimeConfiguration
    {
        #region fields

        /// <summary>
        /// The owner this configuration is associated to.
        /// </summary>
        private readonly IVpuBuilder owner;
        #endregion
        #region constructor

        /// <summary>
        /// Creates a new instance of the <see cref="VpuRuntimeConfiguration"/> class.
        /// </summary>
        /// <param name="owner">The owning <see cref="IVpuBuilder"/>.</param>
        public VpuRuntimeConfiguration(IVpuBuilder owner)
        {
            // BuildSettings is checked here because SerialCommunicationPortId reads and writes it
            // through the owner with no further null check.
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }
            if (owner.BuildSettings == null)
            {
                throw new ArgumentException("Owning VPU builder must have build settings defined.", "owner");
            }

            this.owner = owner;
        }
        #endregion
        #region IRuntimeConfiguration implementation

        /// <summary>
        /// The serial communication port used by the runtime target.
        /// </summary>
        public byte? SerialCommunicationPortId
        {
            get
            {
                // The value is not stored locally, so it always reflects the owner's current build
                // settings.
                return owner.BuildSettings.SerialCommunicationPortId;
            }
            set
            {
                owner.BuildSettings.SerialCommunicationPortId = value;
            }
        }

        /// <summary>
        /// The drift of the cyclic timer.
        /// </summary>
        public double? TimerDrift { get; set; }

        /// <summary>
        /// The cyclic timer offset.
        /// </summary>
        public double? TimerOffSet { get; set; }
        #endregion
    }
}
