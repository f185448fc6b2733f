using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Property page for ImplementationEntity that takes all of its behaviour from the generic
    /// PropertiesBaseControl base class.
    /// </summary>
    public class PropertyBaseImplementation : PropertiesBaseControl<ImplementationEntity>
    {
        public PropertyBaseImplementation()
            : base()
        {
        }
    }
}
