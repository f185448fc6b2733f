/*
 * Generates the members through which a parent wrapper exposes one sub-container definition. Two
 * flags read from the definition select the shape. A multi-valued container becomes a lazily
 * created collection wrapper, a required single one becomes a getter that calls
 * SyncOrCreateNewByParent, and an optional single one becomes a getter that can return null, plus
 * Is…Available, Add and Clear members. CreateInterface and CreateClass branch on the same flags
 * and take type names from the same mappings, so the interface and the class stay in step.
 */
namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;

    internal class MemberContainer : ICodeGenClassMember
    {
        private const string parentName = "this";
        private readonly bool isMultiValue;
        private readonly bool isOptional;
        /// <summary>
        /// Written only as the summary above the interface property.
        /// </summary>
        private string[] descriptions;

        private XmlNode xmlContainer;
        /// <summary>
        /// Stays empty when the node has no SHORT-NAME child, in which case the property name is
        /// derived from the empty string.
        /// </summary>
        private string shortName = string.Empty;
        private string propertyName = string.Empty;
        private string definitionRef = string.Empty;

        internal MemberContainer(XmlNode xmlContainer, List<string> existingNames)
        {
            this.xmlContainer = xmlContainer;

            XmlElement shortName = xmlContainer["SHORT-NAME"];
            if (shortName != null)
            {
                this.shortName = shortName.InnerText;
            }

            // Multi-value takes precedence in both generators, so an optional multi-valued
            // container is generated as a plain collection without Add, Clear or availability
            // members.
            this.isMultiValue = CodeGenHelpers.IsMultiValue(xmlContainer);
            this.isOptional = CodeGenHelpers.IsOptional(xmlContainer);
            this.descriptions = CodeGenHelpers.GetDescription(xmlContainer);

            // The property name is made unique against the parent's shared list, so it can differ
            // from the short name.
            this.propertyName = CodeGenHelpers.GetUniqueName(this.shortName, existingNames);
            this.definitionRef = CodeGenHelpers.GetDefinitonRef(xmlContainer);
        }

        public void CreateInterface(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            string interfaceName;
            // Single containers take their type from the container class mapping and multi-valued
            // ones from the collection mapping; the resulting interface name becomes the property
            // type.
            if (!this.isMultiValue)
            {
                Container c = mappings.GetContainerClass(this.xmlContainer);
                interfaceName = c.InterfaceName;
            }
            else
            {
                Containers c = mappings.GetCollectionMapping(this.xmlContainer);
                interfaceName = c.InterfaceName;
            }

            // Only optional single containers receive the availability, Add and Clear
            // declarations, matching the first branch of CreateClass.
            if (this.isOptional && !this.isMultiValue)
            {
                sourceCode.WriteLine(string.Empty);
                sourceCode.WriteLine("        /// <summary>");
                sourceCode.WriteLine("        /// Returns true, if the property <c>" + this.propertyName + "</c> is defined; false, otherwise.");
                sourceCode.WriteLine("        /// </summary>");
                sourceCode.WriteLine("        /// <remarks>");
                sourceCode.WriteLine("        /// Call this method before you work with the getter of <c>" + this.propertyName + "</c>).");
                sourceCode.WriteLine("        /// </remarks>");
                sourceCode.WriteLine("        bool Is" + this.propertyName + "Available{get;}");
                sourceCode.WriteLine(string.Empty);
                sourceCode.WriteLine("        /// <summary>");
                sourceCode.WriteLine("        /// Sets the property " + this.propertyName + " to an object of " + interfaceName);
                sourceCode.WriteLine("        /// </summary>");
                sourceCode.WriteLine("        " + interfaceName + " Add" + this.propertyName + "();");
                sourceCode.WriteLine(string.Empty);
                sourceCode.WriteLine("        /// <summary>");
                sourceCode.WriteLine("        /// Sets the property <c>" + this.propertyName + "</c> to undefined.");
                sourceCode.WriteLine("        /// </summary>");
                sourceCode.WriteLine("        void Clear" + this.propertyName + "();");
                sourceCode.WriteLine(string.Empty);
            }

            CodeGenHelpers.AddSummary(sourceCode, this.descriptions);
            sourceCode.WriteLine("        " + interfaceName + " " + this.propertyName + "{get;}");
        }

        public void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            string interfaceName;
            string implName;
            string fieldName;
            if (!this.isMultiValue)
            {
                Container c = mappings.GetContainerClass(this.xmlContainer);
                interfaceName = c.InterfaceName;
                implName = c.ClassName;
                // The backing field name prefixes the class name with an underscore, so
                // FooCollection, for example, gives _FooCollection; only the multi-valued branch
                // emits this field.
                fieldName = "_" + implName;
            }
            else
            {
                Containers c = mappings.GetCollectionMapping(this.xmlContainer);
                interfaceName = c.InterfaceName;
                implName = c.ClassName;
                fieldName = "_" + implName;
            }

            if (this.isOptional && !this.isMultiValue)
            {
                sourceCode.WriteLine(string.Empty);
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine("        [DefinitionRef(\"" + this.definitionRef + "\")]");
                sourceCode.WriteLine("        public " + interfaceName + " " + this.propertyName);
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get");
                sourceCode.WriteLine("            {");
                // The generated optional getter returns null when no sub-container with this
                // definition reference exists, and otherwise the wrapper from GetOrCreate.
                sourceCode.WriteLine("                " + typeof(IEcucContainerValue).FullName + " subContainer = GetSubContainer(\"" + this.definitionRef + "\");");
                sourceCode.WriteLine("                if(subContainer != null)");
                sourceCode.WriteLine("                {");
                sourceCode.WriteLine("                    return WrapperFactory.GetOrCreate<" + implName + ">(subContainer);");
                sourceCode.WriteLine("                }");
                sourceCode.WriteLine("                return null;");
                sourceCode.WriteLine("            }");
                sourceCode.WriteLine("        }");
                sourceCode.WriteLine(string.Empty);

                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine("        public " + interfaceName + " Add" + this.propertyName + "()");
                sourceCode.WriteLine("        {");
                // Add goes through SyncOrCreateNewByParent on the parent, the same call a required
                // container's getter makes.
                sourceCode.WriteLine("            return WrapperFactory.SyncOrCreateNewByParent<" + implName + ">(this);");
                sourceCode.WriteLine("        }");
                sourceCode.WriteLine(string.Empty);
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine("        public bool Is" + this.propertyName + "Available");
                sourceCode.WriteLine("        {");
                sourceCode.WriteLine("            get");
                sourceCode.WriteLine("            {");
                // Availability is a non-null check on the same lookup the getter uses, so callers
                // can test it before reading the getter that may return null.
                sourceCode.WriteLine("                return GetSubContainer(\"" + this.definitionRef + "\") != null;");
                sourceCode.WriteLine("            }");
                sourceCode.WriteLine("        }");
                sourceCode.WriteLine(string.Empty);
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                sourceCode.WriteLine("        public void Clear" + this.propertyName + "()");
                sourceCode.WriteLine("        {");
                // Clear passes the same definition reference to ClearSubContainer.
                sourceCode.WriteLine("            ClearSubContainer(\"" + this.definitionRef + "\");");
                sourceCode.WriteLine("        }");
                sourceCode.WriteLine(string.Empty);
            }
            else
            {
                if (!this.isMultiValue)
                {
                    sourceCode.WriteLine(string.Empty);

                    CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                    sourceCode.WriteLine("        [DefinitionRef(\"" + this.definitionRef + "\")]");
                    sourceCode.WriteLine("        public " + interfaceName + " " + this.propertyName);
                    sourceCode.WriteLine("        {");
                    sourceCode.WriteLine("            get");
                    sourceCode.WriteLine("            {");
                    // A required single container's getter calls SyncOrCreateNewByParent on every
                    // access instead of keeping a wrapper in a field.
                    sourceCode.WriteLine("                return WrapperFactory.SyncOrCreateNewByParent<" + implName + ">(this);");
                    sourceCode.WriteLine("            }");
                    sourceCode.WriteLine("        }");
                    sourceCode.WriteLine(string.Empty);
                }
                else
                {
                    sourceCode.WriteLine(string.Empty);

                    // Multi-valued containers get a private field that caches the collection
                    // wrapper.
                    sourceCode.WriteLine("        private " + implName + " " + fieldName + ";");
                    CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                    sourceCode.WriteLine("        [DefinitionRef(\"" + this.definitionRef + "\")]");
                    sourceCode.WriteLine("        public " + interfaceName + " " + this.propertyName);
                    sourceCode.WriteLine("        {");
                    sourceCode.WriteLine("            get");
                    sourceCode.WriteLine("            {");
                    // The collection wrapper is constructed with the parent on first access, and
                    // the same instance is returned on every later access.
                    sourceCode.WriteLine("                if(" + fieldName + " == null)");
                    sourceCode.WriteLine("                {");
                    sourceCode.WriteLine("                    " + fieldName + " = new " + implName + "(this);");
                    sourceCode.WriteLine("                }");
                    sourceCode.WriteLine("                return " + fieldName + ";");
                    sourceCode.WriteLine("            }");
                    sourceCode.WriteLine("        }");
                    sourceCode.WriteLine(string.Empty);
                }
            }
        }
    }
}
