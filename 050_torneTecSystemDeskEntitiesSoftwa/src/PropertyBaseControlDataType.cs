/*
 * Fixes the generic property control to DataType, giving the data type property and selection
 * dialogs one shared base.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    internal class PropertyBaseControlDataType : PropertiesBaseControl<DataType>
    {
        public PropertyBaseControlDataType()
        {
        }
    }
}
