namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
  using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
  using System.Windows.Forms;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;

  /// <summary>
  /// Defines the <see cref="PropertyBaseControlConversionWithTable"/> class.
  /// </summary>
  public class PropertyBaseControlConversionWithTable : BaseUserControl<ConversionWithTable>
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="PropertyBaseControlConversionWithTable"/> class.
    /// </summary>
    public PropertyBaseControlConversionWithTable()
    {
    }
  }
}
