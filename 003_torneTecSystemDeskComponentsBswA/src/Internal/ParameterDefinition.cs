/*
 * Turns one XML parameter-definition node into the pieces needed to emit code that creates a
 * parameter object: the full names of the interface and implementation class for the parameter's
 * kind, and a comma-separated constructor argument list. The constructor gets the kind from
 * CodeGenHelpers.GetParameterType, picks the type pair, and then calls CreateCtorParameters.
 * CreateCtorParameters reads multiplicities, the default value and reference targets from child
 * elements of the same node. The arguments are positional, with a shared head and a kind-dependent
 * tail, so their order and count differ between kinds.
 */
using torneTec.SystemDesk.Components.AutomationFacade.DefinitionInformation;
using torneTec.SystemDesk.Components.AutomationFacade.DefinitionInformation.Implementation;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes;
using torneTec.SystemDesk.Core.ParseOverflow;
using System;
using System.Xml;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
  class ParameterDefinition : ICodeGenClassRoot
  {
    public string ClassName
    {
      get;
      private set;
    }

    public string InterfaceName
    {
      get;
      private set;
    }

    /// <summary>
    /// Set once, at the end of construction, to generated C# argument text; a BOOLEAN, INTEGER or
    /// FLOAT kind yields eleven entries, the other value kinds ten, INSTANCEREFERENCE nine and the
    /// other reference kinds eight.
    /// </summary>
    public string CtorParameters { get; private set; }

    /// <summary>
    /// Source XML element; read again by CreateCtorParameters after the constructor has classified
    /// it.
    /// </summary>
    private XmlNode parameterNode;

    /// <summary>
    /// Decided once from the node; it selects the type pair here and which trailing arguments
    /// CreateCtorParameters appends.
    /// </summary>
    private EnumParameterType parameterType;

    public ParameterDefinition(XmlNode parameterNode)
    {
      this.parameterNode = parameterNode;
      this.parameterType = CodeGenHelpers.GetParameterType(parameterNode);

      // MULTILINESTRING, LINKERSYMBOL and FUNCTIONNAME share StringParam with STRING and differ
      // only in the interface name. Any kind not listed throws, so a new EnumParameterType value
      // needs a case here and in the second switch of CreateCtorParameters.
      switch (this.parameterType)
      {
        case EnumParameterType.BOOLEAN:
          InterfaceName = typeof(IBooleanParam).FullName;
          ClassName = typeof(BooleanParam).FullName;
          break;
        case EnumParameterType.INTEGER:
          InterfaceName = typeof(IIntegerParam).FullName;
          ClassName = typeof(IntegerParam).FullName;
          break;
        case EnumParameterType.FLOAT:
          InterfaceName = typeof(IFloatParam).FullName;
          ClassName = typeof(FloatParam).FullName;
          break;
        case EnumParameterType.STRING:
          InterfaceName = typeof(IStringParam).FullName;
          ClassName = typeof(StringParam).FullName;
          break;
        case EnumParameterType.MULTILINESTRING:
          InterfaceName = typeof(IMultilineStringParam).FullName;
          ClassName = typeof(StringParam).FullName;
          break;
        case EnumParameterType.LINKERSYMBOL:
          InterfaceName = typeof(ILinkerSymbolParam).FullName;
          ClassName = typeof(StringParam).FullName;
          break;
        case EnumParameterType.FUNCTIONNAME:
          InterfaceName = typeof(IFunctionNameParam).FullName;
          ClassName = typeof(StringParam).FullName;
          break;
        case EnumParameterType.ENUM:
          InterfaceName = typeof(IEnumerationParam).FullName;
          ClassName = typeof(EnumerationParam).FullName;
          break;
        case EnumParameterType.REFERENCE:
          InterfaceName = typeof(IInternalRef).FullName;
          ClassName = typeof(InternalRef).FullName;
          break;
        case EnumParameterType.INSTANCEREFERENCE:
          InterfaceName = typeof(IInstanceRef).FullName;
          ClassName = typeof(InstanceRef).FullName;
          break;
        case EnumParameterType.SYMBOLICNAMEREFERENCE:
          InterfaceName = typeof(ISymbolicNameRef).FullName;
          ClassName = typeof(SymbolicNameRef).FullName;
          break;
        case EnumParameterType.CHOICEREFERENCE:
          InterfaceName = typeof(IChoiceRef).FullName;
          ClassName = typeof(ChoiceRef).FullName;
          break;
        case EnumParameterType.FOREIGNREFERENCE:
          InterfaceName = typeof(IForeignRef).FullName;
          ClassName = typeof(ForeignRef).FullName;
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }

      // Must run after parameterType is assigned, because every switch in the argument builder
      // branches on it.
      CreateCtorParameters();
    }

    /// <summary>
    /// Generates the string of the constructor parameters, which should be passed to the parameter classes
    /// </summary>
    private void CreateCtorParameters()
    {
      List<string> ctorParameters = new List<string>();

      // An absent or unparsable multiplicity falls back to 1..1, not infinite.
      uint lower = 1;
      uint upper = 1;
      bool upperIsInfinite = false;

      // Get Lower-Multiplicity
      if (parameterNode["LOWER-MULTIPLICITY"] != null)
      {
        // TryParse leaves 0 in lower on failure, hence the reset; text such as "-1" or "abc" gives
        // 1.
        if (!uint.TryParse(parameterNode["LOWER-MULTIPLICITY"].InnerText, out lower))
        {
          lower = 1;
        }
      }

      // Get Upper-Multiplicity
      if (parameterNode["UPPER-MULTIPLICITY"] != null)
      {
        string upperMult = parameterNode["UPPER-MULTIPLICITY"].InnerText;
        // "*" marks an unbounded upper limit; upper still gets a valid uint (4294967295) while the
        // separate flag carries the meaning.
        if (upperMult == "*")
        {
          upperIsInfinite = true;
          upper = uint.MaxValue;
        }
        else if (!uint.TryParse(upperMult, out upper))
        {
          upper = 1;
        }
      }

      // Consider also schema version 4.0, where UPPER-MULTIPLICITY-INFINITE is used
      if (parameterNode["UPPER-MULTIPLICITY-INFINITE"] != null)
      {
        string upperInfinite = parameterNode["UPPER-MULTIPLICITY-INFINITE"].InnerText;
        // Only "1" or "true" change anything; "0" or "false" leave the earlier values, so an upper
        // of "*" set above is not cleared.
        if (upperInfinite == "1" || upperInfinite == "true")
        {
          upperIsInfinite = true;
          upper = uint.MaxValue;
        }
      }

      // Retrieves the DefaultValue-Node;
      XmlNode defaultValueNode = CodeGenHelpers.GetDefaultValueNode(parameterNode);

      // An empty default element counts the same as a missing one.
      bool hasDefaultValue = (defaultValueNode != null && !string.IsNullOrEmpty(defaultValueNode.InnerText));
      string defaultValueString = hasDefaultValue ? defaultValueNode.InnerText : null;
      if (defaultValueString != null)
      {
        defaultValueString = CodeGenHelpers.MakeStringLiteral(defaultValueString);
      }

      // The first seven arguments are shared by every kind: name, definition reference, the node's
      // XML local name, lower, upper, the infinite flag and the index flag. Numbers use the
      // invariant culture, so the text does not vary with the machine's locale.
      ctorParameters.Add(CodeGenHelpers.StringOrNull(CodeGenHelpers.GetName(parameterNode)));
      ctorParameters.Add(CodeGenHelpers.StringOrNull(CodeGenHelpers.GetDefinitonRef(parameterNode)));
      ctorParameters.Add(CodeGenHelpers.StringOrNull(parameterNode.LocalName));
      ctorParameters.Add(lower.ToString(CultureInfo.InvariantCulture));
      ctorParameters.Add(upper.ToString(CultureInfo.InvariantCulture));
      ctorParameters.Add(CodeGenHelpers.GetBoolString(upperIsInfinite));
      ctorParameters.Add(CodeGenHelpers.GetBoolString(CodeGenHelpers.RequiresIndex(parameterNode)));
      // Only the eight value kinds take the has-default flag and the default literal; reference
      // kinds skip both.
      switch (this.parameterType)
      {
        case EnumParameterType.BOOLEAN:
        case EnumParameterType.INTEGER:
        case EnumParameterType.FLOAT:
        case EnumParameterType.STRING:
        case EnumParameterType.MULTILINESTRING:
        case EnumParameterType.LINKERSYMBOL:
        case EnumParameterType.FUNCTIONNAME:
        case EnumParameterType.ENUM:
          ctorParameters.Add(CodeGenHelpers.GetBoolString(hasDefaultValue));
          ctorParameters.Add(CodeGenHelpers.StringOrNull(defaultValueString));
          break;
        default:
          break;
      }
      switch (this.parameterType)
      {
        case EnumParameterType.BOOLEAN:
          // True only when a default exists and the prepared default string equals "1" or "true";
          // otherwise false is emitted.
          bool defaultBool = hasDefaultValue && (defaultValueString == "1" || defaultValueString == "true");
          ctorParameters.Add(CodeGenHelpers.GetBoolString(defaultBool));
          break;
        case EnumParameterType.INTEGER:
          long defaultLong = 0;
          // When parsing fails, defaultLong stays 0, so "0" is emitted as the typed default.
          hasDefaultValue = hasDefaultValue && long.TryParse(defaultValueString, out defaultLong);
          ctorParameters.Add(defaultLong.ToString(CultureInfo.InvariantCulture));
          break;
        case EnumParameterType.FLOAT:
          double defaultFloat = 0;
          // Accepts exponent and thousands-separator forms in the invariant culture; on failure
          // defaultFloat stays 0.
          hasDefaultValue = hasDefaultValue && double.TryParse(defaultValueString, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out defaultFloat);
          // When the IsOverflow check on the parsed value and its source text reports true, 0.0 is
          // emitted instead of the parsed number.
          if (defaultFloat.IsOverflow(defaultValueString))
          {
            defaultFloat = 0.0;
          }
          ctorParameters.Add(defaultFloat.ToString(CultureInfo.InvariantCulture));
          break;
        case EnumParameterType.REFERENCE:
        case EnumParameterType.SYMBOLICNAMEREFERENCE:
          // The ?. operator passes null to StringOrNull when DESTINATION-REF is missing.
          ctorParameters.Add(CodeGenHelpers.StringOrNull(parameterNode["DESTINATION-REF"]?.InnerText));
          break;
        case EnumParameterType.INSTANCEREFERENCE:
          ctorParameters.Add(CodeGenHelpers.StringOrNull(parameterNode["DESTINATION-CONTEXT"]?.InnerText));
          ctorParameters.Add(CodeGenHelpers.StringOrNull(parameterNode["DESTINATION-TYPE"]?.InnerText));
          break;
        case EnumParameterType.CHOICEREFERENCE:
          // Each child of DESTINATION-REFS contributes its text; without that element the emitted
          // array expression is empty.
          List<string> destinationRefs = new List<string>();
          XmlElement destRefsParam = parameterNode["DESTINATION-REFS"];
          if (destRefsParam != null)
          {
            foreach (XmlNode refNode in destRefsParam.ChildNodes)
            {
              destinationRefs.Add(refNode.InnerText);
            }
          }
          // Emits a C# array-creation expression as a single argument, e.g. two refs become new
          // string[] { a, b }, with each item formatted by StringOrNull.
          ctorParameters.Add("new string[] { " + string.Join(", ", destinationRefs.Select(CodeGenHelpers.StringOrNull)) + " }");
          break;
        case EnumParameterType.FOREIGNREFERENCE:
          ctorParameters.Add(CodeGenHelpers.StringOrNull(parameterNode["DESTINATION-TYPE"]?.InnerText));
          break;
        case EnumParameterType.STRING:
        case EnumParameterType.MULTILINESTRING:
        case EnumParameterType.LINKERSYMBOL:
        case EnumParameterType.FUNCTIONNAME:
        case EnumParameterType.ENUM:
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }
      switch (this.parameterType)
      {
        case EnumParameterType.BOOLEAN:
        case EnumParameterType.INTEGER:
        case EnumParameterType.FLOAT:
        case EnumParameterType.STRING:
        case EnumParameterType.MULTILINESTRING:
        case EnumParameterType.LINKERSYMBOL:
        case EnumParameterType.FUNCTIONNAME:
        case EnumParameterType.ENUM:
          // The symbolic-name flag is always the last argument, and only for the value kinds.
          ctorParameters.Add(CodeGenHelpers.GetBoolString(CodeGenHelpers.IsSymbolicNameValueParameter(parameterNode)));
          break;
        default:
          break;
      }
      this.CtorParameters = string.Join(", ", ctorParameters);
    }

    /// <summary>
    /// The body is empty, so calling it writes nothing; this type's data is exposed only through
    /// ClassName, InterfaceName and CtorParameters.
    /// </summary>
    public void Create(System.IO.StreamWriter sourceCode, System.IO.StreamWriter sourceCodeExportedTypes, CodeGenMappings mappings, Guid namespaceGuid)
    {
    }
  }
}
