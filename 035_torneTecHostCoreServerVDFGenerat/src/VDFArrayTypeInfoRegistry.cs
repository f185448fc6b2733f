/*
 * Builds, for each distinct array type, the A2L type-definition name and the declaration text that
 * a typedef block needs. The constructor runs CreateTypeInfos once. For each element type it asks
 * the formatter for a name key and a declaration string, then stores the result in a dictionary
 * keyed with VDFArrayTypeComparer, so semantically equal array types collapse to one entry.
 * Callers then look types up or enumerate all entries, and VDFArrayTypeDefInfo renders each entry
 * as token, name and declaration.
 */
using System.Collections;
using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  internal sealed class VDFArrayTypeInfos : IEnumerable<KeyValuePair<IVDFArrayType, VDFArrayTypeDefInfo>>
  {
    #region Internal Constructors

    /// <summary>
    /// prefix is not checked, and a null prefix concatenates as empty text. enumTypeInfos may be
    /// null.
    /// </summary>
    internal VDFArrayTypeInfos(string prefix, IEnumerable<IVDFArrayType> arrTypes, VDFEnumTypeInfos enumTypeInfos,
      IVDFFormatter formatter)
    {
      if (null == arrTypes)
      {
        throw (new System.ArgumentNullException("arrTypes"));
      }

      if (null == formatter)
      {
        throw (new System.ArgumentNullException("formatter"));
      }

      CreateTypeInfos(prefix, arrTypes, enumTypeInfos, formatter);
    }

    #endregion Internal Constructors

    #region Internal Methods

    internal bool TryGetArrayTypeInfo(IVDFArrayType arrType, out VDFArrayTypeDefInfo arTypeDefInfo)
    {
      return (map.TryGetValue(arrType, out arTypeDefInfo));
    }

    #endregion Internal Methods

    #region Internal Properties

    internal int Count { get { return (map.Count); } }

    #endregion Internal Properties

    #region IEnumerable<KeyValuePair<IVDFArrayType, VDFArrayTypeDefInfo>> Members

    public IEnumerator<KeyValuePair<IVDFArrayType, VDFArrayTypeDefInfo>> GetEnumerator()
    {
      return (map.GetEnumerator());
    }
    #endregion
    #region IEnumerable Members

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return (GetEnumerator());
    }
    #endregion
    #region Private Methods

    private void CreateTypeInfos(string prefix, IEnumerable<IVDFArrayType> arrTypes, VDFEnumTypeInfos enumTypeInfos,
      IVDFFormatter formatter)
    {
      // Each array type gets mapped to its type info, i.e. to the symbol (name) and the token to use when creating the type definitions.
      foreach (IVDFArrayType arrType in arrTypes)
      {
        var pair = formatter.GetTypeInfo(arrType.DataType);
        var fixedDataType = pair.Key;
        var dataTypeStr = pair.Value;
        // A one-row type is written as a vector named by its column count alone. Two 1x33 types
        // that differ only in major order share one entry, because the comparer ignores order when
        // Rows or Columns is 1.
        var isArray = (arrType.Rows == 1);
        // "ArrayDT1_33" or "ArrayDT1_33_Row" or "ArrayDT10_7_8_Col"
        string typeDefName;

        string typeDecl = string.Empty;
        // Enum arrays get an enum-based declaration and an enum-name suffix in place of the
        // element type string. If enumTypeInfos is null, both stay unset, leaving an empty
        // declaration and no suffix.
        bool specialOffset = arrType.EnumType != null;
        if (isArray)
        {
          // Example: prefix 'P', formatter key 1 and 33 columns give 'PArrayDT1_33'.
          typeDefName = prefix + ($"ArrayDT{fixedDataType}_{arrType.Columns}");
          if (specialOffset)
          {
            if (enumTypeInfos != null)
            {
              bool enumSizeInfoExists = enumTypeInfos.TryGetEnumTypeInfo(arrType.EnumType, out var enumTypeDefInfo);
              if (enumSizeInfoExists)
              {
                typeDecl = $"enum {enumTypeDefInfo.Name}[{arrType.Columns}]";
              }
              typeDefName = typeDefName + $"_{enumTypeDefInfo.Name}";
            }
          }
          else
          {
            typeDecl = $"{dataTypeStr}[{arrType.Columns}]";
          }
        }
        else
        {
          // Example: 3 rows, 4 columns and row-major order give the name prefix +
          // 'ArrayDT{key}_3_4_Row' and the declaration 'row {element}[3][4]'. Any order other than
          // ColumnMajorOrder is named Row.
          var order = (arrType.MajorOrder == ArrayMajorOrder.ColumnMajorOrder) ? "Col" : "Row";
          typeDefName = prefix + ($"ArrayDT{fixedDataType}_{arrType.Rows}_{arrType.Columns}_{order}");
          if (specialOffset)
          {
            if (enumTypeInfos != null)
            {
              bool enumSizeInfoExists = enumTypeInfos.TryGetEnumTypeInfo(arrType.EnumType, out var enumTypeDefInfo);
              if (enumSizeInfoExists)
              {
                typeDecl = $"{order.ToLower()} enum {enumTypeDefInfo.Name}[{arrType.Rows}][{arrType.Columns}]";
              }
              typeDefName = typeDefName + $"_{enumTypeDefInfo.Name}";
            }
          }
          else
          {
            typeDecl = $"{order.ToLower()} {dataTypeStr}[{arrType.Rows}][{arrType.Columns}]";
          }
        }
        // Indexer assignment means a later, semantically equal type overwrites the earlier entry
        // instead of throwing.
        map[arrType] = new VDFArrayTypeDefInfo(typeDefName, typeDecl, formatter.TypeDefToken);
      }
    }
    #endregion
    #region Private Fields

    private readonly Dictionary<IVDFArrayType, VDFArrayTypeDefInfo> map =
      new Dictionary<IVDFArrayType, VDFArrayTypeDefInfo>(new VDFArrayTypeComparer());
    #endregion
  }

  /// <summary>
  /// Class instances store all needed information to write an A2L typedef region, i.e. type name (token) and the actual type declaration.
  /// </summary>
  internal sealed class VDFArrayTypeDefInfo
  {
    #region Internal Constructors

    internal VDFArrayTypeDefInfo(string tdVarName, string typeDecl, string typeDefToken)
    {
      Name = tdVarName;
      this.typeDecl = typeDecl;
      this.typeDefToken = typeDefToken;
    }
    #endregion
    #region Internal Properties

    internal string Name { get; }
    #endregion
    #region Public Methods

    /// <summary>
    /// Joins token, name and declaration with single spaces, e.g. token T, name PArrayDT1_33 and
    /// declaration 'x[33]' give 'T PArrayDT1_33 x[33]'.
    /// </summary>
    public override string ToString()
    {
      return ($"{typeDefToken} {Name} {typeDecl}");
    }
    #endregion
    #region Private Fields

    private readonly string typeDecl;
    private readonly string typeDefToken;
    #endregion
  }
}
