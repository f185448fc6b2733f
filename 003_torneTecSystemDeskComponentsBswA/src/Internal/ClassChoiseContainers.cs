/*
 * Emits, into the given writer, the C# source of a COM-visible collection class named after the
 * given class name plus "s". The emitted class derives from SubContainers over the element class
 * and its I-prefixed interface, and it implements the matching plural interface. It carries both
 * the multi-value and the choice container attributes. The constructor stores the class name, and
 * Create then writes the whole class in one pass.
 */
using System;
using System.Linq;
using System.IO;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    class ClassChoiseContainers :  ICodeGenClass
    {
     
        string className = "";
        public ClassChoiseContainers(string className)
        {
            this.className =className;
        }

        public void Create(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            sourceCode.WriteLine("");
            CodeGenHelpers.AddSummary(sourceCode, new String[] { }, CodeGenHelpers.Indent.Indent4);
            CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
            sourceCode.WriteLine("    [ComVisible(true)]");
            sourceCode.WriteLine("    [ClassInterface(ClassInterfaceType.None)]");
            sourceCode.WriteLine("    [ContainerTypeAttribute(EnumContainerType.MULTI_VALUE_CONTAINER)]");
            sourceCode.WriteLine("    [ContainerTypeAttribute(EnumContainerType.CHOICE_CONTAINER)]");
            // The Guid is computed by Uuid.NewUuid from namespaceGuid and className, so these two
            // inputs set the COM identity of the emitted class.
            sourceCode.WriteLine("    [Guid(\"" + Uuid.NewUuid(namespaceGuid, className).ToString() + "\")]");
            // For className "Foo" this writes "public class Foos: SubContainers<Foo,IFoo> ,
            // IFoos".
            sourceCode.WriteLine("    public class " + className + "s: SubContainers<" + className + ",I" + className + "> , I" + className +"s");
            sourceCode.WriteLine("    {");
            CodeGenHelpers.AddSummary(sourceCode, new String[] { }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine( "        public " + className + "s(object parent)");
            sourceCode.WriteLine( "                 : base(parent){}");
            sourceCode.WriteLine("");
            CodeGenHelpers.AddSummary(sourceCode, new String[] { }, CodeGenHelpers.Indent.Indent8);
            // Each member below is declared new so that it hides the base member and exposes the
            // I-prefixed element interface in its signature.
            sourceCode.WriteLine("        public new I" + className + "[] Elements { get{return base.Elements; }}");
            CodeGenHelpers.AddSummary(sourceCode, new String[] { }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public new I" + className + " Add(string nameParam){return base.Add(nameParam);}");
            CodeGenHelpers.AddSummary(sourceCode, new String[] { }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public new bool Contains(I" + className + " element){return base.Contains(element);}");
            CodeGenHelpers.AddSummary(sourceCode, new String[] { }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public new int IndexOf(I" + className + " element){return base.IndexOf(element);}");
            CodeGenHelpers.AddSummary(sourceCode, new String[] { }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public new I" + className + " Item(string nameParam){return base.Item(nameParam);}");
            sourceCode.WriteLine("    }");
            sourceCode.WriteLine("");
        }
    }

}
