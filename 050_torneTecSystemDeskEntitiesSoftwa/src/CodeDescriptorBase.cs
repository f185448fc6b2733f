/*
 * A generic PropertiesBaseControl specialised for CodeDescriptor, adding only a parameterless
 * constructor with an empty body.
 */
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class CodeDescriptorBase : PropertiesBaseControl<CodeDescriptor>     
    {
       public CodeDescriptorBase()
        {
  
        }
    }

}
