using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    internal class Module : ICodeGenClassRoot
    {
        readonly XmlNode module;

        List<ICodeGenClass> membersClass;
        List<ICodeGenClassMember> members;
        List<ICodeGenClass> membersInterface;

        public XmlNode Node
        {
            get { return module; }
        }

        readonly string shortName = "";
        public string ShortName
        {
            get { return shortName; }
        }

        readonly string className = "";
        public string ClassName
        {
            get { return className; }
        }

        readonly string interfaceName = "";
        public string InterfaceName
        {
            get { return interfaceName; }
        }

        readonly string definitionRef = "";
        public string DefinitionRef
        {
            get { return definitionRef; }
        }

        readonly string pythonEnumerationFile = "";

        internal Module(XmlDocument xmlDoc, XmlNode module, List<string> usedIdentifier)
        {
            this.module = module;

            this.shortName = module["SHORT-NAME"].InnerText;
            this.definitionRef = CodeGenHelpers.GetDefinitonRef(module);
            // The interface name is reserved before the class name, so it gets the first claim on
            // its identifier.
            this.interfaceName = CodeGenHelpers.GetUniqueName("I" + shortName, usedIdentifier);
            this.className = CodeGenHelpers.GetUniqueName(shortName, usedIdentifier);
            this.pythonEnumerationFile = CodeGenHelpers.GetFileName(module,definitionRef);
        }

        public void Create(StreamWriter sourceCode, StreamWriter sourceCodeExportedTypes, CodeGenMappings mappings, Guid namespaceGuid)
        {
            // A fresh list for each Create call scopes member names to this generated type. It is
            // seeded with the type's own names so that no member takes them.
            List<string> usedIdentifier = new List<string>();
            usedIdentifier.Add(interfaceName);
            usedIdentifier.Add(className);

            members = new List<ICodeGenClassMember>();
            membersClass = new List<ICodeGenClass>();
            membersInterface = new List<ICodeGenClass>();

            // Add Containers to module
            foreach (XmlNode container in CodeGenHelpers.GetSubContainers(module.OwnerDocument, module))
            {
                // Forbidden containers are skipped entirely, so they get neither an interface
                // member nor a class member.
                if (CodeGenHelpers.IsForbidden(container)) continue;

                // Multi-value sub-containers become a collection member backed by the shared
                // collection mapping, and single ones become a plain container member.
                if (CodeGenHelpers.IsMultiValue(container))
                {
                    Containers containers = mappings.GetCollectionMapping(container);
                    members.Add(new MemberContainers(containers, usedIdentifier));
                }
                else
                {
                    members.Add(new MemberContainer(container, usedIdentifier));
                }
            }

            // Add Choice Containers
            foreach (XmlNode container in CodeGenHelpers.GetChoice(module.OwnerDocument, module))
            {
                if (CodeGenHelpers.IsForbidden(container)) continue;

                // For choice containers, a multi-value choice gets a plain MemberContainer and a
                // single choice gets a MemberChoiceContainer.
                if (CodeGenHelpers.IsMultiValue(container))
                {
                    members.Add(new MemberContainer(container, usedIdentifier));
                }
                else
                {
                    members.Add(new MemberChoiceContainer(container.OwnerDocument, container, true));
                }
            }

            // The definition-root member is added last, so its code follows all container members
            // in both outputs.
            members.Add(new MemberDefinitionRoot(this, usedIdentifier));

            // The interface is written before the class, each to its own writer.
            createInterface(sourceCodeExportedTypes, mappings, namespaceGuid);
            createClass(sourceCode, mappings, namespaceGuid);
        }

        private void createInterface(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            sourceCode.WriteLine("");
            CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent4);
            CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
            sourceCode.WriteLine("    [ComVisible(true)]");
            // The GUID is produced by Uuid.NewUuid from the namespace GUID and the interface name.
            // The class passes its class name the same way.
            sourceCode.WriteLine("    [Guid(\"" + Uuid.NewUuid(namespaceGuid, interfaceName).ToString() + "\")]");
            sourceCode.WriteLine($"    public interface {interfaceName} : {typeof(IEcucModuleConfigurationValues).FullName}");
            sourceCode.WriteLine("    {");

            foreach (ICodeGenClass codeGenClass in membersInterface)
            {
                codeGenClass.Create(sourceCode, mappings, namespaceGuid);
            }

            foreach (ICodeGenClassMember member in members)
            {
                member.CreateInterface(sourceCode, mappings, namespaceGuid);
            }

            sourceCode.WriteLine("        /// <summary>");
            sourceCode.WriteLine("        /// Gets the python file that contains the enumerations for this module.\"/>");
            sourceCode.WriteLine("        /// </summary>");
            sourceCode.WriteLine("        string PythonEnumerationFile{ get;}");
            sourceCode.WriteLine("");

            // Generate Automation-Base Members
            CodeGenHelpers.GenerateBaseInterface(sourceCode, typeof(IEcucModuleConfigurationValues), false);

            sourceCode.WriteLine("    }");
            sourceCode.WriteLine("");
        }

        private void createClass(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            sourceCode.WriteLine("");
            sourceCode.WriteLine("");
            CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent4);
            CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
            sourceCode.WriteLine("    [ComVisible(true)]");
            // ClassInterfaceType.None together with ComDefaultInterface exposes the class to COM
            // through the generated interface rather than an automatically generated class
            // interface.
            sourceCode.WriteLine("    [ComDefaultInterface(typeof(" + interfaceName + "))]");
            sourceCode.WriteLine("    [ClassInterface(ClassInterfaceType.None)]");
            sourceCode.WriteLine("    [DefinitionRef(\"" + definitionRef + "\")]");
            sourceCode.WriteLine("    [Guid(\"" + Uuid.NewUuid(namespaceGuid, className).ToString() + "\")]");
            sourceCode.WriteLine("    [AutomationClassAttribute(\"" + className + "\",typeof(" + className + "))]");
            sourceCode.WriteLine("    public class " + className + " : ModuleConfigBase, " + interfaceName);
            sourceCode.WriteLine("    {");

            CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
            // The generated constructor hands the wrapped module configuration to
            // ModuleConfigBase.
            sourceCode.WriteLine("        public " + className + "(torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues moduleConfiguration)");
            sourceCode.WriteLine("                   : base(moduleConfiguration)");
            sourceCode.WriteLine("        {");
            sourceCode.WriteLine("        }");
            sourceCode.WriteLine("");

            CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        protected override IDictionary<string, Type> ContainerTypesDict");
            sourceCode.WriteLine("        {");
            sourceCode.WriteLine("            get");
            sourceCode.WriteLine("            {");
            sourceCode.WriteLine("                return this.containerTypesDict;");
            sourceCode.WriteLine("            }");
            sourceCode.WriteLine("        }");
            sourceCode.WriteLine("");

            sourceCode.WriteLine("        private Dictionary<string, Type> containerTypesDict = new Dictionary<string, Type>()");
            sourceCode.WriteLine("        {");
            // Every container class that the mappings return is listed, sorted by DefinitionRef so
            // the initializer is written in a fixed order. Each DefinitionRef must be distinct,
            // because a collection initializer calls Add and a repeated key would throw when an
            // instance is created.
            foreach (Container container in mappings.GetContainerClasses().OrderBy(c => c.DefinitionRef))
            {
                sourceCode.WriteLine($"            {{\"{container.DefinitionRef}\", typeof({container.ClassName})}},");
            }
            sourceCode.WriteLine("        };");
            sourceCode.WriteLine("");

            // Pythonfile
            CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public string PythonEnumerationFile");
            sourceCode.WriteLine("        {");
            sourceCode.WriteLine("            get");
            sourceCode.WriteLine("            {");
            // The file name computed in the constructor is written into the generated getter as a
            // string literal.
            sourceCode.WriteLine("                return \"" + pythonEnumerationFile + "\";");
            sourceCode.WriteLine("            }");
            sourceCode.WriteLine("        }");
            sourceCode.WriteLine("");


            // Generate SubClasses
            foreach (ICodeGenClass codeGenClass in membersClass)
            {
                codeGenClass.Create(sourceCode, mappings, namespaceGuid);
            }

            foreach (ICodeGenClassMember member in members)
            {
                // Members write their class code in the same order as in createInterface, after
                // the constructor, the container type dictionary and the Python file property.
                member.CreateClass(sourceCode, mappings, namespaceGuid);
            }

            // Generate Automation-Base Members
            CodeGenHelpers.GenerateBaseInterface(sourceCode, typeof(IEcucModuleConfigurationValues), true);

            sourceCode.WriteLine("    }");
            sourceCode.WriteLine("");
        }
    }
}
