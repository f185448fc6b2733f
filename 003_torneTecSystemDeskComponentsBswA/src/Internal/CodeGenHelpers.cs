using Microsoft.CSharp;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes;
using AUTOSAR = torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal;

public static class CodeGenHelpers
{
    private static readonly CSharpCodeProvider CSharpCodeProvider = new CSharpCodeProvider();

    public static readonly Dictionary<string, EnumParameterType> ParameterDefinitions = new Dictionary<string, EnumParameterType>
    {
        { "INTEGER-PARAM-DEF", EnumParameterType.INTEGER },
        { "ECUC-INTEGER-PARAM-DEF", EnumParameterType.INTEGER },
        { "BOOLEAN-PARAM-DEF", EnumParameterType.BOOLEAN },
        { "ECUC-BOOLEAN-PARAM-DEF", EnumParameterType.BOOLEAN },
        { "FLOAT-PARAM-DEF", EnumParameterType.FLOAT },
        { "ECUC-FLOAT-PARAM-DEF", EnumParameterType.FLOAT },
        { "STRING-PARAM-DEF", EnumParameterType.STRING },
        { "ECUC-STRING-PARAM-DEF", EnumParameterType.STRING },
        { "MULTILINE-STRING-PARAM-DEF", EnumParameterType.MULTILINESTRING },
        { "ECUC-MULTILINE-STRING-PARAM-DEF", EnumParameterType.MULTILINESTRING },
        { "ENUMERATION-PARAM-DEF", EnumParameterType.ENUM },
        { "ECUC-ENUMERATION-PARAM-DEF", EnumParameterType.ENUM },
        { "LINKER-SYMBOL-DEF", EnumParameterType.LINKERSYMBOL },
        { "LINKER-SYMBOL-PARAM-DEF", EnumParameterType.LINKERSYMBOL },
        { "ECUC-LINKER-SYMBOL-DEF", EnumParameterType.LINKERSYMBOL },
        { "ECUC-LINKER-SYMBOL-PARAM-DEF", EnumParameterType.LINKERSYMBOL },
        { "FUNCTION-NAME-DEF", EnumParameterType.FUNCTIONNAME },
        { "FUNCTION-NAME-PARAM-DEF", EnumParameterType.FUNCTIONNAME },
        { "ECUC-FUNCTION-NAME-PARAM-DEF", EnumParameterType.FUNCTIONNAME },
        { "ECUC-FUNCTION-NAME-DEF", EnumParameterType.FUNCTIONNAME }
    };

    public static readonly Dictionary<string, EnumParameterType> RefParameterDefinitions = new Dictionary<string, EnumParameterType>
    {
        { "REFERENCE-PARAM-DEF", EnumParameterType.REFERENCE },
        { "ECUC-REFERENCE-DEF", EnumParameterType.REFERENCE },

        { "CHOICE-REFERENCE-PARAM-DEF", EnumParameterType.CHOICEREFERENCE },
        { "ECUC-CHOICE-REFERENCE-DEF", EnumParameterType.CHOICEREFERENCE },

        { "SYMBOLIC-NAME-REFERENCE-PARAM-DEF", EnumParameterType.SYMBOLICNAMEREFERENCE },
        { "ECUC-SYMBOLIC-NAME-REFERENCE-DEF", EnumParameterType.SYMBOLICNAMEREFERENCE },

        { "INSTANCE-REFERENCE-PARAM-DEF", EnumParameterType.INSTANCEREFERENCE },
        { "ECUC-INSTANCE-REFERENCE-DEF", EnumParameterType.INSTANCEREFERENCE },

        { "FOREIGN-REFERENCE-PARAM-DEF", EnumParameterType.FOREIGNREFERENCE },
        { "ECUC-FOREIGN-REFERENCE-DEF", EnumParameterType.FOREIGNREFERENCE }
    };

    internal static Guid BswGeneratorRenameGuid { get; } = new Guid("052CEA23-8BB8-4F40-A38F-ADA9E49D1244");

    internal static CodeGenMappings? Mappings { get; set; } = null;

    internal static string? GeneratorName = null;

    public const string Indent4 = "    ";
    public const string Indent8 = "        ";

    public enum Indent
    {
        Indent4 = 0,
        Indent8 = 1
    }

    internal static bool IsSymbolicNameValueRefParam(XmlNode refParameter)
    {
        bool isSymbolicNameValue = false;
        if (refParameter.Name == "SYMBOLIC-NAME-REFERENCE-PARAM-DEF" || refParameter.Name == "ECUC-SYMBOLIC-NAME-REFERENCE-DEF")
        {
            isSymbolicNameValue = true;
        }
        return isSymbolicNameValue;
    }

    internal static string GetRefParameterReturnType(XmlNode refParameter, string moduleDef)
    {
        string destinationRef2 = GetDestinationRef2(refParameter);
        if (destinationRef2.StartsWith($"{moduleDef}/"))
        {
            string[] strArray = destinationRef2.Split('/');
            return "I" + strArray[strArray.Length - 1];
        }
        return "object";
    }

