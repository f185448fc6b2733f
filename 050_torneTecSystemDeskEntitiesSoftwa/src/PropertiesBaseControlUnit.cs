using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Common PropertiesBaseControl for Unit 
  /// </summary>
  internal class PropertiesBaseControlUnit : PropertiesBaseControl<Unit>
  {
    /// <summary>
    /// .ctor
    /// </summary>
    public PropertiesBaseControlUnit()
    {
    }
  }
}
