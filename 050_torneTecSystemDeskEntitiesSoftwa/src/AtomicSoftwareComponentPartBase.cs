/*
 * Closes PropertiesBaseControl over AtomicSoftwareComponentPart, giving a parameterless,
 * non-generic base whose editableEntity the part dialog's overrides use.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class AtomicSoftwareComponentPartBase : PropertiesBaseControl<AtomicSoftwareComponentPart>
    {
        #region std ctors
        public AtomicSoftwareComponentPartBase() {}
        #endregion
    }
}
