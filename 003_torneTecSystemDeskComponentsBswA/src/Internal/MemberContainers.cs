/*
 * Emits a property that exposes a containers collection through its interface, backed in the
 * generated class by a lazily created instance. The constructor picks two identifiers from the
 * shared list: the public property and the private field. CreateInterface writes only the getter
 * declaration and the item's descriptions as its summary. CreateClass writes the field, an empty
 * summary, a definition-reference attribute and a getter that creates the collection on first
 * access, passing the owning object.
 */
using System.Collections.Generic;
using System.IO;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal;

internal class MemberContainers : ICodeGenClassMember
{
    // Private Fields
    private readonly Containers containers;

    // Private properties 
    private readonly string propertyName = "";
    private readonly string instanceName = "";
    private const string parentName = "this";

    // Public properties
    public string PropertyName
    {
        get { return propertyName; }
    }

    public string InstanceName
    {
        get { return instanceName; }
    }

    // Methods

    #region Contructors

    internal MemberContainers(Containers containers, List<string> usedIdentifiers)
    {
        this.containers = containers;
        // For an item short name of Signal, the property name starts as Signals and the field name
        // as an underscore plus the item class name. Each keeps that form unless GetUniqueName
        // changes it.
        propertyName = CodeGenHelpers.GetUniqueName(containers.Item.ShortName + "s", usedIdentifiers);
        instanceName = CodeGenHelpers.GetUniqueName("_" + containers.Item.ClassName, usedIdentifiers);
    }

    #endregion

    // Creates the source code in the namespace 
    public void CreateInterface(StreamWriter sourceCodeExportedTypes, CodeGenMappings mappings, System.Guid namespaceGuid)
    {
        CodeGenHelpers.AddSummary(sourceCodeExportedTypes, containers.Item.Descriptions);
        sourceCodeExportedTypes.WriteLine("        " + containers.InterfaceName + " " + propertyName + "{get;}");
    }

    // Creates the source code in the facade class
    public void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, System.Guid namespaceGuid)
    {
        sourceCode.WriteLine("");
        sourceCode.WriteLine("        private " + containers.ClassName + " " + instanceName + ";");
        CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
        sourceCode.WriteLine("        [DefinitionRef(\"" + containers.Item.DefinitionRef + "\")]");
        sourceCode.WriteLine("        public " + containers.InterfaceName + " " + propertyName);
        sourceCode.WriteLine("        {");
        sourceCode.WriteLine("            get");
        sourceCode.WriteLine("            {");
        // The emitted null check makes the generated getter create the collection once and return
        // that same instance on later reads. The definition members elsewhere in this code build a
        // new object on each access instead.
        sourceCode.WriteLine("                if(" + instanceName + " == null)");
        sourceCode.WriteLine("                {");
        sourceCode.WriteLine("                    " + instanceName + " = new " + containers.ClassName + "(this);");
        sourceCode.WriteLine("                }");
        sourceCode.WriteLine("                return " + instanceName + ";");
        sourceCode.WriteLine("            }");
        sourceCode.WriteLine("        }");
        sourceCode.WriteLine("");
    }
}
