/*
 * Generates a SymbolicNameValue property that aliases another parameter member. The interface gets
 * a declaration with getter and setter, and the class gets a property whose accessors read and
 * write the wrapped parameter's generated property. The type comes from the wrapped parameter's
 * ParameterDataType.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    internal class MemberSymbolicNameValue : ICodeGenClassMember
    {
        MemberParameter symbolicNameParam;
        string propertyName = "";

        public MemberSymbolicNameValue(MemberParameter symbolicNameParam, List<string> usedIdentifiers)
        {
            // The requested name is fixed. GetUniqueName checks it against the shared list so it
            // does not clash with other members of the same generated type.
            propertyName = CodeGenHelpers.GetUniqueName("SymbolicNameValue", usedIdentifiers);
            this.symbolicNameParam = symbolicNameParam;
        }


        #region ICodeGenClassMember Members

        public void CreateInterface(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            sourceCode.WriteLine("        /// <summary>");
            sourceCode.WriteLine("        /// Gets or sets the symbolic name value parameter <c>" + symbolicNameParam.PropertyName + "</c>");
            sourceCode.WriteLine("        /// </summary>");
            sourceCode.WriteLine("        " + symbolicNameParam.ParameterDataType + " " + propertyName + "{get;set;}");
        }

        public void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            sourceCode.WriteLine("");

            CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public " + symbolicNameParam.ParameterDataType + " " + propertyName);
            sourceCode.WriteLine("        {");
            // Both accessors forward to the wrapped parameter's property, so the generated alias
            // keeps no value of its own.
            sourceCode.WriteLine("            get{ return " + symbolicNameParam.PropertyName + ";}");
            sourceCode.WriteLine("            set{ " + symbolicNameParam.PropertyName + " = value;}");
            sourceCode.WriteLine("        }");

            sourceCode.WriteLine("");
        }

        #endregion
    }
}
