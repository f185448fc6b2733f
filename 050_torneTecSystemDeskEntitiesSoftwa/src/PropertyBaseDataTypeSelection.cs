using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// application dialog which is used to select 
  /// a data type
  /// </summary>
  class PropertyBaseDataTypeSelection : PropertiesBaseControl<DataTypePart>
  {
    #region Consructor

    /// <summary>
    /// Constructor
    /// </summary>
    public PropertyBaseDataTypeSelection()
    {
    }
    #endregion
  }
}
