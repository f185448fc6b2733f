/*
 * Turns the generic properties control for InterfacePart into a plain class, which
 * InterfacePartDialog then derives from.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class InterfacePartBase : PropertiesBaseControl<InterfacePart>
    {
        public InterfacePartBase()
            : base()
        {
        }
    }
}
