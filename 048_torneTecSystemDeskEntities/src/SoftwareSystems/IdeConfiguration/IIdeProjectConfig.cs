/*
 * Exposes one settable IdeProjectConfig object through an interface marked for generated wrappers.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration
{
    [GenerateInterfaceWrappers()]
    public interface IIdeProjectConfig
    {
        [System.CLSCompliant(false)]
        IdeProjectConfig IdeProjectConfigData { get; set; }
    }
}
