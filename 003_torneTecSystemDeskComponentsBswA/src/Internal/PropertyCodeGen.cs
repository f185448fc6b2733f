/*
 * Collects the get_ and set_ accessor methods of one reflected property and writes C# source for
 * that property. GenerateDefinition writes a property whose accessors forward to AutomationBase,
 * and GenerateDeclaration writes a bodiless redeclaration marked new. IsProperty recognises
 * accessor names, SetMethodeInfo stores each accessor on the instance, and both generators emit
 * nothing until at least one accessor is stored. The property type comes from the getter's return
 * type or, without a getter, from the setter's first parameter. GetTypeName rebuilds a
 * source-style type name through reflection.
 */
using System.IO;
using System.Reflection;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
  internal class PropertyCodeGen : ICodeGen
  {
    public MethodInfo Setter { get; set; }

    public MethodInfo Getter { get; set; }

    private PropertyInfo propertyInfo;

    private string propertyName = string.Empty;

    public PropertyCodeGen(string propertyName, PropertyInfo propertyInfo)
    {
      this.propertyName = propertyName;
      this.propertyInfo = propertyInfo;
    }

    /// <summary>
    /// Only the name prefix is checked; e.g. "get_Count" yields true with propertyName "Count".
    /// </summary>
    internal static bool IsProperty(MethodInfo mi, out string propertyName)
    {
      bool isProperty = false;
      propertyName = string.Empty;
      if (mi.Name.StartsWith("set_") || mi.Name.StartsWith("get_"))
      {
        propertyName = mi.Name.Substring(4);
        isProperty = true;
      }
      return (isProperty);
    }

    /// <summary>
    /// A name with neither prefix is ignored; a second accessor of the same kind replaces the
    /// first.
    /// </summary>
    public void SetMethodeInfo(MethodInfo mi)
    {
      if (mi.Name.StartsWith("set_"))
      {
        Setter = mi;
      }
      else
      {
        if (mi.Name.StartsWith("get_"))
        {
          Getter = mi;
        }
      }
    }

    private static string GetTypeName(System.Type type)
    {
      if (type.IsArray)
      {
        // E.g. a rank-2 int array gives "System.Int32[,]"; the comma count is the rank minus one.
        return GetTypeName(type.GetElementType()) + "[" + new string(',', type.GetArrayRank() - 1) + "]";
      }
      if (type.IsGenericParameter)
      {
        return type.Name;
      }
      System.Type[] args = type.GetGenericArguments();
      return GetTypeName(type, args, args.Length);
    }

    private static string GetTypeName(System.Type type, System.Type[] args, int count)
    {
      string name = type.Name;
      // Removes the generic arity suffix, e.g. "List`1" becomes "List".
      int tick = name.IndexOf('`');
      if (tick >= 0)
      {
        name = name.Substring(0, tick);
      }
      int start = 0;
      string prefix = type.Namespace;
      // For a nested type, args holds the declaring type's arguments first; e.g. Outer<T>.Inner<U>
      // with args [T, U] prints the outer part with T and this part with U.
      if (type.IsNested)
      {
        start = type.DeclaringType.GetGenericArguments().Length;
        prefix = GetTypeName(type.DeclaringType, args, start);
      }
      if (count > start)
      {
        string[] names = new string[count - start];
        for (int i = start; i < count; i++)
        {
          names[i - start] = GetTypeName(args[i]);
        }
        name += "<" + string.Join(", ", names) + ">";
      }
      return string.IsNullOrEmpty(prefix) ? name : prefix + "." + name;
    }

    public void GenerateDefinition(StreamWriter sourceCode)
    {
      string propertyType = string.Empty;
      if (Getter != null)
      {
        propertyType = GetTypeName(Getter.ReturnType);
      }
      else
      {
        if (Setter != null)
        {
          propertyType = GetTypeName(Setter.GetParameters()[0].ParameterType);
        }
      }
      // Without either accessor, nothing is written for this property.
      if (!string.IsNullOrEmpty(propertyType))
      {
        sourceCode.WriteLine("");
        CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
        CodeGenHelpers.AddObsoleteAttributeToMember(sourceCode, this.propertyInfo);
        sourceCode.WriteLine("        public " + propertyType + " " + propertyName);
        sourceCode.WriteLine("        {");
        if (Getter != null)
        {
          sourceCode.WriteLine("            get{ return AutomationBase." + propertyName + "; }");
        }
        if (Setter != null)
        {
          sourceCode.WriteLine("            set{ AutomationBase." + propertyName + " = value; }");
        }
        sourceCode.WriteLine("        }");
      }
    }

    public void GenerateDeclaration(StreamWriter sourceCode)
    {
      string propertyType = string.Empty;
      if (Getter != null)
      {
        propertyType = GetTypeName(Getter.ReturnType);
      }
      else
      {
        if (Setter != null)
        {
          propertyType = GetTypeName(Setter.GetParameters()[0].ParameterType);
        }
      }
      if (!string.IsNullOrEmpty(propertyType))
      {
        sourceCode.WriteLine("");
        CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
        CodeGenHelpers.AddObsoleteAttributeToMember(sourceCode, this.propertyInfo);
        // The new modifier hides an inherited member of the same name; only the accessors that
        // were stored are listed, with no bodies.
        sourceCode.WriteLine("        new " + propertyType + " " + propertyName);
        sourceCode.WriteLine("        {");
        if (Getter != null)
        {
          sourceCode.WriteLine("            get;");
        }
        if (Setter != null)
        {
          sourceCode.WriteLine("            set;");
        }
        sourceCode.WriteLine("        }");
      }
    }
  }
}
