using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
  /// <summary>
  /// Represents the Icon of the TableEditor instrument.
  /// </summary>
  public sealed class TableEditorIcon : InstrumentIcon
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TableEditorIcon"/> class.
    /// </summary>
    public TableEditorIcon()
      : base(Resources.TableEditorIcon16)
    {
    }
  }
}
