using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ValidationRules
{
  #region Class NestedDataTypeInfos

  /// <summary>
  /// Provides backtracking information for depth first search for nested record types.
  /// </summary>
  internal class NestedDataTypeInfos
  {
    #region Fields

    /// <summary>
    /// Element names and data type names are pushed and popped together, so both lists stay the
    /// same length and index i in one matches index i in the other.
    /// </summary>
    private readonly List<string> elementNames;
    private readonly List<string> dataTypeNames;

    #endregion

    #region Constructors

    /// <summary>
    /// Starts with both lists empty, so that GetNestedDataTypeNames returns an empty string until
    /// the first Push.
    /// </summary>
    internal NestedDataTypeInfos()
    {
      this.elementNames = new List<string>();
      this.dataTypeNames = new List<string>();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Falls back to "unknown" both when the name cannot be read and when the name read is null, so
    /// the result is never null.
    /// </summary>
    internal static string GetDataTypeName(DataTypeValue dataType)
    {
      string typeName;

      if (!dataType.TryGetName(out typeName))
      {
        typeName = "unknown";
      }

      if (typeName == null)
      {
        typeName = "unknown";
      }
      return typeName;
    }

    /// <summary>
    /// Each Push must be matched by a Pop when the search backtracks out of the element, or later
    /// paths keep stale entries.
    /// </summary>
    internal void Push(string elementName, DataTypeValue dataType)
    {
      this.dataTypeNames.Add(GetDataTypeName(dataType));
      this.elementNames.Add(elementName);
    }

    /// <summary>
    /// Pop on empty lists does nothing, so an extra Pop does not throw.
    /// </summary>
    internal void Pop()
    {
      if (this.elementNames.Count > 0)
      {
        this.elementNames.RemoveAt(this.elementNames.Count - 1);
      }

      if (this.dataTypeNames.Count > 0)
      {
        this.dataTypeNames.RemoveAt(this.dataTypeNames.Count - 1);
      }
    }

    /// <summary>
    /// Builds e.g. " (rec.inner; DataType: TRec.TInner) " from element names rec, inner and type
    /// names TRec, TInner; empty entries are skipped.
    /// </summary>
    internal string GetNestedDataTypeNames()
    {
      string dataTypeNames = string.Empty;
      string elementNames = string.Empty;

      foreach (string dataTypeName in this.dataTypeNames)
      {
        // Add all data type names in the list except empty ones.
        if (dataTypeName != string.Empty)
        {
          if (dataTypeNames != string.Empty)
          {
            dataTypeNames += ".";
          }
          dataTypeNames += dataTypeName;
        }
      }

      foreach (string elementName in this.elementNames)
      {
        // Add all element names in the list except empty ones.
        if (elementName != string.Empty)
        {
          if (elementNames != string.Empty)
          {
            elementNames += ".";
          }
          elementNames += elementName;
        }
      }

      // Add both lists to one string, prefix the dataType names
      string nestedDataTypeNames = elementNames;
      // With no data type names the result holds only element names, with no "DataType:" part.
      if (dataTypeNames != string.Empty)
      {
        if (nestedDataTypeNames != string.Empty)
        {
          nestedDataTypeNames += "; ";
        }
        nestedDataTypeNames += "DataType: " + dataTypeNames;
      }

      // Surround the complete nested string with brackets to make this part visible in the message.only if its not empty.
      if (nestedDataTypeNames != string.Empty)
      {
        // The surrounding spaces and brackets let the result be inserted straight into a message;
        // an empty path yields an empty string.
        nestedDataTypeNames = " (" + nestedDataTypeNames + ") ";
      }

      return nestedDataTypeNames;
    }

    #endregion
  }

  #endregion

  #region DataTypeInitValueInfo

  /// <summary>
  /// Helper structure to pass data type and init value info.
  /// </summary>
  internal struct DataTypeInitValueInfo
  {
    /// <summary>
    /// The remaining fields are meaningful only when IsValid is true.
    /// </summary>
    public bool IsValid;
    public DataTypeValue DataType;
    public torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValueBase InitValue;
    public ScalingValue Scaling;
    /// <summary>
    /// Null when the data type is not an array.
    /// </summary>
    public int? ArrayWidth;
    public Limit? LocalMinValue;
    public Limit? LocalMaxValue;
  }

  #endregion
}
