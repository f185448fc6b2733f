using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// class is used to wrap a data type structure
  /// </summary>
  internal class WrapDataTypeStruct
  {
    #region Fields
    
    /// <summary>
    /// The "D" format shows an integer width as plain decimal digits with no group separators, for
    /// example 8 as "8".
    /// </summary>
    private const string formatProvider = "D";

    private DataTypeStructElement dataTypeStructElement = null;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public WrapDataTypeStruct(DataTypeStructElement dataTypeStruct)
    {
      // The wrapper keeps a reference to the element, not a copy, so edits through WrapName and
      // WrapDescription write straight into it.
      this.dataTypeStructElement = dataTypeStruct;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Property getter and setter for WrapName
    /// </summary>
    public string WrapName
    {
      get
      {
        return this.dataTypeStructElement.NameGui;
      }
      set
      {
        this.dataTypeStructElement.NameGui = value;
      }
    }

    /// <summary>
    /// Property getter and setter for WrapDataType
    /// </summary>
    public string WrapDataType
    {
      get
      {
        // With no data type assigned, the cell shows empty text instead of throwing.
        if (this.dataTypeStructElement.DataType != null)
        {
          return this.dataTypeStructElement.DataType.NameGui;
        }
        return string.Empty;
      }
      set
      {
      }
    }

    /// <summary>
    /// Property getter for WrapWidth
    /// </summary>
    public string WrapWidth
    {
      get
      {
        // Both the data type and its width must be present; otherwise the width cell stays empty.
        if ((this.dataTypeStructElement.DataType != null) && (this.dataTypeStructElement.DataType.ArrayWidthGui != null))
        {
          return this.dataTypeStructElement.DataType.ArrayWidthGui.Value.ToString(formatProvider, Application.CurrentCulture);
        }
        return string.Empty;
      }
    }

    /// <summary>
    /// Property getter and setter for WrapDescription
    /// </summary>
    public string WrapDescription
    {
      get
      {
        return this.dataTypeStructElement.DescriptionGui;
      }
      set
      {
        this.dataTypeStructElement.DescriptionGui = value;
      }
    }

    /// <summary>
    /// Property getter and setter for WrapStructElement
    /// </summary>
    public DataTypeStructElement WrapStructElement
    {
      get
      {
        return this.dataTypeStructElement;
      }
      set
      {
        this.dataTypeStructElement = value;
      }
    }

    #endregion
  }
}
