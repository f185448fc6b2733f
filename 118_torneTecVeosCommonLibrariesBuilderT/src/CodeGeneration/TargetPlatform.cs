using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration
{
    /// <summary>
    /// The kind of platform code is generated for.
    /// </summary>
    public enum PlatformType
    {
        Generic = 0,
        DorvoDortotyping,
    }

    /// <summary>
    /// The platform generated code and builds aim at; a generic one has no target simulation module.
    /// </summary>
    public interface ITargetPlatform
    {
        PlatformType PlatformSpecification { get; }

        ITsmConfiguration DesiredTargetPlatform { get; }
    }
}
