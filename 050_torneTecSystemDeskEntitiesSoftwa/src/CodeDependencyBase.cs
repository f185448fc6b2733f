/*
 * Closes PropertiesBaseControl over CodeDependency as the base of CodeDependencyDialog; the
 * constructor adds nothing to the base's setup.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class CodeDependencyBase :
        PropertiesBaseControl<CodeDependency>
    {
        public CodeDependencyBase()
        { }
    }
}
