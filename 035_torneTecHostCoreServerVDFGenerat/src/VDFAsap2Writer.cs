/*
 * Turns a document into A2L text. Write prepares per-document state (the document, the platform
 * and the enum name table), then lets the document's ASAP2 template call back into the internal
 * Write* methods. WriteGroupContent instead writes a single group between a header and a footer.
 * The shared isParameter flag is set for a category before its variables are written, and it
 * decides whether each element becomes a CHARACTERISTIC or a MEASUREMENT and which REF list a
 * GROUP gets. Elements expands struct instances, so measurements, characteristics, group
 * references and record layouts all see the same per-field objects.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Writes a document as an ASAP2 file (*.a2l) from the template <c>A2lTemplate4Xcp.a2l</c>:
  /// Measurements become MEASUREMENTs, Parameters CHARACTERISTICs, groups GROUPs, services XCP
  /// events and enumerations COMPU_METHODs; a struct instance is written field by field.
  /// </summary>
  internal sealed class VDFAsap2Writer : VDFWriterBase
  {
    /// <summary>
    /// Set by Prepare and read by every Write* method. The internal callbacks depend on a Prepare
    /// call for the same document having run first.
    /// </summary>
    private VDFDocument document;
    private PlatformConfig platform;
    private VDFEnumTypeInfos enumTypeInfos;
    /// <summary>
    /// Set per category by WriteCategory, WriteGroups and WriteGroupContent, and read by
    /// WriteVariable and WriteGroupBlock. It must therefore be set for the category being written
    /// before those methods run.
    /// </summary>
    private bool isParameter;

    internal VDFAsap2Writer(string path) : base(path, new VDFAsap2DocumentFormatter())
    {
    }

    private VDFAsap2DocumentFormatter Asap2Formatter => (VDFAsap2DocumentFormatter)Formatter;

    public override void Write(IVDFDocument doc)
    {
      // Prepare runs before the template writes, because the template's callbacks use document,
      // platform and enumTypeInfos. Close sits in finally so the file is closed even when writing
      // throws.
      Prepare(doc);
      Open(Path);
      try
      {
        document.Asap2Doc.Write(this);
      }
      finally
      {
        Close();
      }
    }

    /// <summary>
    /// Writes the measurements or characteristics of one group, with its subgroups, as an A2L fragment.
    /// </summary>
    public override void WriteGroupContent(IVDFDocument doc, IList<string> vdfGroupPath)
    {
      Prepare(doc);
      VDFGroup group = VDFDocumentHelper.GetGroupByPath(vdfGroupPath, document);
      // The first path segment names the top-level category, and First throws if no category has
      // that name. Nested groups inherit that category's kind.
      isParameter = IsParameterCategory(document.Categories.First(c => c.Name == vdfGroupPath[0]));
      Open(Path);
      try
      {
        WriteHeader();
        WriteGroup(group);
        WriteFooter();
      }
      finally
      {
        Close();
      }
    }

    /// <summary>
    /// Writes a template line after the A2ML section: trimmed, one level deeper after each
    /// <c>/begin</c> and one level less from each <c>/end</c> that starts a line.
    /// </summary>
    internal void WriteIndentedLine(string line)
    {
      string text = line.Trim();
      // Dedenting before the write places the closing line at the same level as its opening line.
      if (text.StartsWith(Formatter.EndScope))
      {
        Context.DedentText();
      }

      WriteLine("{0}", text);
      // A line that both opens and closes a block, such as a one-line /begin … /end pair, leaves
      // the indentation level unchanged.
      if (text.StartsWith(Formatter.BeginScope) && !text.Contains(Formatter.EndScope))
      {
        Context.IndentText();
      }
    }

    /// <summary>
    /// One XCP EVENT per service. A service carries no period, so the cycle is written as 0 (not
    /// known); the short name is cut to the 8 characters the template's A2ML allows (char[9]).
    /// </summary>
    internal void WriteEvents(IEnumerable<IVDFServiceInfo> serviceInfos)
    {
      foreach (IVDFServiceInfo service in serviceInfos)
      {
        // For example, a service named ServiceTask10 (13 characters) gets the short name ServiceT.
        string shortName = service.Name.Length > 8 ? service.Name.Substring(0, 8) : service.Name;
        // service.Index is the number that a measurement's IF_DATA later refers to as its fixed
        // DAQ event.
        WriteLine("{0} EVENT \"{1}\" \"{2}\" {3} DAQ 0xFF 0 6 0 {4} EVENT", Formatter.BeginScope, service.Name, shortName, service.Index, Formatter.EndScope);
      }
    }

    internal void WriteContent(IEnumerable<IVDFCategory> categories)
    {
      foreach (IVDFCategory category in categories)
      {
        WriteCategory(category);
      }
    }

    internal void WriteGroups(IEnumerable<IVDFCategory> categories)
    {
      // Categories for which HasData is false get no GROUP. Each remaining category becomes a ROOT
      // group, and its subgroups follow it.
      foreach (IVDFCategory category in categories.Where(HasData))
      {
        isParameter = IsParameterCategory(category);
        WriteGroupBlock(category, true);
      }
    }

    /// <summary>
    /// One RECORD_LAYOUT for each data type and deposit direction the characteristics use.
    /// </summary>
    internal void WriteRecordLayouts(IEnumerable<IVDFCategory> categories)
    {
      // The SortedSet removes duplicate layouts and orders them by name, so each layout appears
      // once and in a stable order. Each key joins name, data type and direction with '|', and the
      // loop below splits it back.
      var layouts = new SortedSet<string>();
      // Only parameter categories are scanned, because only characteristics name a record layout.
      foreach (IVDFCategory category in categories.Where(IsParameterCategory))
      {
        foreach (IVDFVariable variable in AllVariables(category))
        {
          foreach (var element in Elements(variable))
          {
            layouts.Add(RecordLayout(element.Value));
          }
        }
      }

      foreach (string layout in layouts)
      {
        // For a data type written as UBYTE in row direction, the key
        // RL_UBYTE_ROW_DIR|UBYTE|ROW_DIR splits into the layout name, the FNC_VALUES data type and
        // the direction.
        string[] parts = layout.Split(new[] { '|' });
        WriteLine("{0} RECORD_LAYOUT {1}", Formatter.BeginScope, parts[0]);
        Context.IndentText();
        WriteLine("FNC_VALUES 1 {0} {1} DIRECT", parts[1], parts[2]);
        Context.DedentText();
        WriteLine("{0} RECORD_LAYOUT", Formatter.EndScope);
      }
    }

    internal void WriteCompuMethods(IEnumerable<IVDFEnumType> enumTypes)
    {
      foreach (IVDFEnumType enumType in enumTypes)
      {
        // Conversion uses the same lookup, so the CM_ name a variable refers to matches the name
        // defined here.
        string name = EnumName(enumType);
        WriteLine("{0} COMPU_METHOD CM_{1} \"\"", Formatter.BeginScope, name);
        Context.IndentText();
        WriteLine("TAB_VERB \"%.0\" \"\"");
        WriteLine(Asap2Formatter.keyWordAttributeFormat, "COMPU_TAB_REF", "VT_" + name);
        Context.DedentText();
        WriteLine("{0} COMPU_METHOD", Formatter.EndScope);
        // The count is the number of values, followed by one line per entry with the number first,
        // e.g. 0 "Off" and 1 "On" for a count of 2.
        WriteLine("{0} COMPU_VTAB VT_{1} \"\" TAB_VERB {2}", Formatter.BeginScope, name, enumType.Values.Count);
        Context.IndentText();
        foreach (var value in enumType.Values)
        {
          WriteLine("{0} \"{1}\"", value.Value, value.Key);
        }

        Context.DedentText();
        WriteLine("{0} COMPU_VTAB", Formatter.EndScope);
      }
    }

    protected override void WriteCategory(IVDFCategory cat)
    {
      // Setting the flag first makes every variable of the category, including those in its
      // subgroups, use the category's kind.
      isParameter = IsParameterCategory(cat);
      WriteSectionComment(cat.Name);
      WriteGroup(cat);
    }

    protected override void WriteGroup(IVDFGroup group)
    {
      // Depth first: the group's own variables, then its fragments, then each subgroup in turn.
      foreach (IVDFVariable variable in group.Variables)
      {
        WriteVariable(variable);
      }

      foreach (IVDFFragment fragment in group.Fragments)
      {
        WriteFragment(fragment);
      }

      foreach (IVDFGroup child in group.Groups)
      {
        WriteGroup(child);
      }
    }

    protected override void WriteVariable(IVDFVariable variable)
    {
      // A plain variable yields one block; a struct instance yields one block per field.
      foreach (var element in Elements(variable))
      {
        if (isParameter)
        {
          WriteCharacteristic(variable, element.Key, element.Value);
        }
        else
        {
          WriteMeasurement(variable, element.Key, element.Value);
        }
      }
    }

    protected override void WriteCommentLineWithText(string text)
    {
      WriteLine(Asap2Formatter.commentFormat, text);
    }

    protected override void WriteCommentLineWithText(string format, params object[] args)
    {
      WriteLine(Asap2Formatter.commentFormat, string.Format(format, args));
    }

    protected override void WriteEmptyCommentLine()
    {
      WriteLine(Asap2Formatter.commentFormat, string.Empty);
    }

    private void Prepare(IVDFDocument doc)
    {
      document = (VDFDocument)doc;
      platform = (PlatformConfig)document.PlatformConfig;
      // A null prefix is treated as empty. The table is rebuilt on every Prepare, so enum names
      // always come from the current document.
      enumTypeInfos = new VDFEnumTypeInfos(document.TypeDefintionPrefix ?? string.Empty, document.EnumTypeDefs);
    }

    private void WriteSectionComment(string title)
    {
      string stars = new string(Asap2Formatter.sectionCommentToken, Asap2Formatter.sectionCommentLength);
      WriteLine(Asap2Formatter.commentFormat, stars);
      WriteLine(Asap2Formatter.commentFormat, title);
      WriteLine(Asap2Formatter.commentFormat, stars);
    }

    private void WriteMeasurement(IVDFVariable variable, VDFElement element, IVDFArrayType type)
    {
      WriteLine("{0} MEASUREMENT {1} {2}", Formatter.BeginScope, element.Alias, Literal(variable.Description));
      Context.IndentText();
      WriteLine(Asap2Formatter.annotatedAttributeFormat, Formatter.GetTypeInfo(type.DataType).Value, Comment("Datatype"));
      WriteLine(Asap2Formatter.annotatedAttributeFormat, Conversion(type), Comment("Conversion"));
      WriteLine(Asap2Formatter.annotatedAttributeFormat, 0, Comment("Resolution"));
      WriteLine(Asap2Formatter.annotatedAttributeFormat, 0, Comment("Accuracy"));
      WriteLimits(variable, type);
      WriteLine(Asap2Formatter.keyWordAddressFormat, "ECU_ADDRESS", element.Address, variable.InternalName, element.SymbolSuffix);
      WriteCommonAttributes(variable, type);
      // Variables without a service get no IF_DATA block, so they are not bound to a fixed DAQ
      // event.
      if (variable.ServiceInfo != null)
      {
        WriteLine("{0} IF_DATA XCP {0} DAQ_EVENT FIXED_EVENT_LIST EVENT {1} {2} DAQ_EVENT {2} IF_DATA", Formatter.BeginScope, variable.ServiceInfo.Index, Formatter.EndScope);
      }

      Context.DedentText();
      WriteLine("{0} MEASUREMENT", Formatter.EndScope);
    }

    private void WriteCharacteristic(IVDFVariable variable, VDFElement element, IVDFArrayType type)
    {
      WriteLine("{0} CHARACTERISTIC {1} {2}", Formatter.BeginScope, element.Alias, Literal(variable.Description));
      Context.IndentText();
      // Any element with more than one cell is written as VAL_BLK; a 1×1 element is written as
      // VALUE.
      WriteLine(Asap2Formatter.annotatedAttributeFormat, type.Rows * type.Columns > 1 ? "VAL_BLK" : "VALUE", Comment("Type"));
      // The address is written as at least 8 lowercase hex digits; for example, 4096 becomes
      // 0x00001000.
      WriteLine(Asap2Formatter.annotatedAddressFormat, string.Format(CultureInfo.InvariantCulture, "0x{0:x8}", element.Address), Comment("Address"), variable.InternalName, element.SymbolSuffix);
      // This uses the name part of the same key that WriteRecordLayouts collects, so every deposit
      // named here has a matching RECORD_LAYOUT.
      WriteLine(Asap2Formatter.annotatedAttributeFormat, RecordLayout(type).Split('|')[0], Comment("Deposit"));
      WriteLine(Asap2Formatter.annotatedAttributeFormat, 0, Comment("MaxDiff"));
      WriteLine(Asap2Formatter.annotatedAttributeFormat, Conversion(type), Comment("Conversion"));
      WriteLimits(variable, type);
      WriteCommonAttributes(variable, type);
      Context.DedentText();
      WriteLine("{0} CHARACTERISTIC", Formatter.EndScope);
    }

    private void WriteLimits(IVDFVariable variable, IVDFArrayType type)
    {
      // An enum takes its limits from its underlying integer type. A variable's own Min or Max
      // replaces the platform default only when it is non-null.
      System.Type dataType = type.DataType.IsEnum ? type.DataType.GetEnumUnderlyingType() : type.DataType;
      WriteLine(Asap2Formatter.annotatedAttributeFormat, variable.Min ?? platform.GetMinValue(dataType), Comment("LowerLimit"));
      WriteLine(Asap2Formatter.annotatedAttributeFormat, variable.Max ?? platform.GetMaxValue(dataType), Comment("UpperLimit"));
    }

    private void WriteCommonAttributes(IVDFVariable variable, IVDFArrayType type)
    {
      if (type.Rows * type.Columns > 1)
      {
        // Columns come before rows; for example, a matrix of 2 rows and 3 columns is written as
        // MATRIX_DIM 3 2 1.
        WriteLine(Asap2Formatter.keyWordAttributeFormat, "MATRIX_DIM", $"{type.Columns} {type.Rows} 1");
      }

      if (!string.IsNullOrEmpty(variable.Unit))
      {
        WriteLine(Asap2Formatter.keyWordAttributeFormat, "PHYS_UNIT", Literal(variable.Unit));
      }
    }

    private void WriteGroupBlock(IVDFGroup group, bool isRoot)
    {
      WriteLine("{0} GROUP {1} {2}", Formatter.BeginScope, group.Identifier, Literal(group.Name));
      Context.IndentText();
      if (isRoot)
      {
        WriteLine(Asap2Formatter.attributeFormat, "ROOT");
      }

      // References use the same Elements expansion as the blocks, so each struct field is
      // referenced by its own alias. Only this group's direct variables are listed; subgroups
      // contribute through SUB_GROUP.
      string[] refs = group.Variables.SelectMany(v => Elements(v).Select(e => e.Key.Alias)).ToArray();
      WriteList(isParameter ? "REF_CHARACTERISTIC" : "REF_MEASUREMENT", refs);
      // Subgroups without data are neither listed nor written, so every SUB_GROUP entry has a
      // GROUP block.
      IVDFGroup[] subGroups = group.Groups.Where(HasData).ToArray();
      WriteList("SUB_GROUP", subGroups.Select(g => g.Identifier).ToArray());
      Context.DedentText();
      WriteLine("{0} GROUP", Formatter.EndScope);
      // Child blocks are written after the parent's block closes rather than inside it, and are
      // linked to the parent only through its SUB_GROUP list.
      foreach (IVDFGroup child in subGroups)
      {
        WriteGroupBlock(child, false);
      }
    }

    private void WriteList(string keyword, string[] items)
    {
      if (items.Length == 0)
      {
        return;
      }

      WriteLine("{0} {1}", Formatter.BeginScope, keyword);
      Context.IndentText();
      foreach (string item in items)
      {
        WriteLine(Asap2Formatter.attributeFormat, item);
      }

      Context.DedentText();
      WriteLine("{0} {1}", Formatter.EndScope, keyword);
    }

    private string Comment(string text)
    {
      return string.Format(Asap2Formatter.commentFormat, text);
    }

    private string Literal(string text)
    {
      // A null text becomes an empty literal.
      return string.Format(Asap2Formatter.stringLiteralFormat, text ?? string.Empty);
    }

    private string Conversion(IVDFArrayType type)
    {
      return type.EnumType == null ? "NO_COMPU_METHOD" : "CM_" + EnumName(type.EnumType);
    }

    private string EnumName(IVDFEnumType enumType)
    {
      enumTypeInfos.TryGetEnumTypeInfo(enumType, out VDFEnumTypeDefInfo info);
      return info.Name;
    }

    /// <summary>
    /// The record layout of a characteristic as "name|data type|direction"; a one-row value is
    /// deposited in the platform's matrix order.
    /// </summary>
    private string RecordLayout(IVDFArrayType type)
    {
      string dataType = Formatter.GetTypeInfo(type.DataType).Value;
      // For example, a 1×5 vector follows the platform's MatrixOrder, while a 3×4 matrix follows
      // its own MajorOrder, where ColumnMajorOrder gives COLUMN_DIR.
      bool columnDir = type.Rows == 1 || type.Columns == 1
        ? platform.MatrixOrder == PlatformConfig.MatrixDepositOrder.COLUMN_DIR
        : type.MajorOrder == ArrayMajorOrder.ColumnMajorOrder;
      string direction = columnDir ? "COLUMN_DIR" : "ROW_DIR";
      return $"RL_{dataType}_{direction}|{dataType}|{direction}";
    }

    private bool IsParameterCategory(IVDFCategory category)
    {
      // Only a top-level category of the prepared document can qualify, and because of the && the
      // cast runs only after Contains succeeds. The category counts as parameters when its
      // SortIndex equals the Parameters value.
      return document.Categories.Contains(category)
        && ((VDFCategory)category).SortIndex == (int)VDFCategoryType.Parameters;
    }

    private static IEnumerable<IVDFVariable> AllVariables(IVDFGroup group)
    {
      // Collects the group's own variables first, then those of each subgroup recursively.
      return group.Variables.Concat(group.Groups.SelectMany(AllVariables));
    }

    /// <summary>
    /// The A2L objects of a variable: the variable itself, or one per field of a struct instance.
    /// </summary>
    private IEnumerable<KeyValuePair<VDFElement, IVDFArrayType>> Elements(IVDFVariable variable)
    {
      if (variable.StructType == null)
      {
        // A plain variable serves as its own array type, and its symbol suffix is empty.
        yield return new KeyValuePair<VDFElement, IVDFArrayType>(new VDFElement(variable.Alias, variable.Address, string.Empty), variable);
        yield break;
      }

      // Layout yields each field with its offset, and its out value is discarded. For a struct v
      // at 0x1000 with a field b at offset 4, the element gets alias v.b, address 0x1004 and
      // suffix .b.
      foreach (var field in ((VDFStruct)variable.StructType).Layout(out _))
      {
        yield return new KeyValuePair<VDFElement, IVDFArrayType>(
          new VDFElement(variable.Alias + "." + field.Key.Name, variable.Address + field.Value, "." + field.Key.Name), field.Key);
      }
    }

    /// <summary>
    /// Name, address and symbol suffix of one A2L object.
    /// </summary>
    private sealed class VDFElement
    {
      internal VDFElement(string alias, ulong address, string symbolSuffix)
      {
        Alias = alias;
        Address = address;
        SymbolSuffix = symbolSuffix;
      }

      internal string Alias { get; }

      internal ulong Address { get; }

      internal string SymbolSuffix { get; }
    }
  }
}
