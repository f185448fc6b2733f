/*
 * Generates the members that expose one ECUC choice container on its parent's wrapper. These are
 * an object-typed getter returning the currently selected alternative, a Clear method, one Add
 * method per allowed alternative and, optionally, a Generic accessor for the choice container
 * itself. The constructor collects the allowed alternatives once and drops the forbidden ones.
 * CreateInterface and CreateClass both iterate that same list and ask the mappings for each
 * alternative's generated class, so the interface and the class declare matching member sets.
 */
namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;

    internal class MemberChoiceContainer : ICodeGenClassMember
    {
        private string containerName;
        private string definitionRef;
        private List<string> choices;
        private XmlNode container;
        /// <summary>
        /// Allowed alternative nodes left after forbidden ones are removed; this list drives every
        /// per-alternative loop in both generators.
        /// </summary>
        private List<XmlNode> xmlChoices;
        private Dictionary<string, string> choiceDefRef;
        private string[] descriptions;
        /// <summary>
        /// When true, both generators also emit the &lt;name&gt;Generic property for the choice
        /// container.
        /// </summary>
        private bool generateGeneric;

        /// <summary>
        /// Initializes a new instance of the <see cref="MemberChoiceContainer"/> class.
        /// </summary>
        public MemberChoiceContainer(XmlDocument xmlDoc, XmlNode container, bool generateGeneric = true)
        {
            // A missing SHORT-NAME child gives null from the indexer, which throws here.
            this.containerName = container["SHORT-NAME"].InnerText;
            this.definitionRef = CodeGenHelpers.GetDefinitonRef(container);
            this.descriptions = CodeGenHelpers.GetDescription(container);
            this.xmlChoices = CodeGenHelpers.GetChoices(xmlDoc, container);
            // The loop iterates a copy made by ToList, because removing from xmlChoices while
            // enumerating it directly would throw InvalidOperationException.
            foreach (XmlNode tempNode in this.xmlChoices.ToList())
            {
                if (CodeGenHelpers.IsForbidden(tempNode))
                {
                    this.xmlChoices.Remove(tempNode);
                }
            }

            this.container = container;
            this.generateGeneric = generateGeneric;
            this.choices = new List<string>();
            this.choiceDefRef = new Dictionary<string, string>();

            foreach (XmlNode xmlNode in this.xmlChoices)
            {
                string shortName = xmlNode["SHORT-NAME"].InnerText;
                this.choices.Add(shortName);
                // Dictionary.Add throws ArgumentException if two allowed alternatives share a
                // short name.
                this.choiceDefRef.Add(shortName, CodeGenHelpers.GetDefinitonRef(xmlNode));
            }
        }

        /// <inheritdoc/>
        public void CreateInterface(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            sourceCode.WriteLine(string.Empty);
            sourceCode.WriteLine("        #region " + this.containerName);

            CodeGenHelpers.AddSummary(sourceCode, this.descriptions);
            // The property is typed as object because its value can be the wrapper of any
            // alternative or, when no alternative matches, the raw container value.
            sourceCode.WriteLine("        object " + this.containerName + "{get;}");
            sourceCode.WriteLine(string.Empty);
            sourceCode.WriteLine("        /// <summary>");
            sourceCode.WriteLine("        /// Sets the property " + this.containerName + " to null.");
            sourceCode.WriteLine("        /// </summary>");
            sourceCode.WriteLine("        void Clear" + this.containerName + "();");
            sourceCode.WriteLine(string.Empty);

            foreach (XmlNode xmlNode in this.xmlChoices)
            {
                Container c = mappings.GetContainerClass(xmlNode);
                sourceCode.WriteLine(string.Empty);
                sourceCode.WriteLine("        /// <summary>");
                sourceCode.WriteLine("        /// Sets the property " + this.containerName + " to an object of " + c.ShortName);
                sourceCode.WriteLine("        /// </summary>");
                // Each Add method is named from the container name followed by the alternative's
                // short name; container Filter with alternative Low, for example, gives
                // AddFilterLow, which returns that alternative's interface.
                sourceCode.WriteLine("        " + c.InterfaceName + " Add" + this.containerName + c.ShortName + "();");
            }

            if (this.generateGeneric)
            {
                // The Generic property is typed with the choice container's own generated
                // interface, which is looked up through the mappings from the choice container
                // node.
                Container parentContainerClass = mappings.GetContainerClass(this.container);

                sourceCode.WriteLine(string.Empty);
                sourceCode.WriteLine("        /// <summary>");
                sourceCode.WriteLine("        /// Gets the parent container of the " + this.containerName + " choice.");
                sourceCode.WriteLine("        /// </summary>");
                sourceCode.WriteLine("        " + parentContainerClass.InterfaceName + " " + this.containerName + "Generic {get;}");
            }

            sourceCode.WriteLine(string.Empty);
            sourceCode.WriteLine("        #endregion");
            sourceCode.WriteLine(string.Empty);
        }

        /// <inheritdoc/>
        public void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            sourceCode.WriteLine(string.Empty);
            CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public  object " + this.containerName);
            sourceCode.WriteLine("        {");
            sourceCode.WriteLine("            get");
            sourceCode.WriteLine("            {");
            // The generated getter first looks up the selected choice container by this choice's
            // definition reference.
            sourceCode.WriteLine("                " + typeof(IEcucContainerValue).FullName + " choice = GetChoiceContainer(\"" + this.definitionRef + "\");");
            if (this.xmlChoices != null)
            {
                if (this.xmlChoices.Count > 0)
                {
                    sourceCode.WriteLine("                if (choice != null)");
                    sourceCode.WriteLine("                {");
                    // In the generated code, the wrapper is built on the choice parent, which is
                    // looked up again by definition reference. The selected alternative is found
                    // by comparing its DefinitionReference with each alternative's DefinitionRef
                    // in list order, and the first match returns.
                    sourceCode.WriteLine("                    " + typeof(IEcucContainerValue).FullName + " parent = GetSubContainer(\"" + this.definitionRef + "\");");
                    foreach (XmlNode xmlNode in this.xmlChoices)
                    {
                        Container c = mappings.GetContainerClass(xmlNode);
                        string implName = c.ClassName;

                        sourceCode.WriteLine("                    if (choice.DefinitionReference == \"" + c.DefinitionRef + "\") ");
                        sourceCode.WriteLine("                    {");
                        sourceCode.WriteLine("                        return WrapperFactory.SyncOrCreateNewByParent<" + implName + ">(parent);");
                        sourceCode.WriteLine("                    }");
                    }

                    sourceCode.WriteLine("                 }");
                }
            }

            // When nothing matched, or no alternatives exist, the getter returns the raw choice
            // value, which is null if no choice container was found.
            sourceCode.WriteLine("                 return choice;");
            sourceCode.WriteLine("            }");
            sourceCode.WriteLine("        }");

            CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
            sourceCode.WriteLine("        public void Clear" + this.containerName + "()");
            sourceCode.WriteLine("        {");
            sourceCode.WriteLine("            if (" + this.containerName + " != null)");
            sourceCode.WriteLine("            {");
            // Deletes whatever the getter returns, after casting it to IEcucContainerValue.
            sourceCode.WriteLine("                (" + this.containerName + " as " + typeof(IEcucContainerValue).FullName + ").Delete();");
            sourceCode.WriteLine("            }");
            sourceCode.WriteLine("        }");
            sourceCode.WriteLine(string.Empty);

            foreach (XmlNode xmlNode in this.xmlChoices)
            {
                string shortName = xmlNode["SHORT-NAME"].InnerText;
                Container c = mappings.GetContainerClass(xmlNode);
                string implName = c.ClassName;
                string interfaceName = c.InterfaceName;

                sourceCode.WriteLine(string.Empty);
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine("        public " + interfaceName + " Add" + this.containerName + shortName + "()");
                sourceCode.WriteLine("        {");
                // Each generated Add method keeps a single alternative under the choice. If the
                // choice container is absent, it creates and types it; otherwise it empties the
                // container's sub-containers. It then wraps the parent with the requested
                // alternative's class.
                sourceCode.WriteLine("            " + typeof(IEcucContainerValue).FullName + " parent = GetSubContainer(\"" + this.definitionRef + "\");");
                sourceCode.WriteLine("            if (parent == null)");
                sourceCode.WriteLine("            {");
                sourceCode.WriteLine("                parent = this.SubContainers.AddNew(\"" + this.containerName + "\");");
                // The new container gets its definition set by path, with the
                // ECUC-CHOICE-CONTAINER-DEF kind and an empty third argument.
                sourceCode.WriteLine("                parent.SetDefinitionRefByPath(\"" + this.definitionRef + "\",\"ECUC-CHOICE-CONTAINER-DEF\",\"\");");
                sourceCode.WriteLine("            }");
                sourceCode.WriteLine("            else if (parent.SubContainers.Count > 0) ");
                sourceCode.WriteLine("            {");
                // Clearing removes the previously selected alternative, so the following wrap
                // switches the selection instead of adding a second alternative.
                sourceCode.WriteLine("                parent.SubContainers.Clear();");
                sourceCode.WriteLine("            }");
                sourceCode.WriteLine(string.Empty);
                sourceCode.WriteLine("            return WrapperFactory.SyncOrCreateNewByParent<" + implName + ">(parent);");
                sourceCode.WriteLine("        }");
            }

            if (this.generateGeneric)
            {
                Container parentContainerClass = mappings.GetContainerClass(this.container);

                sourceCode.WriteLine(string.Empty);
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine("        public " + parentContainerClass.InterfaceName + " " + this.containerName + "Generic");
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get");
                sourceCode.WriteLine("            {");
                // The Generic getter wraps the enclosing object with the choice container's class
                // rather than with any single alternative's class.
                sourceCode.WriteLine("                return WrapperFactory.SyncOrCreateNewByParent<" + parentContainerClass.ClassName + ">(this);");
                sourceCode.WriteLine("            }");
                sourceCode.WriteLine("        }");
                sourceCode.WriteLine(string.Empty);
            }

            sourceCode.WriteLine(string.Empty);
        }
    }
}
