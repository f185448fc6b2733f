/*
 * Generates the C# code for one reference-type ECUC parameter read from its XML definition node.
 * The constructor extracts the names, data type, definition reference and destination references
 * once. CreateInterface writes the interface member, and CreateClass writes the implementation
 * that goes into the generated class. Both writers pick the property type from the same facts:
 * whether it is an instance reference, whether a single destination ref resolves to a mapped
 * container, and whether the data type is "unknown". This keeps the generated property in step
 * with its interface declaration. Every name is registered in the caller's usedIdentifiers list
 * during construction, so the order in which members are built affects the names GetUniqueName
 * hands out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    internal class MemberRefParameter : ICodeGenClassMember
    {
        /// <summary>
        /// The SHORT-NAME text of the parameter node, used only to derive propertyName.
        /// </summary>
        string shortName = "";
        string propertyName = "";

        /// <summary>
        /// Names of the three reference helper methods. They stay empty for instance references,
        /// and each writer that uses them runs only when paramType is not INSTANCEREFERENCE.
        /// </summary>
        string setRefMethodName = "";
        string setRefInfoMethodName = "";
        string getRefInfoMethodName = "";

        string parameterDataType = "";
        /// <summary>
        /// Written as a string literal into the generated DefinitionRef attribute and into every
        /// generated runtime call, so the generated accessors find the parameter by this value.
        /// </summary>
        string definitionRef = "";

        string[] descriptions;
        bool isOptional;
        EnumParameterType paramType = EnumParameterType.UNKNOWN;
        bool isSymbolRef;
        /// <summary>
        /// The count decides the shape of the generated code: exactly one entry may resolve to a
        /// container class, while several entries are emitted as a string array.
        /// </summary>
        string[] destinationRefs;

        public string PropertyName
        {
            get { return propertyName; }
        }

        public MemberRefParameter(XmlNode parameter, List<string> usedIdentifiers)
        {
            shortName = parameter["SHORT-NAME"].InnerText;
            // The property name is registered before the helper method names, so it gets the first
            // claim on its identifier in this list.
            propertyName = CodeGenHelpers.GetUniqueName(shortName, usedIdentifiers);

            definitionRef = CodeGenHelpers.GetDefinitonRef(parameter);
            parameterDataType = CodeGenHelpers.GetParameterDataType(parameter, true);

            destinationRefs = CodeGenHelpers.GetDestinationRefs(parameter);
            isOptional = CodeGenHelpers.IsOptional(parameter);
            isSymbolRef = CodeGenHelpers.IsSymbolicNameValueRefParam(parameter);
            descriptions = CodeGenHelpers.GetDescription(parameter);
            paramType = CodeGenHelpers.GetParameterType(parameter);

            // For a short name Foo the requested names are SetFoo, SetFooInfo and GetFooInfo. Each
            // one goes through GetUniqueName against the same list, and they are reserved only
            // when the helpers will actually be generated.
            if (paramType != EnumParameterType.INSTANCEREFERENCE)
            {
                setRefMethodName = CodeGenHelpers.GetUniqueName("Set" + propertyName, usedIdentifiers);
                setRefInfoMethodName = CodeGenHelpers.GetUniqueName("Set" + propertyName + "Info", usedIdentifiers);
                getRefInfoMethodName = CodeGenHelpers.GetUniqueName("Get" + propertyName + "Info", usedIdentifiers);
            }

        }

        #region ICodeGenClassMember Members

        public void CreateInterface(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            // With no destination refs an empty string is passed. The container branch below still
            // needs exactly one destination ref, so the lookup result only matters in that case.
            XmlNode containerNode = mappings.GetXmlNodeByDefinitionReferences(destinationRefs.Length == 0 ? "" : destinationRefs[0]);

            // CreateClass has no matching branch at the top; its earlier branches exclude
            // INSTANCEREFERENCE, so it always reaches its INSTANCEREFERENCE branch.
            if (paramType == EnumParameterType.INSTANCEREFERENCE)
            {
                // INSTANCEREFERENCE: only a creator and a getter are generated
                sourceCode.WriteLine("        /// <summary>");
                sourceCode.WriteLine("        /// Sets a New Object for " + propertyName + " exposing an " + parameterDataType + " interface");
                sourceCode.WriteLine("        /// </summary>");
                sourceCode.WriteLine("        " + parameterDataType + " SetNew" + propertyName + "();");
                sourceCode.WriteLine("");

                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine("        " + parameterDataType + " " + propertyName + "{ get; }");
            }
            else
            {
                // A single destination ref mapped to a generated container class types the
                // property as that container's interface, matching the first branch of
                // CreateClass.
                if (destinationRefs.Length == 1 && containerNode != null)
                {
                    Container container = mappings.GetContainerClass(containerNode);
                    CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                    sourceCode.WriteLine("        " + container.InterfaceName + " " + propertyName + "{ get; set; }");
                }
                else if (parameterDataType.Equals("unknown", StringComparison.InvariantCulture))
                {
                    // An unknown data type falls back to object, just as the unknown branch in
                    // CreateClass does.
                    CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                    sourceCode.WriteLine("        object " + propertyName + "{ get; set; }");
                }
                else
                {
                    CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                    sourceCode.WriteLine("        " + parameterDataType + " " + propertyName + "{ get; set; }");
                }
                sourceCode.WriteLine();

                // The three helper methods declared here are implemented at the end of CreateClass
                // with the same names and parameter lists.
                CodeGenHelpers.AddSummary(sourceCode, new string[] { "Sets the " + propertyName + " reference by providing target information." }, CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine($"        void {setRefMethodName}({typeof(AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable).FullName} target, string path, string dest, string baseName);");
                sourceCode.WriteLine();

                CodeGenHelpers.AddSummary(sourceCode, new string[] { "Sets the " + propertyName + " reference by a reference information object." }, CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine($"        void {setRefInfoMethodName}({typeof(AutomationFacade.IReferenceInformation).FullName} refInfo);");
                sourceCode.WriteLine();

                CodeGenHelpers.AddSummary(sourceCode, new string[] { "Gets the " + propertyName + " reference as reference information object." }, CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine($"        {typeof(AutomationFacade.IReferenceInformation).FullName} {getRefInfoMethodName}();");
            }
        }

        public void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            // These metadata attributes are written for every reference kind, instance references
            // included, ahead of the property itself.
            CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine(isOptional ? "        [OptionalParameter(true)]" : "        [OptionalParameter(false)]");
            sourceCode.WriteLine("        [DefinitionRef(\"" + definitionRef + "\")]");
            sourceCode.WriteLine("        [ParameterType(EnumParameterType." + paramType.ToString() + ")]");
            sourceCode.WriteLine("        [ParameterDefaultValue(\"\")]");

            // One DestinationRef attribute is written per entry, in the order the definition lists
            // them, and none when the array is empty.
            foreach (var destinationRef in destinationRefs)
            {
                sourceCode.WriteLine("        [DestinationRef(\"" + destinationRef + "\")]");
            }

            // This repeats the lookup from CreateInterface, so both writers see the same container
            // node and choose matching branches.
            string destinationRefValue = destinationRefs.Length == 0 ? "" : destinationRefs[0];
            XmlNode containerNode = mappings.GetXmlNodeByDefinitionReferences(destinationRefValue);
            // Branches are tried in order: a resolvable single container, an unknown type, any
            // other destination refs, instance references, and finally a non-instance reference
            // that has no destination refs and a known type.
            if (paramType != EnumParameterType.INSTANCEREFERENCE && destinationRefs.Length == 1 && containerNode != null)
            {
                Container container = mappings.GetContainerClass(containerNode);
                sourceCode.WriteLine("        public " + container.InterfaceName + " " + propertyName);
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get {");
                // The getter passes the container class type to the lookup and casts the result to
                // the container interface.
                sourceCode.WriteLine("                return (" + container.InterfaceName + ")GetRefParameter(\"" + definitionRef + "\", ");
                sourceCode.WriteLine("                        typeof(" + container.ClassName + ")");
                sourceCode.WriteLine("                       );");
                sourceCode.WriteLine("            }");
                sourceCode.WriteLine("            set{ SetRefParameter(\"" + definitionRef + "\", value);}");
                sourceCode.WriteLine("        }");
            }
            else if (paramType != EnumParameterType.INSTANCEREFERENCE && parameterDataType.Equals("unknown", StringComparison.InvariantCulture))
            {
                sourceCode.WriteLine("        public object " + propertyName);
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get {");
                sourceCode.WriteLine("                return GetRefParameter(\"" + definitionRef + "\", ");

                // One destination ref is passed as a plain string literal. Otherwise a string
                // array is written: refs A and B give new string[] {"A", "B"}, and zero refs give
                // new string[] {}.
                if (destinationRefs.Length == 1)
                {
                    sourceCode.WriteLine("                        \"" + destinationRefs[0] + "\"");
                }
                else
                {
                    sourceCode.Write("                           new string[] {");
                    for (int idx = 0; idx < destinationRefs.Length; idx++)
                    {
                        sourceCode.Write("\"" + destinationRefs[idx] + "\"");
                        if (idx < destinationRefs.Length - 1)
                        {
                            sourceCode.Write(", ");
                        }
                    }
                    sourceCode.WriteLine("}");
                };

                sourceCode.WriteLine("                       );");
                sourceCode.WriteLine("            }");
                sourceCode.WriteLine("            set{ SetRefParameter(\"" + definitionRef + "\", value);}");
                sourceCode.WriteLine("        }");
            }
            else if (paramType != EnumParameterType.INSTANCEREFERENCE && destinationRefs.Length != 0)
            {
                sourceCode.WriteLine("        public " + parameterDataType + " " + propertyName);
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get {");
                sourceCode.WriteLine("                return GetRefParameter(\"" + definitionRef + "\", ");

                if (destinationRefs.Length == 1)
                {
                    sourceCode.WriteLine("                        \"" + destinationRefs[0] + "\"");
                }
                else
                {
                    sourceCode.Write("                           new string[] {");
                    for (int idx = 0; idx < destinationRefs.Length; idx++)
                    {
                        sourceCode.Write("\"" + destinationRefs[idx] + "\"");
                        if (idx < destinationRefs.Length - 1)
                        {
                            sourceCode.Write(", ");
                        }
                    }
                    sourceCode.WriteLine("}");
                };

                // This uses the same argument shape as the unknown branch, but the result is
                // converted with as, so in the generated getter a value of another type yields
                // null instead of throwing.
                sourceCode.WriteLine("                       ) as " + parameterDataType + ";");
                sourceCode.WriteLine("            }");
                sourceCode.WriteLine("            set{ SetRefParameter(\"" + definitionRef + "\", value);}");
                sourceCode.WriteLine("        }");
            }
            else if (paramType == EnumParameterType.INSTANCEREFERENCE)
            {
                // Instance references get a read-only property, and new values come only through
                // the SetNew method written below.
                sourceCode.WriteLine("        public " + parameterDataType + " " + propertyName);
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get{ return  (GetRefParameter(\"" + definitionRef + "\", typeof(" + parameterDataType + ")) as " + parameterDataType + ");}");
                sourceCode.WriteLine("        }");

                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine("        public " + parameterDataType + " SetNew" + propertyName + "()");
                sourceCode.WriteLine("        {");
                // The generated method adds the parameter first and then returns whatever the
                // property getter finds after the addition.
                sourceCode.WriteLine("            AddParameter(\"" + definitionRef + "\");");
                sourceCode.WriteLine("            return " + propertyName + ";");
                sourceCode.WriteLine("        }");
                sourceCode.WriteLine("");
            }
            else
            {
                // Reached for non-instance references with no destination refs and a known data
                // type. Here the getter passes the data type itself as the lookup type.
                sourceCode.WriteLine("        public " + parameterDataType + " " + propertyName);
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get{ return  (GetRefParameter(\"" + definitionRef + "\", typeof(" + parameterDataType + ")) as " + parameterDataType + ");}");
                sourceCode.WriteLine("            set{ SetRefParameter(\"" + definitionRef + "\", value);}");
                sourceCode.WriteLine("        }");
            }

            // The generated bodies forward to SetRefParameterInformation and
            // GetRefParameterInformation with definitionRef fixed, using the names reserved in the
            // constructor.
            if (paramType != EnumParameterType.INSTANCEREFERENCE)
            {
                sourceCode.WriteLine();
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine($"        public void {setRefMethodName}({typeof(AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable).FullName} target, string path, string dest, string baseName)");
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            SetRefParameterInformation(\"" + definitionRef + "\", target, path, dest, baseName);");
                sourceCode.WriteLine("        }");

                sourceCode.WriteLine();
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine($"        public void {setRefInfoMethodName}({typeof(AutomationFacade.IReferenceInformation).FullName} refInfo)");
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            SetRefParameterInformation(\"" + definitionRef + "\", refInfo);");
                sourceCode.WriteLine("        }");

                sourceCode.WriteLine();
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine($"        public {typeof(AutomationFacade.IReferenceInformation).FullName} {getRefInfoMethodName}()");
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            return GetRefParameterInformation(\"" + definitionRef + "\");");
                sourceCode.WriteLine("        }");
            }
        }

        #endregion
    }
}
