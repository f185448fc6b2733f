using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  
  /// <summary>
  /// Common PropertiesBaseControl for Description/ToolDescription 
  /// </summary>
  public class ToolDescriptionBase : PropertiesBaseControl<SoftwareSystemToolDescription>
  {
    /// <summary>
    /// .ctor
    /// </summary>
    public ToolDescriptionBase()
    {
    }
  }
}
