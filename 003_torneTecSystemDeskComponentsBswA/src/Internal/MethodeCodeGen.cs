/*
 * Turns one reflected method into generated C# code. GenerateDeclaration writes an interface
 * member, and GenerateDefinition writes a public method whose body calls the method of the same
 * name on AutomationBase with the same arguments. Both build the signature the same way, from the
 * reflected return type and parameter types written by full name. A null MethodInfo makes both
 * write nothing.
 */
using System.IO;
using System.Reflection;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    class MethodeCodeGen : ICodeGen
    {
        readonly MethodInfo methodInfo;

        public MethodeCodeGen(MethodInfo methodInfo)
        {
            this.methodInfo = methodInfo;
        }

        #region ICodeGen Members

        public void GenerateDefinition(StreamWriter sourceCode)
        {
            if (methodInfo != null)
            {
                // void is spelled as the keyword, and every other return type is written by its
                // full name.
                string returnType = (methodInfo.ReturnType == typeof(void)) ? "void" : methodInfo.ReturnType.FullName;
                string methodName = methodInfo.Name;

                string methodParameter = "";
                string methodParameterValue = "";

                bool firstParameter = true;
                foreach (ParameterInfo param in methodInfo.GetParameters())
                {
                    string paramDatatype = param.ParameterType.FullName;
                    string paramName = param.Name;

                    // A comma goes only between parameters, so a method with no parameters
                    // produces empty lists.
                    if (firstParameter == false)
                    {
                        methodParameter += ",";
                        methodParameterValue += ",";
                    }

                    methodParameter += paramDatatype + " " + paramName;
                    // For Foo(int a, string b) the two strings become "System.Int32
                    // a,System.String b" and " a, b", which gives the call AutomationBase.Foo( a,
                    // b).
                    methodParameterValue += " " + paramName; 

                    firstParameter = false;
                }

                sourceCode.WriteLine("");
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                // This runs before the signature line, so any attribute it writes sits directly on
                // the generated member.
                CodeGenHelpers.AddObsoleteAttributeToMember(sourceCode, methodInfo);
                sourceCode.WriteLine("        public " + returnType + " " + methodName + "(" + methodParameter + ")");
                sourceCode.WriteLine("        {");
                // Only a non-void method returns the forwarded result.
                if (methodInfo.ReturnType == typeof(void))
                {
                    sourceCode.WriteLine("            AutomationBase." + methodName + "(" + methodParameterValue + ");");
                }
                else
                {
                    sourceCode.WriteLine("            return AutomationBase." + methodName + "(" + methodParameterValue + ");");
                }
                sourceCode.WriteLine("        }");
            }
        }

        public void GenerateDeclaration(StreamWriter sourceCode)
        {
            if (methodInfo != null)
            {
                string returnType = (methodInfo.ReturnType == typeof(void)) ? "void" : methodInfo.ReturnType.FullName;
                string methodName = methodInfo.Name;

                string methodParameter = "";
                bool firstParameter = true;
                foreach (ParameterInfo param in methodInfo.GetParameters())
                {
                    string paramDatatype = param.ParameterType.FullName;
                    string paramName = param.Name;

                    if (firstParameter == false)
                    {
                        methodParameter += ",";
                    }

                    methodParameter += paramDatatype + " " + paramName;
 
                    firstParameter = false;
                }

                sourceCode.WriteLine("");
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                CodeGenHelpers.AddObsoleteAttributeToMember(sourceCode, methodInfo);
                // The new modifier marks the declaration as hiding any same-signature member that
                // the generated interface inherits.
                sourceCode.WriteLine("        new " + returnType + " " + methodName + "(" + methodParameter + ");");
            }
        }

        #endregion
    }
}
