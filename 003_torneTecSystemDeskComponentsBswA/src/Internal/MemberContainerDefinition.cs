/*
 * Emits one read-only member that exposes the definition object of a container node. The member is
 * declared in the generated interface and implemented in the generated class. The constructor
 * fixes the property name once. CreateInterface and CreateClass each look up the container
 * definition mapping for the same stored XML node, so the type they write comes from that one
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using torneTec.SystemDesk.Components.BswAutomationBase.Properties;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal;

internal class MemberContainerDefinition : ICodeGenClassMember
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

    // Methods

    // Contructors
    public MemberContainerDefinition(XmlNode containerNode, List<string> usedIdentifiers)
    {
        node = containerNode;
        // The name comes from the node's name, passed through GetUniqueName with the identifier
        // list shared by the other members of the class being generated. It is computed once here
        // and reused by both emit methods.
        propertyName = CodeGenHelpers.GetUniqueName(CodeGenHelpers.GetName(node), usedIdentifiers);
    }

    // Creates the source code in the namespace 
    public void CreateInterface(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
    {
        // The mapping is resolved again on each call rather than cached at construction.
        ContainerDefinition containerDefinition = mappings.GetContainerDefinitionMapping(node);
        CodeGenHelpers.AddSummary(sourceCode,
            new string[]
            {
                String.Format(Resources.CodeDoc_MemberDefinition_Get, CodeGenHelpers.GetName(node))
            }, CodeGenHelpers.Indent.Indent8);
        sourceCode.WriteLine($"        {containerDefinition.InterfaceName} {propertyName}  {{ get; }}");
    }

    // Creates the source code in the module facade class
    public void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
    {
        ContainerDefinition containerDefinition = mappings.GetContainerDefinitionMapping(node);
        CodeGenHelpers.AddSummary(sourceCode,
            new string[]
            {
                String.Format(Resources.CodeDoc_MemberDefinition_Get,
                    CodeGenHelpers.GetName(node))
            }, CodeGenHelpers.Indent.Indent8);
        // The generated getter builds a fresh definition object on every access. The mapping's
        // constructor argument text is placed verbatim inside the emitted new expression.
        sourceCode.WriteLine(
            $"        public {containerDefinition.InterfaceName} {propertyName}  {{ get {{ return new {containerDefinition.ClassName}({containerDefinition.CtorParameters}); }} }}");
    }
}
