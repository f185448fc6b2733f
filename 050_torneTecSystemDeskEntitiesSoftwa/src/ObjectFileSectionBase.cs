using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// defines a base control for ObjectFileSection
    /// </summary>
    public class ObjectFileSectionBase : PropertiesBaseControl<ObjectFileSection>
    {
    }
}
