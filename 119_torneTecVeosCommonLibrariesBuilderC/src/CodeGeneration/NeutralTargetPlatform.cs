using torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Libraries.BuilderCore.CodeGeneration
{
    /// <summary>
    /// A platform bound to no target simulation module: code for it is generic.
    /// </summary>
    public sealed class NeutralTargetPlatform : ITargetPlatform
    {
        public PlatformType PlatformSpecification
        {
            get { return PlatformType.Generic; }
        }

        public ITsmConfiguration DesiredTargetPlatform
        {
            get { return null; }
        }
    }
}
