/*
 * Emits the members for one configuration parameter described by an XML node. The generated
 * interface gets typed accessors, and the generated class gets properties that read and write the
 * value by its definition reference. The constructor extracts everything from the node once: name,
 * data type, descriptions, optionality, enumeration flag, definition reference, parameter type and
 * default value. The emit methods read only those fields plus the enumeration mapping. Optional
 * parameters get extra members for testing, clearing and creating the value, and enumeration
 * parameters get two string-based properties beside the typed one.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes;
using OptionalParameter = torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.OptionalParameter;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal;

internal class MemberParameter : ICodeGenClassMember
{
    // Private fields
    private string[] descriptions;
    /// <summary>
    /// Set from the node at construction. It selects whether the Is...Defined, Clear... and
    /// SetNew... members are emitted, in both the interface and the class.
    /// </summary>
    private bool isOptional;
    /// <summary>
    /// Drives the extra string members in the interface. CreateClass emits its string members from
    /// the ENUM case of parameterType instead.
    /// </summary>
    private bool isEnum;
    /// <summary>
    /// Written as a quoted literal into every generated accessor call and DefinitionRef attribute,
    /// so the generated code identifies the value by this reference.
    /// </summary>
    private string definitionRef;
    /// <summary>
    /// Chooses the switch branch in CreateClass, which fixes the ParameterType attribute, the
    /// default value fallback and the accessor pair written.
    /// </summary>
    private EnumParameterType parameterType;

    // Public properties
    public string PropertyName
    {
        get { return propertyName; }
    }

    public string ParameterDataType
    {
        get { return parameterDataType; }
    }

    // Private properties 
    private string shortName = "";
    private string propertyName = "";
    /// <summary>
    /// Assigned only when the parameter is an enumeration; it stays empty otherwise.
    /// </summary>
    private string propertyNameEnumString = "";
    private string propertyNameEnumStringValues = "";
    private string parameterDataType = "";
    /// <summary>
    /// Raw default taken from the node. When it is empty, CreateClass falls back to a per-type
    /// literal: 0, false, 0.0, an empty string, or the first enumeration literal.
    /// </summary>
    private string defaultValue = "";
    private XmlNode parameter;

    #region Contructors

    public MemberParameter(XmlNode parameter, List<string> usedIdentifiers)
    {
        // The XmlNode indexer returns the first child element named SHORT-NAME, or null when there
        // is none, in which case reading InnerText throws.
        shortName = parameter["SHORT-NAME"].InnerText;
        this.parameter = parameter;
        propertyName = CodeGenHelpers.GetUniqueName(shortName, usedIdentifiers);
        parameterDataType = CodeGenHelpers.GetParameterDataType(parameter, false);
        descriptions = CodeGenHelpers.GetDescription(parameter);
        isEnum = CodeGenHelpers.IsEnumeration(parameter);
        isOptional = CodeGenHelpers.IsOptional(parameter);
        definitionRef = CodeGenHelpers.GetDefinitonRef(parameter);
        parameterType = CodeGenHelpers.GetParameterType(parameter);
        defaultValue = CodeGenHelpers.GetDefaultValue(parameter);
        // The helper names are derived after propertyName is fixed, so they build on its final
        // form. For a property Mode they start as ModeString and ModeStringValues and also pass
        // through GetUniqueName.
        if (isEnum)
        {
            propertyNameEnumString = CodeGenHelpers.GetUniqueName(propertyName + "String", usedIdentifiers);
            propertyNameEnumStringValues =
                CodeGenHelpers.GetUniqueName(propertyName + "StringValues", usedIdentifiers);
        }
    }

    #endregion

    // Creates the source code in the namespace 
    public void CreateInterface(StreamWriter sourceCode, CodeGenMappings mappings, System.Guid namespaceGuid)
    {
        // For optional parameters the test, clear and create members are written ahead of the
        // value property, so each parameter's declarations stay grouped.
        if (isOptional)
        {
            sourceCode.WriteLine("");
            sourceCode.WriteLine("        /// <summary>");
            sourceCode.WriteLine("        /// Returns true, if the property <c>" + propertyName +
                                 "</c> is defined; false, otherwise.");
            sourceCode.WriteLine("        /// </summary>");
            sourceCode.WriteLine("        /// <remarks>");
            sourceCode.WriteLine("        /// Call this method before you work with the getter of <c>" + propertyName +
                                 "</c>).");
            sourceCode.WriteLine("        /// </remarks>");
            // The class implementation of this flag asks IsParameterAvailable about the definition
            // reference.
            sourceCode.WriteLine("        bool Is" + propertyName + "Defined{get;}");
            sourceCode.WriteLine("");
            sourceCode.WriteLine("        /// <summary>");
            sourceCode.WriteLine("        /// Sets the property <c>" + propertyName + "</c> to undefined.");
            sourceCode.WriteLine("        /// </summary>");
            sourceCode.WriteLine("        void Clear" + propertyName + "();");
            sourceCode.WriteLine("");

            sourceCode.WriteLine("        /// <summary>");
            sourceCode.WriteLine("        /// Sets the property <c>" + propertyName + "</c> to undefined.");
            sourceCode.WriteLine("        /// </summary>");
            // The return type is written as the full name of IEcucParameterValue, so the generated
            // file needs no using directive for it.
            sourceCode.WriteLine("        " + typeof(IEcucParameterValue).FullName + " SetNew" + propertyName +
                                 "();");

            sourceCode.WriteLine("");
        }

        // For enumerations the same descriptions are written twice: once above the typed property
        // and once above the string property.
        CodeGenHelpers.AddSummary(sourceCode, descriptions);
        if (isEnum)
        {
            // The enumeration mapping supplies both the enum type name and the name of the
            // interface that lists its string values.
            Enumeration enumeration = mappings.GetEnumeration(parameter);
            sourceCode.WriteLine("        " + enumeration.EnumerationName + " " + propertyName + "{get;set;}");
            sourceCode.WriteLine("");

            CodeGenHelpers.AddSummary(sourceCode, descriptions);
            sourceCode.WriteLine("        string " + propertyNameEnumString + "{get;set;}");
            sourceCode.WriteLine("");

            CodeGenHelpers.AddSummary(sourceCode,
                new string[]
                {
                    "Possible values of " + propertyNameEnumString + "."
                });

            sourceCode.WriteLine("        " + enumeration.EnumerationStringValuesInterfaceName + " " +
                                 propertyNameEnumStringValues + "{get;}");
            sourceCode.WriteLine("");
        }
        else
        {
            // Non-enumeration parameters get a single read-write property of the data type derived
            // from the node.
            sourceCode.WriteLine("        " + parameterDataType + " " + propertyName + "{get;set;}");
        }
    }

    // Creates the source code in the module facade class
    public void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, System.Guid namespaceGuid)
    {
        // For optional parameters, the summary and OptionalParameter(true) attribute are written
        // last, so they attach to the value property emitted by the switch below. Required
        // parameters get OptionalParameter(false) in the same position.
        if (isOptional)
        {
            sourceCode.WriteLine("");
            CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public bool Is" + propertyName + "Defined");
            sourceCode.WriteLine("        {");
            // The generated optional members delegate to IsParameterAvailable, ClearParameter and
            // GetOrCreateParameter, each keyed by the definition reference as a quoted literal.
            sourceCode.WriteLine("            get{return IsParameterAvailable(\"" + definitionRef + "\");}");
            sourceCode.WriteLine("        }");
            sourceCode.WriteLine("");
            CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public void Clear" + propertyName + "()");
            sourceCode.WriteLine("        {");
            sourceCode.WriteLine("            ClearParameter(\"" + definitionRef + "\");");
            sourceCode.WriteLine("        }");
            sourceCode.WriteLine("");
            CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public " + typeof(IEcucParameterValue).FullName + " SetNew" + propertyName +
                                 "()");
            sourceCode.WriteLine("        {");
            // The generic argument uses the same full type name as the declared return type, so
            // the call's result is returned unchanged.
            sourceCode.WriteLine("            return GetOrCreateParameter<" + typeof(IEcucParameterValue).FullName +
                                 ">(\"" + definitionRef + "\");");
            sourceCode.WriteLine("        }");

            sourceCode.WriteLine("");
            CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        [OptionalParameter(true)]");
        }
        else
        {
            CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        [OptionalParameter(false)]");
        }

        // Each case writes the DefinitionRef and ParameterType attributes, then
        // ParameterDefaultValue, then the property, keeping the attribute order the same across
        // types.
        switch (parameterType)
        {
            case EnumParameterType.INTEGER:
                sourceCode.WriteLine("        [DefinitionRef(\"" + definitionRef + "\")]");
                sourceCode.WriteLine("        [ParameterType(EnumParameterType.INTEGER)]");
                // A default of 42 yields ParameterDefaultValue("42"); an empty default yields "0".
                if (!string.IsNullOrEmpty(defaultValue))
                {
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"" +
                                         defaultValue.ToString(CultureInfo.InvariantCulture) + "\")]");
                }
                else
                {
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"0\")]");
                }

                sourceCode.WriteLine("        public " + parameterDataType + " " + propertyName);
                sourceCode.WriteLine("        {");
                // The unsigned accessor pair is chosen only when the derived data type is exactly
                // the text ulong. Every other integer data type uses the signed pair.
                if (parameterDataType == "ulong")
                {
                    sourceCode.WriteLine("            get{ return GetUnsignedIntegerParameter(\"" + definitionRef +
                                         "\");}");
                    sourceCode.WriteLine("            set{ SetUnsignedIntegerParameter(\"" + definitionRef +
                                         "\", value);}");
                }
                else
                {
                    sourceCode.WriteLine("            get{ return GetIntegerParameter(\"" + definitionRef + "\");}");
                    sourceCode.WriteLine("            set{ SetIntegerParameter(\"" + definitionRef + "\", value);}");
                }

                sourceCode.WriteLine("        }");
                break;
            case EnumParameterType.BOOLEAN:
                sourceCode.WriteLine("        [DefinitionRef(\"" + definitionRef + "\")]");
                sourceCode.WriteLine("        [ParameterType(EnumParameterType.BOOLEAN)]");
                // An empty boolean default falls back to the literal false.
                if (!string.IsNullOrEmpty(defaultValue))
                {
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"" +
                                         defaultValue.ToString(CultureInfo.InvariantCulture) + "\")]");
                }
                else
                {
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"false\")]");
                }

                sourceCode.WriteLine("        public " + parameterDataType + " " + propertyName);
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get{ return GetBooleanParameter(\"" + definitionRef + "\");}");
                sourceCode.WriteLine("            set{ SetBooleanParameter(\"" + definitionRef + "\", value);}");
                sourceCode.WriteLine("        }");
                break;
            case EnumParameterType.FLOAT:
                sourceCode.WriteLine("        [DefinitionRef(\"" + definitionRef + "\")]");
                sourceCode.WriteLine("        [ParameterType(EnumParameterType.FLOAT)]");
                // An empty float default falls back to 0.0.
                if (!string.IsNullOrEmpty(defaultValue))
                {
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"" +
                                         defaultValue.ToString(CultureInfo.InvariantCulture) + "\")]");
                }
                else
                {
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"0.0\")]");
                }

                sourceCode.WriteLine("        public " + parameterDataType + " " + propertyName);
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get{ return GetFloatParameter(\"" + definitionRef + "\");}");
                sourceCode.WriteLine("            set{ SetFloatParameter(\"" + definitionRef + "\", value);}");
                sourceCode.WriteLine("        }");
                break;
            case EnumParameterType.LINKERSYMBOL:
                sourceCode.WriteLine("        [DefinitionRef(\"" + definitionRef + "\")]");
                sourceCode.WriteLine("        [ParameterType(EnumParameterType.LINKERSYMBOL)]");
                if (!string.IsNullOrEmpty(defaultValue))
                {
                    // String-like defaults go through MakeStringLiteral before being placed inside
                    // the quotes of the attribute argument. Integer, boolean and float defaults
                    // are written as they are.
                    var columnNameString = CodeGenHelpers.MakeStringLiteral(defaultValue);
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"" + columnNameString + "\")]");
                }
                else
                {
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"\")]");
                }

                sourceCode.WriteLine("        public " + parameterDataType + " " + propertyName);
                sourceCode.WriteLine("        {");
                // LINKERSYMBOL, STRING and MULTILINESTRING differ only in the ParameterType
                // attribute; all three read and write through the string accessor pair.
                sourceCode.WriteLine("            get{ return GetStringParameter(\"" + definitionRef + "\");}");
                sourceCode.WriteLine("            set{ SetStringParameter(\"" + definitionRef + "\", value);}");
                sourceCode.WriteLine("        }");
                break;
            case EnumParameterType.STRING:
                sourceCode.WriteLine("        [DefinitionRef(\"" + definitionRef + "\")]");
                sourceCode.WriteLine("        [ParameterType(EnumParameterType.STRING)]");
                if (!string.IsNullOrEmpty(defaultValue))
                {
                    var columnNameString = CodeGenHelpers.MakeStringLiteral(defaultValue);
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"" + columnNameString + "\")]");
                }
                else
                {
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"\")]");
                }

                sourceCode.WriteLine("        public " + parameterDataType + " " + propertyName);
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get{ return GetStringParameter(\"" + definitionRef + "\");}");
                sourceCode.WriteLine("            set{ SetStringParameter(\"" + definitionRef + "\", value);}");
                sourceCode.WriteLine("        }");
                break;
            case EnumParameterType.MULTILINESTRING:
                sourceCode.WriteLine("        [DefinitionRef(\"" + definitionRef + "\")]");
                sourceCode.WriteLine("        [ParameterType(EnumParameterType.MULTILINESTRING)]");
                if (!string.IsNullOrEmpty(defaultValue))
                {
                    var columnNameString = CodeGenHelpers.MakeStringLiteral(defaultValue);
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"" + columnNameString + "\")]");
                }
                else
                {
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"\")]");
                }

                sourceCode.WriteLine("        public " + parameterDataType + " " + propertyName);
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get{ return GetStringParameter(\"" + definitionRef + "\");}");
                sourceCode.WriteLine("            set{ SetStringParameter(\"" + definitionRef + "\", value);}");
                sourceCode.WriteLine("        }");
                break;
            case EnumParameterType.FUNCTIONNAME:
                sourceCode.WriteLine("        [DefinitionRef(\"" + definitionRef + "\")]");
                sourceCode.WriteLine("        [ParameterType(EnumParameterType.FUNCTIONNAME)]");
                if (!string.IsNullOrEmpty(defaultValue))
                {
                    // Function name defaults have their double quotes removed rather than escaped,
                    // so a default written as "Init" with quotes ends up as Init inside the
                    // attribute argument.
                    var defaultString = defaultValue.Replace("\"", "");
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"" + defaultString + "\")]");
                }
                else
                {
                    sourceCode.WriteLine("        [ParameterDefaultValue(\"\")]");
                }

                sourceCode.WriteLine("        public " + parameterDataType + " " + propertyName);
                sourceCode.WriteLine("        {");
                // Function names are also stored and read as plain strings.
                sourceCode.WriteLine("            get{ return GetStringParameter(\"" + definitionRef + "\");}");
                sourceCode.WriteLine("            set{ SetStringParameter(\"" + definitionRef + "\", value);}");
                sourceCode.WriteLine("        }");
                break;
            case EnumParameterType.ENUM:
                sourceCode.WriteLine("        [DefinitionRef(\"" + definitionRef + "\")]");
                sourceCode.WriteLine("        [ParameterType(EnumParameterType.ENUM)]");
                // The ENUM case relies on the enumeration mapping for this node. Its literal list
                // supplies the fallback default, and its type name is used by the typed and string
                // properties.
                var enumeration = mappings.GetEnumeration(parameter);
                var enumerationStringList = "new string[]{";
                // The default attribute is written inside the loop, on the first iteration only.
                // With literals A and B and no default it becomes ParameterDefaultValue("A"). With
                // an empty literal list, no default attribute is written at all.
                for (var i = 0; i < enumeration.Enumerations.Count; i++)
                {
                    if (i > 0)
                    {
                        enumerationStringList += ",";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(defaultValue))
                        {
                            // A default given as "B" with quotes is written as B, matching the
                            // unquoted form of the enumeration literals.
                            var defaultString = defaultValue.Replace("\"", "");
                            sourceCode.WriteLine("        [ParameterDefaultValue(\"" + defaultString + "\")]");
                        }
                        else
                        {
                            sourceCode.WriteLine("        [ParameterDefaultValue(\"" +
                                                 enumeration.Enumerations[0].ToString(CultureInfo.InvariantCulture) +
                                                 "\")]");
                        }
                    }

                    enumerationStringList = enumerationStringList + "\"" + enumeration.Enumerations[i] + "\"";
                }

                enumerationStringList = enumerationStringList + "}";

                sourceCode.WriteLine("        public " + enumeration.EnumerationName + " " + propertyName);
                sourceCode.WriteLine("        {");
                // The generated getter parses the stored text back into the enum type. If the
                // stored text is not a member name, Enum.Parse throws ArgumentException when the
                // property is read.
                sourceCode.WriteLine("            get{ return (" + enumeration.EnumerationName +
                                     ")Enum.Parse(typeof(" + enumeration.EnumerationName +
                                     "), GetEnumParameterString(\"" + definitionRef + "\"));}");
                // The setter stores the member name produced by ToString, which is the form the
                // getter parses back.
                sourceCode.WriteLine("            set{ SetEnumParameter(\"" + definitionRef +
                                     "\", value.ToString());}");
                sourceCode.WriteLine("        }");

                CodeGenHelpers.AddSummary(sourceCode, new string[] { });
                sourceCode.WriteLine("        public string " + propertyNameEnumString);
                sourceCode.WriteLine("        {");
                // The string property goes through the typed property in both directions. Invalid
                // text fails in Enum.Parse before anything is stored.
                sourceCode.WriteLine("            get{ return " + propertyName + ".ToString();}");
                sourceCode.WriteLine("            set{ " + propertyName + " = (" + enumeration.EnumerationName +
                                     ")Enum.Parse(typeof(" + enumeration.EnumerationName + "), value);}");
                sourceCode.WriteLine("        }");

                CodeGenHelpers.AddSummary(sourceCode, new string[] { });
                sourceCode.WriteLine("        public " + enumeration.EnumerationStringValuesInterfaceName + " " +
                                     propertyNameEnumStringValues);
                sourceCode.WriteLine("        {");
                // Each read of the values property returns a new instance of the generated
                // string-values class.
                sourceCode.WriteLine("            get{ return new " + enumeration.EnumerationStringValuesClassName +
                                     "();}");
                sourceCode.WriteLine("        }");
                break;
        }
    }
}
