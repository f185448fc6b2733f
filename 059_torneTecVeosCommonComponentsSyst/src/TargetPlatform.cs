using System;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
    /// <summary>
    /// A simple implementation of the <see cref="ITargetPlatform" /> interface
    /// </summary>
    internal class TargetPlatform : ITargetPlatform
    {
        private readonly IVpuBuilder owner;

        /// <summary>
        /// Gets the <see cref="PlatformType" /> of the target
        /// </summary>
        public PlatformType PlatformSpecification
        {
            // The platform type is recomputed on each read. It is DorvoDortotyping only when a
            // target simulation module configuration can be resolved; otherwise it is Generic.
            get { return this.DesiredTargetPlatform != null ? PlatformType.DorvoDortotyping : PlatformType.Generic; }
        }

        /// <summary>
        /// Gets the <see cref="ITsmConfiguration" /> of the target.
        /// </summary>
        /// <remarks>
        /// If the platform is specified as <see cref="PlatformType.Generic" /> this is <c>null</c>.
        /// </remarks>
        public ITsmConfiguration DesiredTargetPlatform
        {
            // There is no caching, so changes to the owner's build settings show up on the next
            // read.
            get { return this.GetTargetSimulationModuleFromVpuSettings(); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetPlatform" /> class.
        /// </summary>
        /// <param name="owner"> The owner of this platform. </param>
        public TargetPlatform(IVpuBuilder owner)
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }

            this.owner = owner;
        }

        /// <summary>
        /// A null BuildSettings gives null, which callers treat as the Generic platform.
        /// </summary>
        private ITsmConfiguration GetTargetSimulationModuleFromVpuSettings()
        {
            var vpuConf = owner.BuildSettings;
            return vpuConf == null ? null : vpuConf.GetTsmConfiguration();
        }
    }
}
