using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Class PropertiesBaseControlInterRunnableVariable.
    /// </summary>
    internal class PropertiesBaseControlInterRunnableVariable : PropertiesBaseControl<InterRunnableVariable>
    {
    }
}
