/*
 * Emits the DefinitionInfo member, which gives access to the definition root of either a container
 * or a module. Both public constructors funnel into the private one with one of the two references
 * set and the other null. GetDefinitionRoot then chooses the mapping lookup from whichever is
 * present. CreateInterface and CreateClass write the same summary text. The class version returns
 * a new definition root object on every access through its parameterless constructor.
 */
using System.Collections.Generic;
using System.IO;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal;

internal class MemberDefinitionRoot : ICodeGenClassMember
{
    // Private Fields
    private Container containerClass;
    private Module moduleClass;

    // Private properties 
    private string propertyName;

    // Methods

    #region Contructors

    public MemberDefinitionRoot(Container containerClass, List<string> usedIdentifiers) : this(containerClass, null,
        usedIdentifiers)
    {
    }

    public MemberDefinitionRoot(Module moduleClass, List<string> usedIdentifiers) : this(null, moduleClass,
        usedIdentifiers)
    {
    }

    private MemberDefinitionRoot(Container containerClass, Module moduleClass, List<string> usedIdentifiers)
    {
        this.containerClass = containerClass;
        this.moduleClass = moduleClass;
        // The fixed base name DefinitionInfo is passed through GetUniqueName with the shared
        // identifier list, so any adjustment for names already taken by other members happens
        // there.
        propertyName = CodeGenHelpers.GetUniqueName("DefinitionInfo", usedIdentifiers);
    }

    #endregion

    // Creates the source code in the namespace 
    public void CreateInterface(StreamWriter sourceCode, CodeGenMappings mappings, System.Guid namespaceGuid)
    {
        DefinitionRoot definitionRoot = GetDefinitionRoot(mappings);
        CodeGenHelpers.AddSummary(sourceCode,
            new string[]
            {
                "Contains information about the definition of contained parameters and subcontainers."
            }, CodeGenHelpers.Indent.Indent8);
        sourceCode.WriteLine($"        {definitionRoot.InterfaceName} {propertyName} {{ get; }}");
    }

    // Creates the source code in the facade class
    public void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, System.Guid namespaceGuid)
    {
        DefinitionRoot definitionRoot = GetDefinitionRoot(mappings);
        CodeGenHelpers.AddSummary(sourceCode,
            new string[]
            {
                "Contains information about the definition of contained parameters and subcontainers."
            }, CodeGenHelpers.Indent.Indent8);
        sourceCode.WriteLine(
            $"        public {definitionRoot.InterfaceName} {propertyName} {{ get {{ return new {definitionRoot.ClassName}(); }} }}");
    }

    private DefinitionRoot GetDefinitionRoot(CodeGenMappings mappings)
    {
        // The module check comes first. Built from a module, the container reference is null;
        // built from a container, the module reference is null. Only one lookup runs either way.
        if (moduleClass != null)
        {
            return mappings.GetModuleDefinitionRootMapping(moduleClass);
        }

        return mappings.GetDefinitionRootMapping(containerClass);
    }
}
