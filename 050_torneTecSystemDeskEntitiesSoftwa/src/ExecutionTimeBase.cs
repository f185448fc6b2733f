using System.Windows.Forms;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Base class for the usercontrol to show and edit the execution time values
  /// </summary>
  public class ExecutionTimeBase : PropertiesBaseControl<ExecutionTime>
  {
    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public ExecutionTimeBase()
      : base()
    {
    }

    #endregion
  }
}
