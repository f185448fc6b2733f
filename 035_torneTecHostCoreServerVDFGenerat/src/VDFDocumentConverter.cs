/*
 * Turns a VDF document into a trace template document in four passes: enum types, then array
 * types, then structs, then the category tree. Each pass stores its typedefs in the converter's
 * dictionaries, and later passes look them up there. That makes the order required: array element
 * types can be enum typedefs, struct fields and variables can be arrays, and variables can be
 * structs. The VDFTrcDocumentFormatter instance supplies the built-in type names and the range
 * syntax.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.VariableFramework.TrcParser.Document;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Converts a document into a trace template: its enumeration, array and struct types become
  /// typedefs (named with the document's typedef prefix), its categories and groups become groups.
  /// </summary>
  internal sealed class VDFDocumentConverter
  {
    private readonly VDFTrcDocumentFormatter formatter = new VDFTrcDocumentFormatter();
    /// <summary>
    /// Typedefs already made, keyed with the given comparers. ToTrcDocument fills them and the
    /// lookups below read them; those lookups throw KeyNotFoundException for a type that was not
    /// converted in an earlier pass.
    /// </summary>
    private readonly Dictionary<IVDFEnumType, TrcEnumTypedef> enumTypedefs = new Dictionary<IVDFEnumType, TrcEnumTypedef>(new VDFEnumTypeComparer());
    private readonly Dictionary<IVDFArrayType, TrcArrayTypedef> arrayTypedefs = new Dictionary<IVDFArrayType, TrcArrayTypedef>(new VDFArrayTypeComparer());
    /// <summary>
    /// Keyed by struct name only, so a variable finds its struct typedef through the name of its
    /// StructType.
    /// </summary>
    private readonly Dictionary<string, TrcStructTypedef> structTypedefs = new Dictionary<string, TrcStructTypedef>();

    internal TrcDocument ToTrcDocument(VDFDocument vdfDoc)
    {
      var trcDoc = new TrcDocument();
      string prefix = vdfDoc.TypeDefintionPrefix ?? string.Empty;

      var enumTypeInfos = new VDFEnumTypeInfos(prefix, vdfDoc.EnumTypeDefs);
      foreach (IVDFEnumType enumType in vdfDoc.EnumTypeDefs)
      {
        enumTypeInfos.TryGetEnumTypeInfo(enumType, out VDFEnumTypeDefInfo info);
        var typedef = new TrcEnumTypedef(info.Name, GetBuiltInType(enumType.DataType));
        foreach (var value in enumType.Values)
        {
          typedef.AddValue(value.Key, value.Value);
        }

        enumTypedefs[enumType] = typedef;
        trcDoc.AddTypedef(typedef);
      }

      foreach (var pair in new VDFArrayTypeInfos(prefix, vdfDoc.ArrayTypeDefs, enumTypeInfos, formatter))
      {
        IVDFArrayType arrayType = pair.Key;
        // A single row is one dimension; a column-major matrix lies in memory as [columns][rows].
        int[] dimensions = arrayType.Rows == 1 ? new[] { arrayType.Columns }
          : arrayType.MajorOrder == ArrayMajorOrder.ColumnMajorOrder ? new[] { arrayType.Columns, arrayType.Rows }
          : new[] { arrayType.Rows, arrayType.Columns };
        // For example, Rows 3 and Columns 2 give [2, 3] in column-major order and [3, 2]
        // otherwise, while Rows 1 and Columns 4 give [4] in either order.
        var typedef = new TrcArrayTypedef(pair.Value.Name, GetElementType(arrayType), dimensions);
        arrayTypedefs[arrayType] = typedef;
        trcDoc.AddTypedef(typedef);
      }

      foreach (VDFStruct vdfStruct in vdfDoc.Structs)
      {
        var typedef = new TrcStructTypedef(vdfStruct.Name);
        // Layout pairs each field with the value passed as the field's last argument and reports
        // the struct's total size, which is stored as SizeInBytes.
        var layout = vdfStruct.Layout(out ulong size);
        foreach (var field in layout)
        {
          typedef.AddField(new TrcStructField(field.Key.Name, GetType(field.Key), false, field.Value));
        }

        typedef.SizeInBytes = size;
        structTypedefs[vdfStruct.Name] = typedef;
        trcDoc.AddTypedef(typedef);
      }

      foreach (IVDFCategory category in vdfDoc.Categories)
      {
        // Each category becomes a top-level group, filled recursively with its variables and
        // subgroups.
        AddGroupItems(category, trcDoc.AddGroup(category.Name));
      }

      return trcDoc;
    }

    private void AddGroupItems(IVDFGroup group, TrcGroup trcGroup)
    {
      foreach (IVDFVariable variable in group.Variables)
      {
        // Struct variables take the struct typedef found by name; all others go through GetType as
        // scalars or arrays.
        TrcType type = variable.StructType != null ? structTypedefs[variable.StructType.Name] : GetType(variable);
        TrcVariable trcVariable = trcGroup.AddVariable(variable.Name, type);
        trcVariable.InternalName = variable.InternalName;
        trcVariable.Address = variable.Address;
        if (!string.IsNullOrEmpty(variable.Description))
        {
          trcVariable.AddKey("desc", "\"" + variable.Description + "\"");
        }

        if (!string.IsNullOrEmpty(variable.Unit))
        {
          trcVariable.AddKey("unit", "\"" + variable.Unit + "\"");
        }

        if (variable.Min != null || variable.Max != null)
        {
          // With Min null and Max "10" the key reads [-inf;10], and with Min "0" and Max null it
          // reads [0;inf]. The "-" is joined to InfiniteValue before ?? applies.
          trcVariable.AddKey("range", string.Format(formatter.RangeFormat,
            variable.Min ?? "-" + formatter.InfiniteValue, variable.Max ?? formatter.InfiniteValue));
        }

        if (variable.ServiceInfo != null)
        {
          trcVariable.AddKey("service", variable.ServiceInfo.Index.ToString());
        }
      }

      // Child groups are added after the variables, depth first, so the trc nesting follows the
      // VDF group tree.
      foreach (IVDFGroup child in group.Groups)
      {
        AddGroupItems(child, trcGroup.AddGroup(child.Name));
      }
    }

    /// <summary>
    /// The array typedef of a value with more than one element, else its element type.
    /// </summary>
    private TrcType GetType(IVDFArrayType value)
    {
      // A 1 by 1 value is a scalar of its element type, which is the enum typedef or the built-in
      // type; a 1 by 4 value gives its array typedef.
      return value.Rows * value.Columns > 1 ? arrayTypedefs[value] : GetElementType(value);
    }

    private TrcType GetElementType(IVDFArrayType value)
    {
      return value.EnumType != null ? enumTypedefs[value.EnumType] : GetBuiltInType(value.DataType);
    }

    private TrcBuiltInType GetBuiltInType(System.Type dataType)
    {
      // Built-in types come from the text Value of the formatter's type info for the CLR type,
      // parsed by TrcBuiltInType.Parse.
      return TrcBuiltInType.Parse(formatter.GetTypeInfo(dataType).Value);
    }
  }
}
