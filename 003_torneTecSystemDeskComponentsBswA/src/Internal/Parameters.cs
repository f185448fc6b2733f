/*
 * Generates C# source for a typed collection that wraps the values of one XML parameter
 * definition. It writes a COM-visible interface to the exported-types stream and an implementing
 * class to the main source stream. The constructor reads the short name, obtains unique interface
 * and class names from the caller's usedIdentifier list, and caches the definition reference,
 * destination references, data type, kind and index requirement. Create writes the interface first
 * and then the class; both add extra members chosen by the parameter kind, and the ENUM branches
 * fetch the enumeration from CodeGenHelpers.Mappings.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.IO;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
  class Parameters : ICodeGenClassRoot
  {
    public string InterfaceName
    {
      get { return this.interfaceName; }
    }
    public string ClassName
    {
      get { return this.className; }
    }

    public string ShortName
    {
      get { return this.shortName; }
    }
    
    /// <summary>
    /// Returns only the Value half of the pair; both halves go into the generated DefinitionRef
    /// attribute.
    /// </summary>
    public string DefinitionReference
    {
      get { return this.definitionReference.Value; }
    }

    private string interfaceName = "";

    private string shortName = "";

    private string className = "";

    /// <summary>
    /// C# type name spliced into the generated signatures: the Elements array, Add, Remove,
    /// IndexOf, Contains and the base class type argument.
    /// </summary>
    private string parameterDataType = "";
		
    private XmlNode parameter;

    private EnumParameterType parameterType;

    private bool requiresIndex;

    private KeyValuePair<string, string> definitionReference;

    /// <summary>
    /// Each pair becomes one DestinationRef attribute on the generated class; may be null.
    /// </summary>
    private KeyValuePair<string,string>[] destinationRefs;

    public Parameters(XmlNode parameter, List<string> usedIdentifier)
    {
      this.parameter = parameter;
      // The XmlNode indexer returns null for a missing child, so a node without SHORT-NAME throws
      // NullReferenceException here.
      this.shortName = parameter["SHORT-NAME"].InnerText;
      // Candidates are "I" and "_" around the short name plus "s"; e.g. "Channel" gives
      // "IChannels" and "_Channels". Each candidate goes through GetUniqueName together with
      // usedIdentifier.
      this.interfaceName = CodeGenHelpers.GetUniqueName("I" + shortName + "s", usedIdentifier);
      this.className = CodeGenHelpers.GetUniqueName("_" + shortName + "s", usedIdentifier);
      this.definitionReference = CodeGenHelpers.GetDefinitonRefWithDest(parameter);
      this.parameterDataType = CodeGenHelpers.GetParameterDataType(parameter, true);
      this.parameterType = CodeGenHelpers.GetParameterType(parameter);
      this.destinationRefs = CodeGenHelpers.GetDestinationRefsWithDest(parameter);
      this.requiresIndex = CodeGenHelpers.RequiresIndex(parameter);
    }
		
    public void Create(StreamWriter sourceCode, StreamWriter sourceCodeExportedTypes, CodeGenMappings mappings, Guid namespaceGuid)
    {
      // The interface goes to sourceCodeExportedTypes and the class to sourceCode; the mappings
      // argument is not read.
      this.createInterface(sourceCodeExportedTypes, namespaceGuid);
      this.createClass(sourceCode, namespaceGuid);
    }
		
    private void createInterface(StreamWriter sourceCode, Guid namespaceGuid)
    {
      // Two blank lines separate the interface from whatever the stream already holds.
      sourceCode.WriteLine("");
      sourceCode.WriteLine("");
      CodeGenHelpers.AddSummary(sourceCode, new string[] { "Manages the list of parameter" }, CodeGenHelpers.Indent.Indent4);
      CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
      sourceCode.WriteLine("    [ComVisible(true)]");
      // The GUID comes from Uuid.NewUuid with namespaceGuid and the interface name; the class uses
      // its own name, so the two differ.
      sourceCode.WriteLine("    [Guid(\"" + Uuid.NewUuid(namespaceGuid, this.interfaceName).ToString() + "\")]");
      sourceCode.WriteLine("    public interface " + this.interfaceName);
      sourceCode.WriteLine("    {");
      sourceCode.WriteLine("        /// <summary>");
      sourceCode.WriteLine("        /// Gets the number of elements currently contained in the <see cref=\"Elements\"/> array.");
      sourceCode.WriteLine("        /// </summary>");
      sourceCode.WriteLine("        int Count { get; }");
      sourceCode.WriteLine("");
      sourceCode.WriteLine("        /// <summary>");
      sourceCode.WriteLine("        /// Gets an array of elements currently contained in the collection.");
      sourceCode.WriteLine("        /// </summary>");
      sourceCode.WriteLine("        " + this.parameterDataType + "[] Elements { get; }");
      sourceCode.WriteLine("");
      sourceCode.WriteLine("        /// <summary>");
      sourceCode.WriteLine("        /// Gets the parent element.");
      sourceCode.WriteLine("        /// </summary>");
      sourceCode.WriteLine("        object Parent { get; }");
      sourceCode.WriteLine("");
      sourceCode.WriteLine("        /// <summary>");
      sourceCode.WriteLine("        /// Gets the SystemDesk application element.");
      sourceCode.WriteLine("        /// </summary>");
      sourceCode.WriteLine("        IApplication Root { get; }");
      sourceCode.WriteLine("");

      // INSTANCEREFERENCE gets AddNew, which returns the created element, in place of
      // Add(element); every other kind gets Add, which returns an index.
      if (parameterType == EnumParameterType.INSTANCEREFERENCE)
      {
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Adds a new element to the list.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <returns>The created instance reference.</returns>");
        sourceCode.WriteLine("        " + this.parameterDataType + " AddNew();");
      }
      else
      {
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Adds an element to the list.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <returns>The index of the created element in the <see cref=\"Elements\"/> array.</returns>");
        sourceCode.WriteLine("        int Add(" + this.parameterDataType + " element);");
      }
      
      // ENUM collections also get string-based access: ElementStrings, AddString and
      // EnumStringValues, typed by the enumeration's string-values interface name.
      if (parameterType == EnumParameterType.ENUM)
      {
        // Looked up through the static CodeGenHelpers.Mappings, not through a mappings argument.
        Enumeration enumeration = CodeGenHelpers.Mappings.GetEnumeration(this.parameter);
        sourceCode.WriteLine("");
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Gets an array of string values currently contained in the collection.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        string[] ElementStrings { get; }");
        sourceCode.WriteLine("");
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Adds an element to the list by using a string value.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <returns>The index of the created element.</returns>");
        sourceCode.WriteLine("        int AddString(string elementString);");
        sourceCode.WriteLine("");
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Possible string values.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        " + enumeration.EnumerationStringValuesInterfaceName + " EnumStringValues {get;}");
      }

      // Only these four reference kinds get AddRef, AddRefInfo and GetReferenceInfo;
      // INSTANCEREFERENCE is excluded. The types are written by reflection FullName, so the
      // generated code names them fully qualified.
      if(parameterType==EnumParameterType.SYMBOLICNAMEREFERENCE ||
        parameterType==EnumParameterType.CHOICEREFERENCE || 
        parameterType==EnumParameterType.FOREIGNREFERENCE||
        parameterType==EnumParameterType.REFERENCE)
      {
        sourceCode.WriteLine("");
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Adds a reference to the list by providing target information.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <returns>The index of the created element in the <see cref=\"GetReferenceInfo\"/> array.</returns>");
        sourceCode.WriteLine("        int AddRef(" + typeof(IReferrable).FullName + " target, string path, string dest, string baseName);");
        sourceCode.WriteLine("");
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Adds a reference to the list by providing a reference information object.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        /// <returns>The index of the created element in the <see cref=\"GetReferenceInfo\"/> array.</returns>");
        sourceCode.WriteLine("        int AddRefInfo(" + typeof(SystemDesk.Components.AutomationFacade.IReferenceInformation).FullName + " refInfo);");
        sourceCode.WriteLine("");
        sourceCode.WriteLine("        /// <summary>");
        sourceCode.WriteLine("        /// Gets reference information for all references in the list.");
        sourceCode.WriteLine("        /// </summary>");
        sourceCode.WriteLine("        " + typeof(SystemDesk.Components.AutomationFacade.IReferenceInformation).FullName + "[] GetReferenceInfo();");
      }
			
      // Clear, RemoveAt, Remove, IndexOf and Contains are emitted for every kind before the
      // interface is closed.
      sourceCode.WriteLine("");
      sourceCode.WriteLine("        /// <summary>");
      sourceCode.WriteLine("        /// Removes all elements from the collection.");
      sourceCode.WriteLine("        /// </summary>");
      sourceCode.WriteLine("        void Clear();");
      sourceCode.WriteLine("");
      sourceCode.WriteLine("        /// <summary>");
      sourceCode.WriteLine("        /// Removes the element at the specified index of the <see cref=\"Elements\"/> array.");
      sourceCode.WriteLine("        /// </summary>");
      sourceCode.WriteLine("        void RemoveAt(int index);");
      sourceCode.WriteLine("");
      sourceCode.WriteLine("        /// <summary>");
      sourceCode.WriteLine("        /// Removes the specified element.");
      sourceCode.WriteLine("        /// Returns true, if the element was found and removed.");
      sourceCode.WriteLine("        /// </summary>");
      sourceCode.WriteLine("        bool Remove(" + this.parameterDataType + " element);");
      sourceCode.WriteLine("");
      sourceCode.WriteLine("        /// <summary>");
      sourceCode.WriteLine("        /// Gets the index of the element in the <see cref=\"Elements\"/> array.");
      sourceCode.WriteLine("        /// Returns -1 if the element is not in the collection.");
      sourceCode.WriteLine("        /// </summary>");
      sourceCode.WriteLine("        int IndexOf(" + this.parameterDataType + " element);");
      sourceCode.WriteLine("");
      sourceCode.WriteLine("        /// <summary>");
      sourceCode.WriteLine("        /// Determines whether the collection contains the element.");
      sourceCode.WriteLine("        /// </summary>");
      sourceCode.WriteLine("        bool Contains(" + this.parameterDataType + " element);");
      sourceCode.WriteLine("    }");
    }
		
    private void createClass(StreamWriter sourceCode, Guid namespaceGuid)
    {
      sourceCode.WriteLine("");
      CodeGenHelpers.AddSummary(sourceCode, new string[] {}, CodeGenHelpers.Indent.Indent4);
      CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
      sourceCode.WriteLine("    [ComVisible(true)]");
      sourceCode.WriteLine("    [Guid(\"" + Uuid.NewUuid(namespaceGuid, this.className).ToString() + "\")]");
      // Key is written as the first attribute argument and Value as the second, each inside
      // quotes.
      sourceCode.WriteLine("    [DefinitionRef(\"" + this.definitionReference.Key + "\",\"" + definitionReference.Value + "\")]");
      sourceCode.WriteLine("    [RequiresIndex(" + CodeGenHelpers.GetBoolString(this.requiresIndex) + ")]");
      // Uses the enum member's name, e.g. ENUM becomes EnumParameterType.ENUM in the attribute.
      sourceCode.WriteLine("    [ParameterType(" + "EnumParameterType." + this.parameterType.ToString() + ")]");
      // A null or empty array emits no DestinationRef attribute; otherwise one attribute per pair,
      // in array order.
      if (destinationRefs != null)
      {
        if (destinationRefs.Length > 0)
        {
          foreach (KeyValuePair<string,string> destRef in destinationRefs)
          {
            sourceCode.WriteLine("    [DestinationRef(\"" + destRef.Key + "\",\"" + destRef.Value + "\")]");
          }
        }
      }
      // The class body written below does not declare Count, Elements, Parent, Root, Add, Clear,
      // RemoveAt, Remove, IndexOf, Contains or the AddRef members. For the generated code to
      // compile, these must come from the base class Parameters<T>.
      sourceCode.WriteLine("    public class " + this.className + " : Parameters<" + this.parameterDataType + "> , " + this.interfaceName);
      sourceCode.WriteLine("    {");
      CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
      // The generated constructor takes the owning IEcucContainerValue and only passes it to the
      // base constructor.
      sourceCode.WriteLine("        public " + this.className + "(torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucContainerValue parent)");
      sourceCode.WriteLine("              : base(parent){}");
			
      if (parameterType == EnumParameterType.INSTANCEREFERENCE)
      {
        CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
        sourceCode.WriteLine("        public " + this.parameterDataType + " AddNew()");
        sourceCode.WriteLine("        {");
        // The generated AddNew delegates to AddNewEcucInstanceReferenceValue, which must come from
        // the base class because it is not emitted here.
        sourceCode.WriteLine("            return AddNewEcucInstanceReferenceValue();");
        sourceCode.WriteLine("        }");
      }
      else if (parameterType == EnumParameterType.ENUM)
      {
        // Same lookup as in createInterface, repeated here because the enumeration is not kept in
        // a field.
        Enumeration enumeration = CodeGenHelpers.Mappings.GetEnumeration(this.parameter);
        CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
        sourceCode.WriteLine("        public string[] ElementStrings");
        sourceCode.WriteLine("        {");
        sourceCode.WriteLine("            get");        
        sourceCode.WriteLine("            {");
        // The generated getter converts each element with ToString, so defined values appear as
        // their enum member names.
        sourceCode.WriteLine("                " + enumeration.EnumerationName + "[] elements = this.Elements;");
        sourceCode.WriteLine("                string[] elementStrings = new string[elements.Length];");
        sourceCode.WriteLine("                for (int i = 0; i < elements.Length; i++)");
        sourceCode.WriteLine("                {");
        sourceCode.WriteLine("                    elementStrings[i] = elements[i].ToString();");
        sourceCode.WriteLine("                }");
        sourceCode.WriteLine("                return elementStrings;");
        sourceCode.WriteLine("            }");
        sourceCode.WriteLine("        }");
        sourceCode.WriteLine("");
        CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);        
        sourceCode.WriteLine("        public int AddString(string elementString)");
        sourceCode.WriteLine("        {");
        // The generated AddString uses Enum.Parse, so an unknown name throws ArgumentException in
        // the generated code instead of adding an element.
        sourceCode.WriteLine("            return this.Add((" + enumeration.EnumerationName + ")Enum.Parse(typeof(" + enumeration.EnumerationName + "), elementString));");        
        sourceCode.WriteLine("        }");
        sourceCode.WriteLine("");
        CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);        
        sourceCode.WriteLine("        public " + enumeration.EnumerationStringValuesInterfaceName + " EnumStringValues");
        sourceCode.WriteLine("        {");
        // Each read of the generated EnumStringValues property creates a new instance of the
        // string-values class.
        sourceCode.WriteLine("            get{ return new " + enumeration.EnumerationStringValuesClassName + "();}");        
        sourceCode.WriteLine("        }");
      }
			
      sourceCode.WriteLine("");
      sourceCode.WriteLine("    }");
    }
  }
}
