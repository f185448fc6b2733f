using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Maps each distinct enumeration type to its typedef name: the prefix and the enum's name, numbered
  /// when another enumeration of that name came first.
  /// </summary>
  internal sealed class VDFEnumTypeInfos
  {
    private readonly Dictionary<IVDFEnumType, VDFEnumTypeDefInfo> map =
      new Dictionary<IVDFEnumType, VDFEnumTypeDefInfo>(new VDFEnumTypeComparer());

    internal VDFEnumTypeInfos(string prefix, IEnumerable<IVDFEnumType> enumTypes)
    {
      var names = new HashSet<string>();
      foreach (IVDFEnumType enumType in enumTypes)
      {
        if (map.ContainsKey(enumType))
        {
          continue;
        }

        string name = prefix + enumType.Name;
        for (int i = 2; !names.Add(name); i++)
        {
          name = VDFDocumentHelper.EnumerateString(prefix + enumType.Name, i);
        }

        map[enumType] = new VDFEnumTypeDefInfo(name);
      }
    }

    internal bool TryGetEnumTypeInfo(IVDFEnumType enumType, out VDFEnumTypeDefInfo enumTypeDefInfo)
    {
      return map.TryGetValue(enumType, out enumTypeDefInfo);
    }
  }

  /// <summary>
  /// The typedef name of an enumeration type; the default has none (null).
  /// </summary>
  internal readonly struct VDFEnumTypeDefInfo
  {
    internal VDFEnumTypeDefInfo(string name)
    {
      Name = name;
    }

    internal string Name { get; }
  }
}
