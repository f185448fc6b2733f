/*
 * Emits a property exposing a parameters collection. The generated interface gets a getter
 * declaration. The generated class gets a private backing field that is filled on first access.
 * The constructor chooses both identifiers from the shared list: the collection's short name plus
 * s for the property, and an underscore plus its class name for the field. The created collection
 * receives the owning object, passed as the text this.
 */
using System.Collections.Generic;
using System.IO;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal;

internal class MemberParameters : ICodeGenClassMember
{
    // Private Fields
    private Parameters paramterCollection;

    // Private properties 
    private string propertyName = "";
    private string instaceName = "";
    private string parentName = "this";

    #region Contructors

    internal MemberParameters(Parameters paramterCollection, List<string> usedIdentifiers)
    {
        this.paramterCollection = paramterCollection;
        propertyName = CodeGenHelpers.GetUniqueName(paramterCollection.ShortName + "s", usedIdentifiers);
        // For a collection class named Params, the field starts as _Params and keeps that form
        // unless GetUniqueName changes it.
        instaceName = CodeGenHelpers.GetUniqueName("_" + paramterCollection.ClassName, usedIdentifiers);
    }

    #endregion

    // Creates the source code in the namespace 
    public void CreateInterface(StreamWriter sourceCode, CodeGenMappings mappings, System.Guid namespaceGuid)
    {
        CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
        sourceCode.WriteLine("        " + paramterCollection.InterfaceName + " " + propertyName + "{get;}");
    }

    // Creates the source code in the facade class
    public void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, System.Guid namespaceGuid)
    {
        sourceCode.WriteLine("");
        sourceCode.WriteLine("        private " + paramterCollection.ClassName + " " + instaceName + ";");
        CodeGenHelpers.AddSummary(sourceCode, new string[] { }, CodeGenHelpers.Indent.Indent8);
        // The attribute carries the collection's definition reference as a quoted literal on the
        // generated property.
        sourceCode.WriteLine("        [DefinitionRef(\"" + paramterCollection.DefinitionReference + "\")]");
        sourceCode.WriteLine("        public " + paramterCollection.InterfaceName + " " + propertyName);
        sourceCode.WriteLine("        {");
        sourceCode.WriteLine("            get");
        sourceCode.WriteLine("            {");
        sourceCode.WriteLine("                if(" + instaceName + " == null)");
        sourceCode.WriteLine("                {");
        // The null check around this assignment makes the collection get built once per owning
        // object, and later reads return the same instance.
        sourceCode.WriteLine("                    " + instaceName + " = new " + paramterCollection.ClassName +
                             "(" + parentName + ");");
        sourceCode.WriteLine("                }");
        sourceCode.WriteLine("                return " + instaceName + ";");
        sourceCode.WriteLine("            }");
        sourceCode.WriteLine("        }");
        sourceCode.WriteLine("");
    }
}
