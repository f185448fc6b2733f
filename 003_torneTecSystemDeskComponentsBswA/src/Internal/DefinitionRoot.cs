/*
 * Generates, for one ECUC module or container definition node, the C# source of a COM-visible
 * interface and the class that implements it, exposing the definition's parameters, references and
 * sub-containers. One of the two public constructors supplies the node and derives the two type
 * names from a Module or Container. Create walks the node's parameters, reference parameters,
 * sub-containers, choice and choices, and wraps each node that is not forbidden in a member
 * object. Each member then emits its own part, first into the interface, which goes to the
 * exported-types writer, and then into the class. The members list is shared state that Create
 * fills and that the private emitters and filters read, so Create must run before any of them.
 */
namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.Components.AutomationFacade.DefinitionInformation;
    using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes;

    /// <summary>
    /// Holds the definition node and, after Create, the member generators; ClassName and
    /// InterfaceName are fixed at construction and are written into both generated types and into
    /// their GUID attributes.
    /// </summary>
    internal class DefinitionRoot : ICodeGenClassRoot
    {
        /// <summary>
        /// The definition element whose owning document and child nodes Create reads to build the
        /// members.
        /// </summary>
        private XmlNode node;

        /// <summary>
        /// Create assigns a new list on every call and the list is null before that, so
        /// CreateInterface, CreateClass and the member filters only work after Create has built it.
        /// </summary>
        private List<ICodeGenClassMember> members;

        /// <summary>
        /// Initializes a new instance of the <see cref="DefinitionRoot"/> class.
        /// </summary>
        public DefinitionRoot(Container container, List<string> usedIdentifiers)
            : this(container.Node, container.ClassName, container.InterfaceName, usedIdentifiers)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DefinitionRoot"/> class.
        /// </summary>
        public DefinitionRoot(Module module, List<string> usedIdentifiers)
            : this(module.Node, module.ClassName, module.InterfaceName, usedIdentifiers)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DefinitionRoot"/> class.
        /// </summary>
        private DefinitionRoot(XmlNode node, string className, string interfaceName, List<string> usedIdentifiers)
        {
            this.node = node;
            // One leading underscore is stripped from the class name and one leading "I" from the
            // interface name before the prefix is added, and each candidate then goes through
            // GetUniqueName with the shared usedIdentifiers list. For example, className "_CanIf"
            // and interfaceName "ICanIf" give the candidates "_DefinitionInfoAtCanIf" and
            // "IDefinitionInfoAtCanIf".
            this.ClassName = CodeGenHelpers.GetUniqueName("_DefinitionInfoAt" + (className.StartsWith("_") ? className.Substring(1) : className), usedIdentifiers);
            this.InterfaceName = CodeGenHelpers.GetUniqueName("IDefinitionInfoAt" + (interfaceName.StartsWith("I") ? interfaceName.Substring(1) : interfaceName), usedIdentifiers);
        }

        /// <summary>
        /// Gets the name of the class.
        /// </summary>
        /// <value>
        /// The name of the class.
        /// </value>
        public string ClassName { get; }

        /// <summary>
        /// Gets the name of the interface.
        /// </summary>
        /// <value>
        /// The name of the interface.
        /// </value>
        public string InterfaceName { get; }

        /// <summary>
        /// Creates the code of the class.
        /// </summary>
        /// <param name="sourceCode">The destination writer.</param>
        /// <param name="sourceCodeExportedTypes">The destination writer for the ExportTypes-file.</param>
        /// <param name="mappings">The mappings.</param>
        /// <param name="namespaceGuid">The namespace guid.</param>
        public void Create(StreamWriter sourceCode, StreamWriter sourceCodeExportedTypes, CodeGenMappings mappings, Guid namespaceGuid)
        {
            // The two generated type names are seeded first, so the identifier list that every
            // member constructor receives already holds them when the members derive their own
            // names.
            List<string> existingIdentifers = new List<string>();
            existingIdentifers.Add(this.ClassName);
            existingIdentifers.Add(this.InterfaceName);

            // Rebuilding the list here means a repeated Create starts empty instead of appending a
            // second copy of every member.
            this.members = new List<ICodeGenClassMember>();

            XmlDocument xmlDoc = this.node.OwnerDocument;

            // The collection order here (plain parameters, reference parameters, sub-containers,
            // choice, then choices) is the order in which the members appear in both the generated
            // interface and the generated class.
            foreach (XmlNode parameter in CodeGenHelpers.GetParameters(xmlDoc, this.node))
            {
                // A forbidden node produces no member, so it is absent from both generated types
                // and from the GetParameters, GetReferences and GetContainers arrays.
                if (CodeGenHelpers.IsForbidden(parameter))
                {
                    continue;
                }

                this.members.Add(new MemberParameterDefinition(parameter, existingIdentifers));
            }

            // Reference parameters use the same member type as plain parameters;
            // GetParameterMembers and GetReferenceMembers later tell the two apart only by
            // ParameterType.
            foreach (XmlNode parameter in CodeGenHelpers.GetRefParameters(xmlDoc, this.node))
            {
                if (CodeGenHelpers.IsForbidden(parameter))
                {
                    continue;
                }

                this.members.Add(new MemberParameterDefinition(parameter, existingIdentifers));
            }

            // Sub-containers, choice and choices nodes all become MemberContainerDefinition, so
            // the generated GetContainers lists them together.
            foreach (XmlNode container in CodeGenHelpers.GetSubContainers(xmlDoc, this.node))
            {
                if (CodeGenHelpers.IsForbidden(container))
                {
                    continue;
                }

                this.members.Add(new MemberContainerDefinition(container, existingIdentifers));
            }

            foreach (XmlNode container in CodeGenHelpers.GetChoice(xmlDoc, this.node))
            {
                if (CodeGenHelpers.IsForbidden(container))
                {
                    continue;
                }

                this.members.Add(new MemberContainerDefinition(container, existingIdentifers));
            }

            foreach (XmlNode container in CodeGenHelpers.GetChoices(xmlDoc, this.node))
            {
                if (CodeGenHelpers.IsForbidden(container))
                {
                    continue;
                }

                this.members.Add(new MemberContainerDefinition(container, existingIdentifers));
            }

            // The interface goes to the exported-types writer and the class to the main writer;
            // both iterate the member list built above in the same order.
            this.CreateInterface(sourceCodeExportedTypes, mappings, namespaceGuid);
            this.CreateClass(sourceCode, mappings, namespaceGuid);
        }

        /// <summary>
        /// Creates the interface code.
        /// </summary>
        /// <param name="sourceCode">The destination writer.</param>
        /// <param name="mappings">The mappings.</param>
        /// <param name="namespaceGuid">The namespace GUID.</param>
        private void CreateInterface(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            // The generated interface gets an empty summary block at four-space indentation.
            CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent4);

            CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
            sourceCode.WriteLine("    [ComVisible(true)]");
            // The interface GUID is derived from namespaceGuid and the interface name, while the
            // class uses its own name, so the two generated types receive separate GUIDs.
            sourceCode.WriteLine(@"    [Guid(""" + Uuid.NewUuid(namespaceGuid, this.InterfaceName).ToString() + @""")]");
            sourceCode.WriteLine("    public interface " + this.InterfaceName);
            sourceCode.WriteLine("    {");

            // A blank line precedes each member's declarations, and each member writes its own
            // interface part.
            foreach (ICodeGenClassMember member in this.members)
            {
                sourceCode.WriteLine("    ");
                member.CreateInterface(sourceCode, mappings, namespaceGuid);
            }

            sourceCode.WriteLine("    ");
            CodeGenHelpers.AddSummary(sourceCode, new string[] { Properties.Resources.CodeDoc_DefinitionRoot_GetParameters }, CodeGenHelpers.Indent.Indent8);
            // The three array accessors follow the member declarations; typeof(...).FullName
            // writes fully qualified type names, so the generated file does not depend on using
            // directives for these types.
            sourceCode.WriteLine("        " + typeof(IGenericParam).FullName + "[] GetParameters();");
            sourceCode.WriteLine("    ");
            CodeGenHelpers.AddSummary(sourceCode, new string[] { Properties.Resources.CodeDoc_DefinitionRoot_GetReferences }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        " + typeof(IGenericRef).FullName + "[] GetReferences();");
            sourceCode.WriteLine("    ");
            CodeGenHelpers.AddSummary(sourceCode, new string[] { Properties.Resources.CodeDoc_DefinitionRoot_GetContainers }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        " + typeof(IContainer).FullName + "[] GetContainers();");
            sourceCode.WriteLine("    }");
            sourceCode.WriteLine(string.Empty);
        }

        /// <summary>
        /// Creates the class code.
        /// </summary>
        /// <param name="sourceCode">The destination writer.</param>
        /// <param name="mappings">The mappings.</param>
        /// <param name="namespaceGuid">The namespace GUID.</param>
        private void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent4);

            CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
            sourceCode.WriteLine("    [ComVisible(true)]");
            // ClassInterfaceType.None together with ComDefaultInterface makes the generated
            // interface, not an automatically generated class interface, the COM face of the
            // class.
            sourceCode.WriteLine("    [ClassInterface(ClassInterfaceType.None)]");
            sourceCode.WriteLine($"    [ComDefaultInterface(typeof({this.InterfaceName}))]");
            sourceCode.WriteLine(@"    [Guid(""" + Uuid.NewUuid(namespaceGuid, this.ClassName).ToString() + @""")]");
            sourceCode.WriteLine("    public class " + this.ClassName + @" : " + this.InterfaceName);
            sourceCode.WriteLine("    {");

            foreach (ICodeGenClassMember member in this.members)
            {
                sourceCode.WriteLine("    ");
                member.CreateClass(sourceCode, mappings, namespaceGuid);
            }

            sourceCode.WriteLine("    ");

            CodeGenHelpers.AddSummary(sourceCode, new string[] { Properties.Resources.CodeDoc_DefinitionRoot_GetParameters }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public " + typeof(IGenericParam).FullName + "[] GetParameters()");
            sourceCode.WriteLine("        {");
            // The array initializer is joined from property names. For example, parameter members
            // named Baud and Mode give "return new ...IGenericParam[] { this.Baud, this.Mode };",
            // and with no such members the initializer is empty, which yields an empty array.
            sourceCode.WriteLine("            return new " + typeof(IGenericParam).FullName + "[] { " + string.Join(", ", this.GetParameterMembers().Select(m => "this." + m.PropertyName)) + " };");
            sourceCode.WriteLine("        }");
            sourceCode.WriteLine("    ");

            CodeGenHelpers.AddSummary(sourceCode, new string[] { Properties.Resources.CodeDoc_DefinitionRoot_GetReferences }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public " + typeof(IGenericRef).FullName + "[] GetReferences()");
            sourceCode.WriteLine("        {");
            // Same pattern, restricted to the members whose type is one of the reference kinds.
            sourceCode.WriteLine("            return new " + typeof(IGenericRef).FullName + "[] { " + string.Join(", ", this.GetReferenceMembers().Select(m => "this." + m.PropertyName)) + " };");
            sourceCode.WriteLine("        }");
            sourceCode.WriteLine("    ");

            CodeGenHelpers.AddSummary(sourceCode, new string[] { Properties.Resources.CodeDoc_DefinitionRoot_GetContainers }, CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public " + typeof(IContainer).FullName + "[] GetContainers()");
            sourceCode.WriteLine("        {");
            // Lists every container member, including those built from choice and choices nodes.
            sourceCode.WriteLine("            return new " + typeof(IContainer).FullName + "[] { " + string.Join(", ", this.GetContainerMembers().Select(m => "this." + m.PropertyName)) + " };");
            sourceCode.WriteLine("        }");

            sourceCode.WriteLine("    }");
            sourceCode.WriteLine(string.Empty);
        }

        /// <summary>
        /// Gets the parameter members.
        /// </summary>
        /// <returns>A list of parameter members.</returns>
        private IEnumerable<MemberParameterDefinition> GetParameterMembers()
        {
            // Keeps members whose type lies in the half-open range from zero up to, but excluding,
            // REFERENCE. The sequence is lazy and is evaluated only when CreateClass joins it.
            foreach (MemberParameterDefinition member in this.members.OfType<MemberParameterDefinition>())
            {
                if (member.ParameterType >= 0 && member.ParameterType < EnumParameterType.REFERENCE)
                {
                    yield return member;
                }
            }
        }

        /// <summary>
        /// Gets the reference members.
        /// </summary>
        /// <returns>A list of reference members.</returns>
        private IEnumerable<MemberParameterDefinition> GetReferenceMembers()
        {
            foreach (MemberParameterDefinition member in this.members.OfType<MemberParameterDefinition>())
            {
                // Only these five reference kinds are returned; a parameter member whose type is
                // neither one of them nor below REFERENCE ends up in neither generated array.
                switch (member.ParameterType)
                {
                    case EnumParameterType.REFERENCE:
                    case EnumParameterType.INSTANCEREFERENCE:
                    case EnumParameterType.FOREIGNREFERENCE:
                    case EnumParameterType.CHOICEREFERENCE:
                    case EnumParameterType.SYMBOLICNAMEREFERENCE:
                        yield return member;
                        break;
                }
            }
        }

        private IEnumerable<MemberContainerDefinition> GetContainerMembers()
        {
            // Returns the container members in the order Create added them.
            return this.members.OfType<MemberContainerDefinition>();
        }
    }
}
