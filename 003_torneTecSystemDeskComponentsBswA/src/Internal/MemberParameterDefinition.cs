/*
 * Emits one read-only member that exposes the definition object of a parameter node. The member is
 * declared in the generated interface and implemented in the generated class. The property name is
 * fixed at construction. Both emit methods look up the parameter definition mapping for the stored
 * node and use its interface name. The class getter also uses the mapping's class name and
 * constructor argument text to build a new object on each read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes;
using torneTec.SystemDesk.Components.BswAutomationBase.Properties;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal;

internal class MemberParameterDefinition : ICodeGenClassMember
{
    // Private fields
    private XmlNode node;

    // Private properties 
    private string propertyName;

    // Public properties
    public string PropertyName
    {
        get { return propertyName; }
    }

    public EnumParameterType ParameterType
    {
        // Computed from the node on each read rather than stored.
        get { return CodeGenHelpers.GetParameterType(node); }
    }

    // Methods

    // Contructors
    public MemberParameterDefinition(XmlNode parameterNode, List<string> usedIdentifiers)
    {
        node = parameterNode;
        propertyName = CodeGenHelpers.GetUniqueName(CodeGenHelpers.GetName(node), usedIdentifiers);
    }

    // Creates the source code in the namespace 
    public void CreateInterface(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
    {
        // Same lookup as in CreateClass, so the interface type written here comes from the same
        // mapping call the class uses.
        var parameterMapping = mappings.GetParameterDefinitionMapping(node);
        CodeGenHelpers.AddSummary(sourceCode,
            new string[]
            {
                String.Format(Resources.CodeDoc_MemberDefinition_Get, CodeGenHelpers.GetName(node))
            }, CodeGenHelpers.Indent.Indent8);
        sourceCode.WriteLine($"        {parameterMapping.InterfaceName} {propertyName}  {{ get; }}");
    }

    // Creates the source code in the facade class
    public void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
    {
        ParameterDefinition parameterDefinition = mappings.GetParameterDefinitionMapping(node);
        CodeGenHelpers.AddSummary(sourceCode,
            new string[]
            {
                String.Format(Resources.CodeDoc_MemberDefinition_Get, CodeGenHelpers.GetName(node))
            }, CodeGenHelpers.Indent.Indent8);
        sourceCode.WriteLine(
            $"        public {parameterDefinition.InterfaceName} {propertyName}  {{ get {{ return new {parameterDefinition.ClassName}({parameterDefinition.CtorParameters}); }} }}");
    }
}