    public static string EvaluateAbsolutePath(string basePath, string path)
    {
        string filename;
        if (path.StartsWith(@".\"))
        {
            filename = basePath + path.Remove(0, 1);
        }
        else if (path.StartsWith(@"..\"))
        {
            filename = basePath + @"\" + path;
        }
        else
        {
            filename = path;
        }
        if (filename.StartsWith("file:///"))
        {
            filename = filename.Remove(0, 8);
        }
        if (filename.StartsWith("file:\\"))
        {
            filename = filename.Remove(0, 6);
        }
        // Paths are written with backslashes (options, joins); this gives them the separator of the running system.
        filename = filename.Replace('\\', Path.DirectorySeparatorChar);
        return filename;
    }

    internal static string EvaluateRelativePath(string mainDirPath, string absoluteFilePath)
    {
        string[] one = mainDirPath.Trim(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);
        string[] another = absoluteFilePath.Trim(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);

        int lastCommonRoot = 0;

        for (int index = 0; index < Math.Min(one.Length, another.Length); index++)
        {
            if (!one[index].ToLower().Equals(another[index].ToLower()))
            {
                break;
            }

            lastCommonRoot++;
        }

        if (lastCommonRoot == 0)
        {
            return absoluteFilePath;
        }

        string relativePath = String.Empty;
        for (int index = lastCommonRoot; index < one.Length; index++)
        {
            if (index > lastCommonRoot)
            {
                relativePath += Path.DirectorySeparatorChar;
            }
            relativePath += "..";
        }
        if (relativePath.Length == 0)
        {
            relativePath = ".";
        }

        for (int index = lastCommonRoot; index < another.Length; index++)
        {
            relativePath += Path.DirectorySeparatorChar;
            relativePath += another[index];
        }
        return relativePath;
    }

    /// <summary>
    /// The according xml node of the module with the definition reference 'module' in xml file 'definition'. 
    /// If the module or file does not exist or the file could not loaded, null will be returned.
    /// </summary>
    /// <param name="definition">The xml file.</param>
    /// <param name="module">The definition reference of the module.</param>
    /// <param name="throwOnFileError">Flag describing whether to throw or not</param>
    /// <returns></returns>
    public static XmlNode GetModule(string definition, string module, bool throwOnFileError = false)
    {
        Dictionary<string, XmlNode> modules = GetModules(definition, out _, throwOnFileError);
        string targetDefinition = module;
        if (modules.ContainsKey(targetDefinition))
            return modules[targetDefinition];

        return null;
    }

    /// <summary>
    /// The xml nodes of all modules in xml file 'file', keyed by their definition reference. 
    /// If the file does not exist or could not loaded, an empty dictionary will be returned.
    /// </summary>
    /// <param name="file">The xml file.</param>
    /// <param name="xmlDoc">The loaded XmlDocument.</param>
    /// <param name="throwOnFileError">Flag describing whether to throw or not</param>
    /// <returns></returns>
    internal static Dictionary<string, XmlNode> GetModules(string file, out XmlDocument xmlDoc, bool throwOnFileError = false)
    {
        Dictionary<string, XmlNode> modules = new Dictionary<string, XmlNode>();
        xmlDoc = null;
        if (File.Exists(file))
        {
            try
            {
                xmlDoc = new XmlDocument();
                xmlDoc.Load(file);
                modules = GetModules(xmlDoc);
            }
            catch
            {
                if (throwOnFileError)
                    throw;
            }
        }
        return modules;
    }

    internal static Dictionary<string, XmlNode> GetModules(XmlDocument xmlDoc)
    {
        Dictionary<string, XmlNode> rv = new Dictionary<string, XmlNode>();

        XPathNavigator nav = xmlDoc.CreateNavigator();
        XmlNamespaceManager nsmgr = new XmlNamespaceManager(nav.NameTable);
        // Set the Namespace of the document we want to select from to the default namespace alias.
        nsmgr.AddNamespace("tns", xmlDoc.DocumentElement.NamespaceURI);
        var moduleDefsIterator = nav.Select("//tns:MODULE-DEF", nsmgr);
        if (moduleDefsIterator.Count == 0) //try "ECUC-MODULE-DEF"
        {
            moduleDefsIterator = nav.Select("//tns:ECUC-MODULE-DEF", nsmgr);
        }

        while (moduleDefsIterator.MoveNext())
        {
            XmlNode module = (XmlNode)moduleDefsIterator.Current.UnderlyingObject;
            StringBuilder fqr = new StringBuilder("/" + module["SHORT-NAME"].InnerText);
            for (XmlNode parent = module.ParentNode; parent != null; parent = parent.ParentNode)
                if (parent.Name == "AR-PACKAGE")
                    fqr.Insert(0, "/" + parent["SHORT-NAME"].InnerText);

            rv.Add(fqr.ToString(), module);
        }
        return rv;
    }

    internal static List<string> GetShortNames(List<XmlNode> xmlNodes)
    {
        List<string> sl = new List<string>();
        foreach (var node in xmlNodes)
        {
            if (node["SHORT-NAME"] != null)
            {
                string name = node["SHORT-NAME"].InnerText;
                if (!sl.Contains(name))
                    sl.Add(name);
            }
        }
        return sl;
    }

    private static string GetDestinationRef2(XmlNode refParameter)
    {
        string destinationRef = "";
        if (refParameter["DESTINATION-REF"] != null)
            destinationRef = refParameter["DESTINATION-REF"].InnerText;
        else if (refParameter["DESTINATION-TYPE"] != null)
            destinationRef = refParameter["DESTINATION-TYPE"].InnerText;
        return destinationRef;
    }

    internal static string GetDestination(XmlNode refParameter, string moduleDef)
    {
        string destinationRef2 = GetDestinationRef2(refParameter);
        if (destinationRef2.StartsWith(moduleDef + "/"))
        {
            // refers to another element of the same module => "returnonly" if not already exists
            string[] strArray = destinationRef2.Split('/');
            return strArray[strArray.Length - 1];
        }
        return "\"" + destinationRef2 + "\"";
    }

    internal static List<XmlNode> GetElementsByXPath(XmlDocument doc, XmlNode parent, string xPath)
    {
        XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
        nsmgr.AddNamespace("ns", parent.NamespaceURI);

        List<XmlNode> results = new List<XmlNode>();
        foreach (XmlNode element in parent.SelectNodes(xPath, nsmgr))
        {
            results.Add(element);
        }
        return results;
    }

    internal static XmlNode[] GetParameters(XmlDocument xmlDoc, XmlNode container)
    {
        var rv = new List<XmlNode>();
        foreach (string paramDef in ParameterDefinitions.Keys)
        {
            rv.AddRange(GetElementsByXPath(xmlDoc, container, "./ns:PARAMETERS/ns:" + paramDef));
        }
        return rv.ToArray();
    }

    internal static XmlNode[] GetRefParameters(XmlDocument xmlDoc, XmlNode container)
    {
        List<XmlNode> rv = new List<XmlNode>();
        foreach (string s in RefParameterDefinitions.Keys)
        {
            rv.AddRange(GetElementsByXPath(xmlDoc, container, "./ns:REFERENCES/ns:" + s));
        }
        return rv.ToArray();
    }

    internal static List<XmlNode> GetChoices(XmlDocument xmlDoc, XmlNode container)
    {
        List<XmlNode> choices = new List<XmlNode>();
        choices.AddRange(GetElementsByXPath(xmlDoc, container, "./ns:CHOICES/ns:PARAM-CONF-CONTAINER-DEF"));
        choices.AddRange(GetElementsByXPath(xmlDoc, container, "./ns:CHOICES/ns:ECUC-PARAM-CONF-CONTAINER-DEF"));
        return choices;
    }

    /// <summary>
    /// Returns all generatable parameter nodes of an module
    /// </summary>
    /// <param name="xmlDoc">the document of the module</param>
    /// <param name="module">the module</param>
    /// <returns>a list of all generatable parameter nodes of the module</returns>
    internal static List<XmlNode> GetAllModuleParameters(XmlDocument xmlDoc, XmlNode module)
    {
        List<XmlNode> result = new List<XmlNode>();

        foreach (string paramDef in ParameterDefinitions.Keys)
        {
            result.AddRange(GetElementsByXPath(xmlDoc, module, ".//ns:" + paramDef));
        }

        foreach (string s in RefParameterDefinitions.Keys)
        {
            result.AddRange(GetElementsByXPath(xmlDoc, module, ".//ns:" + s));
        }

        return result;
    }

    internal static bool IsEnumeration(XmlNode parameter)
    {
        bool isEnum = false;
        if (parameter.Name == "ENUMERATION-PARAM-DEF" || parameter.Name == "ECUC-ENUMERATION-PARAM-DEF")
        {
            isEnum = true;
        }

        return isEnum;
    }

    internal static bool IsAllowedEnumeration(XmlNode parameter)
    {
        bool isAllowedEnum = false;
        if (IsEnumeration(parameter))
        {
            if (!IsForbidden(parameter) && !IsAnyParentForbidden(parameter))
            {
                isAllowedEnum = true;
            }
        }
        return isAllowedEnum;
    }

    internal static XmlNode[] GetLiterals(XmlDocument xmlDoc, XmlNode parameter)
    {
        List<XmlNode> result = new List<XmlNode>();
        result.AddRange(GetElementsByXPath(xmlDoc, parameter, ".//ns:LITERALS/ns:ENUMERATION-LITERAL-DEF"));
        result.AddRange(GetElementsByXPath(xmlDoc, parameter, ".//ns:LITERALS/ns:ECUC-ENUMERATION-LITERAL-DEF"));
        return result.ToArray();
    }

    internal static string GetParameterDataType(XmlNode parameter, bool interfaceTypeForReferences)
    {
        string parameterType = null;

        switch (GetParameterType(parameter))
        {
            case EnumParameterType.BOOLEAN:
                parameterType = "bool";
                break;
            case EnumParameterType.INTEGER:

                XmlElement minNode = parameter["MIN"];

                if (minNode is null || (minNode.InnerText != "0" && !ulong.TryParse(minNode.InnerText, out _)))
                {
                    parameterType = "long";
                }
                else
                {
                    parameterType = "ulong";
                }
                break;

            case EnumParameterType.ENUM:
                var enumDef = Mappings.GetEnumeration(parameter);
                parameterType = enumDef.EnumerationName;
                break;

            case EnumParameterType.FLOAT:
                parameterType = "double";
                break;

            case EnumParameterType.STRING:
            case EnumParameterType.MULTILINESTRING:
            case EnumParameterType.LINKERSYMBOL:
            case EnumParameterType.FUNCTIONNAME:
                parameterType = "string";
                break;
            case EnumParameterType.REFERENCE:
            case EnumParameterType.SYMBOLICNAMEREFERENCE:
            case EnumParameterType.CHOICEREFERENCE:
                {
                    string destinationRef = GetDestinationRef(parameter);
                    string moduleDef = GetModuleDef(parameter);
                    if (destinationRef.StartsWith(moduleDef + "/"))
                    {
                        // refers to another element of the same module => "returnonly" if not already exists
                        string[] strArray = destinationRef.Split('/');
                        parameterType = strArray[strArray.Length - 1];
                        if (interfaceTypeForReferences)
                        {
                            parameterType = "I" + parameterType;
                        }
                    }
                    else
                    {
                        parameterType = "object";
                    }
                    break;
                }
            case EnumParameterType.INSTANCEREFERENCE:
                parameterType = typeof(AUTOSAR.ECUCDescriptionTemplate.IEcucInstanceReferenceValue).FullName;
                break;
            case EnumParameterType.FOREIGNREFERENCE:
                switch (GetDestinationType(parameter).ToLower())
                {
                    case "exclusivearea":
                        parameterType = typeof(AUTOSAR.CommonStructure.InternalBehavior.IExclusiveArea).FullName;
                        break;
                    case "nvrammapping":
                        parameterType = typeof(AUTOSAR.CommonStructure.ServiceNeeds.INvBlockNeeds).FullName;
                        break;
                    case "servicecomponentprototype":
                    case "componentprototype":
                        parameterType = typeof(AUTOSAR.SWComponentTemplate.Components.IServiceSwComponentType).FullName;
                        break;
                    case "dataelementprototype":
                        parameterType = typeof(AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype).FullName;
                        break;
                    case "swcimplementation":
                        parameterType = typeof(AUTOSAR.SWComponentTemplate.SwcImplementation.ISwcImplementation).FullName;
                        break;
                    case "runnable":
                        parameterType = typeof(AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IRunnableEntity).FullName;
                        break;
                    case "arpackage":
                        parameterType = typeof(AUTOSAR.GenericStructure.GeneralTemplateClasses.IARPackage).FullName;
                        break;
                    case "rteevent":
                        parameterType = typeof(AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IRTEEvent).FullName;
                        break;
                    default:
                        parameterType = typeof(AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable).FullName;
                        break;
                }
                break;
            default:
                parameterType = "unknown";
                break;
        }

        return parameterType;
    }

    private static string GetModuleDef(XmlNode element)
    {
        var document = element.OwnerDocument;

        string moduleDef = "";
        List<XmlNode> modules = GetElementsByXPath(document, element, "ancestor-or-self::ns:MODULE-DEF");
        modules.AddRange(GetElementsByXPath(document, element, "ancestor-or-self::ns:ECUC-MODULE-DEF"));
        if (modules.Count == 1)
        {
            moduleDef = GetName(modules[0]);
            List<XmlNode> arPackages = GetElementsByXPath(document, element, "ancestor-or-self::ns:AR-PACKAGE");
            arPackages.Reverse();
            foreach (XmlNode package in arPackages)
            {
                moduleDef = GetName(package) + "/" + moduleDef;
            }
            moduleDef = "/" + moduleDef;
        }

        return moduleDef;
    }

    internal static string GetDestinationRef(XmlNode refParameter)
    {
        string destinationRef = "";
        if (refParameter["DESTINATION-REF"] != null)
            destinationRef = refParameter["DESTINATION-REF"].InnerText;
        return destinationRef;
    }

    internal static string[] GetDestinationRefs(XmlNode refParameter)
    {
        List<string> rv = new List<string>();
        if (refParameter["DESTINATION-REF"] != null)
        {
            rv.Add(refParameter["DESTINATION-REF"].InnerText);
        }
        else if (refParameter["DESTINATION-REFS"] != null)
        {
            foreach (XmlNode node in refParameter["DESTINATION-REFS"].ChildNodes)
            {
                if (node.Name.Equals("DESTINATION-REF"))
                {
                    rv.Add(node.InnerText);
                }
            }
        }

        return rv.ToArray();
    }

    internal static KeyValuePair<string, string>[] GetDestinationRefsWithDest(XmlNode refParameter)
    {
        var rv = new List<KeyValuePair<string, string>>();

        if (refParameter["DESTINATION-REF"] != null)
        {
            var node = refParameter["DESTINATION-REF"];
            var dest = node.Attributes["DEST"] != null ? node.Attributes["DEST"].InnerText : "";
            rv.Add(new KeyValuePair<string, string>(dest, node.InnerText));
        }
        else if (refParameter["DESTINATION-REFS"] != null)
        {
            foreach (XmlNode node in refParameter["DESTINATION-REFS"].ChildNodes)
            {
                if (node.Name.Equals("DESTINATION-REF"))
                    rv.Add(new KeyValuePair<string, string>("", node.InnerText));
            }
        }

        return rv.ToArray();
    }

    internal static string GetDefaultValue(XmlNode xmlElement)
    {
        string defaultValue = string.Empty;

        var defaultValueNode = GetDefaultValueNode(xmlElement);
        if (defaultValueNode != null)
        {
            defaultValue = defaultValueNode.InnerText;
        }

        return defaultValue;
    }

    internal static XmlNode GetDefaultValueNode(XmlNode xmlElement)
    {
        var document = xmlElement.OwnerDocument;
        XmlNamespaceManager nsmgr = new XmlNamespaceManager(document.NameTable);
        nsmgr.AddNamespace("ns", xmlElement.NamespaceURI);
        var defaultValue = xmlElement.SelectSingleNode("descendant::ns:DEFAULT-VALUE", nsmgr);
        return defaultValue;
    }

    internal static string GetDestinationType(XmlNode refParameter)
    {
        string destinationType = "";
        if (refParameter["DESTINATION-TYPE"] != null)
            destinationType = refParameter["DESTINATION-TYPE"].InnerText;
        return destinationType;
    }

    internal static string GetDefinitonRef(XmlNode xmlElement)
    {
        string definitionRef = "/" + xmlElement["SHORT-NAME"].InnerText;

        for (XmlNode parent = xmlElement.ParentNode; parent != null; parent = parent.ParentNode)
            if (parent["SHORT-NAME"] != null) definitionRef = definitionRef.Insert(0, "/" + parent["SHORT-NAME"].InnerText);

        return definitionRef;
    }

    internal static KeyValuePair<string, string> GetDefinitonRefWithDest(XmlNode xmlElement)
    {
        string definitionRef = "/" + xmlElement["SHORT-NAME"].InnerText;

        for (XmlNode parent = xmlElement.ParentNode; parent != null; parent = parent.ParentNode)
            if (parent["SHORT-NAME"] != null) definitionRef = definitionRef.Insert(0, "/" + parent["SHORT-NAME"].InnerText);

        return new KeyValuePair<string, string>(xmlElement.Name, definitionRef);
    }

    internal static string GetPythonEnumerationFileName(XmlNode module, string moduleDefinition)
    {
        return GetFileName(module, moduleDefinition) + ".py";
    }

    internal static string GetNamespaceName(XmlNode module, string moduleDefinition)
    {
        string revisionLabel = GetRevisionLabel(module);
        if (string.IsNullOrEmpty(revisionLabel))
        {
            revisionLabel = GetAutosarVersion(module);
        }

        string ns = moduleDefinition + "_" + revisionLabel;
        ns = ns.Replace("__", "_");

        var regex = new Regex("[^a-zA-Z0-9_]");
        ns = regex.Replace(ns, "_");
        ns = ns.TrimStart('_');
        return ns;
    }

    internal static string GetFileName(XmlNode module, string moduleDefinition)
    {
        var className = GetNamespaceName(module, moduleDefinition);
        var issuedByHash = CreateIssuedByHash(GetIssuedBy(module));
        var result = className + "_" + issuedByHash;
        return result;
    }

    private static string CreateIssuedByHash(string issuedBy)
    {
        var md5 = Md5(issuedBy);

        var issuedByBytes = System.Text.Encoding.Default.GetBytes(issuedBy);

        byte[] resultBytes = new byte[issuedByBytes.Length + md5.Length];
        Array.Copy(issuedByBytes, resultBytes, issuedByBytes.Length);
        Array.Copy(md5, 0, resultBytes, issuedByBytes.Length, md5.Length);
        return Crc32(resultBytes);
    }

    internal static byte[] Md5(string s)
    {
        return System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.Default.GetBytes(s));
    }

    internal static string Crc32(byte[] b)
    {
        var crc32 = CRC32.Create();
        var hash = crc32.ComputeHash(b);
        var result = $"{hash:X}";
        return result;
    }

    internal static string GetAutosarVersion(XmlNode module)
    {
        string[] namespaceArray = module.NamespaceURI.Split('/');
        return namespaceArray[namespaceArray.Length - 1];
    }

    public static string GetRevisionLabel(XmlNode module)
    {
        var latestDocRevision = CmnEcuConfigBaseServices.ModuleConfigHelper.GetLatestDocRevision(module);
        return latestDocRevision?.RevisionLabel ?? string.Empty;
    }

    public static string GetIssuedBy(XmlNode module)
    {
        var latestDocRevision = CmnEcuConfigBaseServices.ModuleConfigHelper.GetLatestDocRevision(module);
        return latestDocRevision?.IssuedBy ?? string.Empty;
    }

    internal static EnumParameterType GetParameterType(XmlNode parameter)
    {
        EnumParameterType result = EnumParameterType.UNKNOWN;
        if (ParameterDefinitions.ContainsKey(parameter.Name))
        {
            result = ParameterDefinitions[parameter.Name];
        }
        else if (RefParameterDefinitions.ContainsKey(parameter.Name))
        {
            result = RefParameterDefinitions[parameter.Name];
        }

        return result;
    }

    internal static bool IsMultiValue(XmlNode parameter)
    {
        bool result = false;
        XmlElement multiplicity = parameter["UPPER-MULTIPLICITY"];
        XmlElement multiplicityInfinite = parameter["UPPER-MULTIPLICITY-INFINITE"];
        if (multiplicity != null && multiplicity.InnerText != "1" && multiplicity.InnerText != "0")
        {
            result = true;
        }
        else if (multiplicityInfinite != null)
        {
            if (multiplicityInfinite.InnerText.ToLower() == "true" || multiplicityInfinite.InnerText == "1")
            {
                result = true;
            }
        }
        return result;
    }

    internal static bool IsForbidden(XmlNode parameter)
    {
        bool result = false;
        XmlElement multiplicity = parameter["UPPER-MULTIPLICITY"];
        if (multiplicity != null && multiplicity.InnerText == "0")
        {
            result = true;
        }

        return result;
    }

    internal static bool IsAnyParentForbidden(XmlNode parameter)
    {
        var parent = parameter.ParentNode?.ParentNode;
        while (parent != null && parent.LocalName != "MODULE-DEF" &&
            parent.LocalName != "ECUC-MODULE-DEF")
        {
            if (IsForbidden(parent))
            {
                return true;
            }
            parent = parent.ParentNode?.ParentNode;
        }
        return false;
    }

    internal static bool IsOptional(XmlNode parameter)
    {
        bool isOptional = false;
        XmlElement lowerMultiplicity = parameter["LOWER-MULTIPLICITY"];
        if ((lowerMultiplicity != null) && (lowerMultiplicity.InnerText == "0") &&
            !IsForbidden(parameter) && !IsMultiValue(parameter))
        {
            isOptional = true;
        }

        return isOptional;
    }

    internal static List<XmlNode> GetSubContainers(XmlDocument xmlDoc, XmlNode element)
    {
        List<XmlNode> result = new List<XmlNode>();
        if (element.Name == "MODULE-DEF" || element.Name == "ECUC-MODULE-DEF")
        {
            result.AddRange(GetElementsByXPath(xmlDoc, element, "./ns:CONTAINERS/ns:PARAM-CONF-CONTAINER-DEF"));
            result.AddRange(GetElementsByXPath(xmlDoc, element, "./ns:CONTAINERS/ns:ECUC-PARAM-CONF-CONTAINER-DEF"));
        }
        else
        {
            result.AddRange(GetElementsByXPath(xmlDoc, element, "./ns:SUB-CONTAINERS/ns:PARAM-CONF-CONTAINER-DEF"));
            result.AddRange(GetElementsByXPath(xmlDoc, element, "./ns:SUB-CONTAINERS/ns:ECUC-PARAM-CONF-CONTAINER-DEF"));
        }
        return result;
    }

    /// <summary>
    /// Returns all CONTAINER of a MODULE in an XML file
    /// </summary>
    /// <param name="xmlDoc"></param>
    /// <param name="module"></param>
    /// <returns></returns>
    internal static List<XmlNode> GetAllModuleContainers(XmlDocument xmlDoc, XmlNode module)
    {
        List<XmlNode> result = new List<XmlNode>();
        result.AddRange(GetElementsByXPath(xmlDoc, module, ".//ns:PARAM-CONF-CONTAINER-DEF"));
        result.AddRange(GetElementsByXPath(xmlDoc, module, ".//ns:ECUC-PARAM-CONF-CONTAINER-DEF"));

        return result;
    }

    /// <summary>
    /// Returns all CHOICES of a MODULE in an XML file
    /// </summary>
    /// <param name="xmlDoc"></param>
    /// <param name="module"></param>
    /// <returns></returns>
    internal static List<XmlNode> GetAllModuleChoices(XmlDocument xmlDoc, XmlNode module)
    {
        List<XmlNode> result = new List<XmlNode>();
        result.AddRange(GetElementsByXPath(xmlDoc, module, ".//ns:CHOICE-CONTAINER-DEF"));
        result.AddRange(GetElementsByXPath(xmlDoc, module, ".//ns:ECUC-CHOICE-CONTAINER-DEF"));

        return result;
    }

    internal static string GetName(XmlNode parameter)
    {
        return parameter["SHORT-NAME"].InnerText;
    }

    internal static List<XmlNode> GetChoice(XmlDocument xmlDoc, XmlNode element)
    {
        List<XmlNode> result = new List<XmlNode>();
        if (element.Name == "MODULE-DEF" || element.Name == "ECUC-MODULE-DEF")
        {
            result.AddRange(GetElementsByXPath(xmlDoc, element, "./ns:CONTAINERS/ns:CHOICE-CONTAINER-DEF"));
            result.AddRange(GetElementsByXPath(xmlDoc, element, "./ns:CONTAINERS/ns:ECUC-CHOICE-CONTAINER-DEF"));
        }
        else
        {
            result.AddRange(GetElementsByXPath(xmlDoc, element, "./ns:SUB-CONTAINERS/ns:CHOICE-CONTAINER-DEF"));
            result.AddRange(GetElementsByXPath(xmlDoc, element, "./ns:SUB-CONTAINERS/ns:ECUC-CHOICE-CONTAINER-DEF"));
        }
        return result;
    }

    internal static bool IsChoiceContainer(XmlDocument xmlDoc, XmlNode container)
    {
        return container.Name == "CHOICE-CONTAINER-DEF" || container.Name == "ECUC-CHOICE-CONTAINER-DEF";
    }

    internal static string[] GetDescription(XmlNode parameter)
    {
        string[] result = null;

        if ((parameter["DESC"] != null) && (parameter["DESC"]["L-2"] != null)
            && !string.IsNullOrEmpty(parameter["DESC"]["L-2"].InnerText))
        {
            string unfilteredDesc = parameter["DESC"].InnerText;
            result = FilterNotAllowedControlCharacters(unfilteredDesc).Split('\n');

            for (int index = 0; index < result.Length; index++)
            {
                result[index] = result[index].Replace("\r", "");
            }
        }
        return result;
    }

    private static string FilterNotAllowedControlCharacters(string unfilteredDesc)
    {
        // see https://www.w3.org/TR/2006/REC-xml-20060816/#NT-Char
        // allowed are:  #x9 | #xA | #xD | [#x20-#xD7FF] | [#xE000-#xFFFD] | [#x10000-#x10FFFF]
        char[] allowedControlCharacters = [Convert.ToChar(0x9), Convert.ToChar(0xA), Convert.ToChar(0xD)];

        return new string(unfilteredDesc
            .Where(c => !char.IsControl(c) || allowedControlCharacters.Contains(c))
            .ToArray());

    }

    internal static void AddSummary(StreamWriter sourceCode, string[] descriptions, Indent indent)
    {
        string indentString = indent == Indent.Indent4 ? Indent4 : Indent8;
        sourceCode.WriteLine(indentString + "/// <summary>");
        if (descriptions != null)
        {
            foreach (string s in descriptions)
            {
                sourceCode.WriteLine(indentString + "/// " + System.Security.SecurityElement.Escape(s));
            }
        }
        sourceCode.WriteLine(indentString + "/// </summary>");
    }

    internal static void AddSummary(StreamWriter sourceCode, string[] descriptions)
    {
        sourceCode.WriteLine("        /// <summary>");
        if (descriptions != null)
        {
            foreach (string s in descriptions)
            {
                sourceCode.WriteLine("        /// " + System.Security.SecurityElement.Escape(s));
            }
        }
        sourceCode.WriteLine("        /// </summary>");
    }

    internal static void GenerateBaseInterface(StreamWriter sourceCode, System.Type baseInterface, bool definitionNotDeclaration)
    {
        var sortedMethods = new List<MethodInfo>(baseInterface.GetMethods());
        sortedMethods.Sort(new MethodInfoSorter());
        var sortedProperties = baseInterface.GetProperties().ToDictionary((x) => x.Name);

        var properties = new Dictionary<string, PropertyCodeGen>();
        var codeGens = new List<ICodeGen>();

        foreach (var methodInfo in sortedMethods)
        {
            string propertyName = null;
            if (PropertyCodeGen.IsProperty(methodInfo, out propertyName))
            {
                if (!properties.ContainsKey(propertyName))
                {
                    var newProperty = new PropertyCodeGen(propertyName, sortedProperties[propertyName]);
                    properties.Add(propertyName, newProperty);
                    codeGens.Add(newProperty);
                }
                properties[propertyName].SetMethodeInfo(methodInfo);
            }
            else
            {
                codeGens.Add(new MethodeCodeGen(methodInfo));
            }
        }

        if (definitionNotDeclaration)
        {
            sourceCode.WriteLine("#pragma warning disable 108");
        }
        foreach (var codeGen in codeGens)
        {
            if (definitionNotDeclaration)
                codeGen.GenerateDefinition(sourceCode);
            else
                codeGen.GenerateDeclaration(sourceCode);
        }

        if (definitionNotDeclaration)
        {
            sourceCode.WriteLine("#pragma warning restore 108");
        }
    }

    internal static void WriteMemberOfCollection(StreamWriter sourceCode, string collectionType)
    {
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Adds an element to the list. 'name' contains the name of the element.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <param name=\"nameParam\">The name of the element");
        sourceCode.WriteLine("        /// </param>");
        sourceCode.WriteLine("        /// <returns>The added element</returns>");
        sourceCode.WriteLine(Indent8 + collectionType + " Add(string nameParam);");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Gets and existing element with the name or adds an element to the list. 'name' contains the name of the element.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <param name=\"nameParam\">The name of the element");
        sourceCode.WriteLine("        /// </param>");
        sourceCode.WriteLine("        /// <returns>The element</returns>");
        sourceCode.WriteLine(Indent8 + collectionType + " GetOrAdd(string nameParam);");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Adds elements to the list. 'name' contains the names of the elements.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <param name=\"nameParams\">The name of the elements");
        sourceCode.WriteLine("        /// </param>");
        sourceCode.WriteLine("        /// <returns>The added elements</returns>");
        sourceCode.WriteLine("        [return: MarshalAs(UnmanagedType.SafeArray,SafeArraySubType = VarEnum.VT_DISPATCH)]");
        sourceCode.WriteLine(Indent8 + collectionType + "[] AddNewRange(string[] nameParams);");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Gets the element with the specified name within the collection.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <param name=\"nameParam\">The name of the element to get.</param>");
        sourceCode.WriteLine("        /// <returns>");
        sourceCode.WriteLine("        /// Returns the element with the specified name within the collection, if found; otherwise, null.");
        sourceCode.WriteLine("        /// </returns>");
        sourceCode.WriteLine(Indent8 + collectionType + " Item(string nameParam);");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Gets the number of elements currently contained in the collection.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        int Count { get; }");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Removes all elements from the collection.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        void Clear();");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Determines whether an element is in the collection.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <param name=\"element\">The element to locate in the collection.</param>");
        sourceCode.WriteLine("        /// <returns>");
        sourceCode.WriteLine("        /// Returns true if item is found in the collection; otherwise, false.");
        sourceCode.WriteLine("        /// </returns>");
        sourceCode.WriteLine("        bool Contains(" + collectionType + " element);");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Removes the element at the specified index of the collection.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <param name=\"index\">The zero-based index of the element to remove.</param>");
        sourceCode.WriteLine("        /// <returns>");
        sourceCode.WriteLine("        /// ");
        sourceCode.WriteLine("        /// </returns>");
        sourceCode.WriteLine("        void RemoveAt(int index);");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Removes an element of the collection.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <param name=\"element\">The element to remove.</param>");
        sourceCode.WriteLine("        void Remove(" + collectionType + " element);");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Removes a range of elements from the collection.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <param name=\"elementsToRemove\">The elements to remove.</param>");
        sourceCode.WriteLine("        void RemoveRange(" + collectionType + "[] elementsToRemove);");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Returns the zero-based index of the first occurrence of a specific element in the collection.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <param name=\"element\">The element to locate in the collection.</param>");
        sourceCode.WriteLine("        /// <returns>");
        sourceCode.WriteLine("        /// Returns the zero-based index of the first occurrence of the item within the entire collection, if found; otherwise, null.");
        sourceCode.WriteLine("        /// </returns>");
        sourceCode.WriteLine("        int IndexOf(" + collectionType + " element);");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Gets an array of elements currently contained in the collection.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine(Indent8 + collectionType + "[] Elements");
        sourceCode.WriteLine("        {");
        sourceCode.WriteLine("          [return: MarshalAs(UnmanagedType.SafeArray,SafeArraySubType = VarEnum.VT_DISPATCH)]");
        sourceCode.WriteLine("            get;");
        sourceCode.WriteLine("        }");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Gets an array of names of elements currently contained in the collection.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        string[] Names { get; }");
        sourceCode.WriteLine(Indent8);
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Sorts the containers by the value of the specified integer parameter.");
        sourceCode.WriteLine("        /// All containers must have one value for this parameter. The smallest value must be 0.");
        sourceCode.WriteLine("        /// All integer values between 0 and the largest value must exist.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <param name=\"parameterName\">The name or definition reference the parameter.</param>");
        sourceCode.WriteLine("        void SortByIntParameter(string parameterName);");
        sourceCode.WriteLine(Indent8);
    }

    internal static string GetUniqueName(string desiredName, List<string> existingNames)
    {
        int num = 0;
        string numSting = "";
        string uniqueName = CSharpCodeProvider.CreateValidIdentifier(desiredName + numSting);
        while (existingNames.Contains(uniqueName))
        {
            numSting = (++num).ToString();
            uniqueName = CSharpCodeProvider.CreateValidIdentifier(desiredName + numSting);
        }
        existingNames.Add(uniqueName);
        return uniqueName;
    }

    internal static bool IsSymbolicNameValueParameter(XmlNode xmlParameter)
    {
        return (xmlParameter["SYMBOLIC-NAME-VALUE"] != null)
            && (xmlParameter["SYMBOLIC-NAME-VALUE"].InnerText.ToLower() == "true"
                || xmlParameter["SYMBOLIC-NAME-VALUE"].InnerText == "1");
    }

    internal static bool RequiresIndex(XmlNode xmlDefinitionElement)
    {
        return (xmlDefinitionElement["REQUIRES-INDEX"] != null)
                && (xmlDefinitionElement["REQUIRES-INDEX"].InnerText.ToLower() == "true"
                    || xmlDefinitionElement["REQUIRES-INDEX"].InnerText == "1");
    }

    internal static Guid GenerateNamespaceGuid(string guidModifier, string moduleNamespace, string moduleUUID)
    {
        return Uuid.NewUuid(BswGeneratorRenameGuid, (guidModifier ?? string.Empty) + moduleNamespace + moduleUUID);
    }

    internal static string GetBoolString(bool b)
    {
        return b ? "true" : "false";
    }

    internal static string StringOrNull(string s)
    {
        if (s != null)
            return "\"" + s + "\"";
        return "null";
    }

    internal static void AddGeneratedCodeAttribute(StreamWriter sourceCode)
    {
        if (GeneratorName is null)
        {
            GeneratorName = typeof(CodeGenHelpers).Assembly.GetName().Name;
        }

        sourceCode.WriteLine("    [System.CodeDom.Compiler.GeneratedCode(\"" + GeneratorName + "\", \"\")]");
    }

    internal static string MakeStringLiteral(string str)
    {
        string literal = str.Replace("\\", "\\\\").Replace("\"", "\\\"");
        literal = literal.Replace("\r\n", "\"+\"\\r\\n\"+\"");
        literal = literal.Replace("\n", "\"+\"\\n\"+\"");
        if (literal.EndsWith("\"+\"")) // hack
        {
            literal += "\\\"";
        }
        return literal;
    }

    internal static void AddObsoleteAttributeToMember(StreamWriter sourceCode, MemberInfo memberInfo)
    {
        ObsoleteAttribute obsoleteAttribute = (ObsoleteAttribute)memberInfo.GetCustomAttributes(typeof(ObsoleteAttribute)).FirstOrDefault();
        if (obsoleteAttribute != null)
        {
            sourceCode.WriteLine("        [Obsolete(\"" + obsoleteAttribute.Message + "\")]");
        }
    }

    internal static string GetEnumKey(XmlNode enumeration, XmlDocument xmlDoc)
    {
        string enumerationShortName = enumeration["SHORT-NAME"].InnerText;
        IEnumerable<string> literalsShortNames = GetLiterals(xmlDoc, enumeration)
            .Select(x => x["SHORT-NAME"].InnerText);
        
        return string.Join("-", literalsShortNames.Prepend(enumerationShortName));
    }
}
