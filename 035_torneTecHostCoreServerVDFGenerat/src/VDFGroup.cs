using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A group of variables, groups and fragments. Variable names are unique within a group; the
  /// group checks each data type against the document's platform and records the array and enum
  /// types of its variables through <see cref="TypeDefCreator"/>.
  /// </summary>
  internal class VDFGroup : IVDFGroup
  {
    private readonly VDFDocument document;
    private readonly VDFGroup parent;
    private readonly List<IVDFGroup> groups = new List<IVDFGroup>();
    private readonly List<IVDFVariable> variables = new List<IVDFVariable>();
    private readonly List<IVDFFragment> fragments = new List<IVDFFragment>();
    private Action<IVDFValue> typeDefCreator;

    /// <param name="uniqueIdentifier">True: the identifier is made unique in the document; false: it is the name made an identifier.</param>
    internal VDFGroup(VDFDocument itsDocument, VDFGroup parent, string name, bool uniqueIdentifier)
    {
      this.document = itsDocument;
      this.parent = parent;
      Name = name;
      Identifier = uniqueIdentifier ? itsDocument.DeriveGroupIdentifier(name) : VDFDocumentHelper.TextToIdentifier(name);
    }

    public string Name { get; }

    public string Identifier { get; }

    internal bool IsRootGroup { get; set; }

    /// <summary>
    /// Records a type definition in the document; a group without its own takes its parent's.
    /// </summary>
    internal Action<IVDFValue> TypeDefCreator
    {
      get => typeDefCreator ?? parent?.TypeDefCreator;
      set => typeDefCreator = value;
    }

    public IEnumerable<IVDFGroup> Groups => groups;

    public IEnumerable<IVDFVariable> Variables => variables;

    public IEnumerable<IVDFFragment> Fragments => fragments;

    internal int CountGroups => groups.Count;

    internal int CountVariables => variables.Count;

    /// <summary>
    /// The identifiers from the category down to this group, joined by dots.
    /// </summary>
    internal string IdentifierPath => parent == null ? Identifier : parent.IdentifierPath + "." + Identifier;

    public IVDFGroup AddGroup(string name)
    {
      var group = new VDFGroup(document, this, name, true);
      groups.Add(group);
      return group;
    }

    public IVDFVariable AddVariable(string name, Type dataType, ulong address)
    {
      return AddVariable(name, dataType, 1, 1, ArrayMajorOrder.RowMajorOrder, address, null);
    }

    public IVDFVariable AddArray(string name, Type dataType, int rows, int columns, ArrayMajorOrder majorOrder, ulong address)
    {
      if (rows < 1 || columns < 1)
      {
        throw new VDFGeneratorException("InvalidDimension", rows, columns, name);
      }

      return AddVariable(name, dataType, rows, columns, majorOrder, address, null);
    }

    public IVDFVariable AddStructVariable(string name, IVDFStruct structType, ulong address)
    {
      if (!(structType is VDFStruct vdfStruct))
      {
        throw new VDFGeneratorException("NullValueError", "structType");
      }

      return AddVariable(name, null, 1, 1, ArrayMajorOrder.RowMajorOrder, address, vdfStruct);
    }

    internal void AddFragment(string fragmentFilePath, VDFTypes fragmentVdfType)
    {
      AddFragment(fragmentFilePath, fragmentVdfType, null);
    }

    internal void AddFragment(string fragmentFilePath, VDFTypes fragmentVdfType, string refGroupPath)
    {
      fragments.Add(new VDFFragment(fragmentFilePath, fragmentVdfType, refGroupPath));
    }

    private IVDFVariable AddVariable(string name, Type dataType, int rows, int columns, ArrayMajorOrder majorOrder, ulong address, VDFStruct structType)
    {
      VDFDocumentHelper.ValidateIdentifier(name, "Variable name");
      if (variables.Any(v => v.Name == name))
      {
        throw new VDFGeneratorException("DuplicateName", name, Name);
      }

      Type type = structType == null ? document.CheckTypeSupported(dataType) : null;
      string alias = document.CheckUniqueVariableAlias(IdentifierPath + "." + name);
      var variable = new VDFVariable(name, alias, type, rows, columns, majorOrder, address, structType);

      if (variable.EnumType != null)
      {
        TypeDefCreator?.Invoke(variable.EnumType);
      }

      if (rows * columns > 1)
      {
        TypeDefCreator?.Invoke(new VDFArrayType(rows, columns, type, variable.EnumType, majorOrder));
      }

      variables.Add(variable);
      return variable;
    }
  }
}
