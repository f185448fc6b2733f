using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Editor control for PerInstancememorySize.
  /// </summary>
  public class PerInstanceMemorySizeBase :
         torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.PropertiesBaseControl<PerInstanceMemorySize>
  {
  }
}
