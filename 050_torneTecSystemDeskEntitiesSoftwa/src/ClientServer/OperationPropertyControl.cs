using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ClientServer
{
    /// <summary>
    /// OperationProperty Dialog control.
    /// </summary>
    internal class OperationPropertyControl : PropertiesBaseControl<OperationPart>
    {
        /// <summary>
        /// OperationPart Dialog constructor.
        /// </summary>
        public OperationPropertyControl()
        {
        }
    }
}
