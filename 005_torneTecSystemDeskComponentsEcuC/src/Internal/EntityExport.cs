using System;
using System.Linq;
using System.Xml;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Internal
{
    /// <summary>What an export does with references inside the module whose target is not in the model.</summary>
    public enum ExportUnresolvedModuleInternalRefBehavior
    {
        /// <summary>The reference keeps its path and stays unresolved.</summary>
        ExportRefsAsUnresolved,

        /// <summary>The reference is cleared.</summary>
        ResolveToNull,
    }

    /// <summary>Writes a module (wrapper) back into the module configuration entity it stands for.</summary>
    internal static class EntityExport
    {
        /// <summary>
        /// Takes the module's short name, definition reference and refined definition over into the entity; the
        /// module's import/export result is renewed for the messages of this export.
        /// </summary>
        public static void Export(IEcucModuleConfigurationValues moduleConfiguration, IModule module, ExportUnresolvedModuleInternalRefBehavior behavior = ExportUnresolvedModuleInternalRefBehavior.ExportRefsAsUnresolved)
        {
            if (moduleConfiguration == null) throw new ArgumentNullException(nameof(moduleConfiguration));
            if (module == null) throw new ArgumentNullException(nameof(module));

            if (module is Module wrapper && !string.IsNullOrEmpty(wrapper.ShortName) && moduleConfiguration.ShortName.Value != wrapper.ShortName)
            {
                moduleConfiguration.ShortName.TrySet(wrapper.ShortName);
            }
            if (string.IsNullOrEmpty(moduleConfiguration.DefinitionReference()) && !string.IsNullOrEmpty(module.DefinitionReference))
            {
                moduleConfiguration.DefinitionRef.Set(module.DefinitionReference, "ECUC-MODULE-DEF");
            }
            if (!string.IsNullOrEmpty(module.RefinedModuleDefinition))
            {
                moduleConfiguration.RefinedModuleDefinition.TrySet(module.RefinedModuleDefinition);
            }
        }
    }

    /// <summary>Module definitions as AUTOSAR XML for the wrapper generator.</summary>
    internal static class EntityImportExportHelper
    {
        /// <summary>
        /// The ECUC-MODULE-DEF element of the definition inside the AR-PACKAGEs of its path (short name, refined
        /// definition reference, containers by short name); null when the definition has no path.
        /// </summary>
        public static void GenerateModuleDefinitionXml(IEcucModuleDef moduleDefinition, out XmlNode moduleDefinitionXml)
        {
            moduleDefinitionXml = null;
            string path = moduleDefinition?.AUTOSARPathName;
            var names = (path ?? string.Empty).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (names.Length < 2)
            {
                return;
            }
            var document = new XmlDocument();
            XmlElement parent = document.CreateElement("AUTOSAR");
            document.AppendChild(parent);
            for (int i = 0; i < names.Length - 1; i++)
            {
                XmlElement packages = Append(parent, "AR-PACKAGES");
                XmlElement package = Append(packages, "AR-PACKAGE");
                Append(package, "SHORT-NAME").InnerText = names[i];
                parent = package;
            }
            XmlElement moduleDef = Append(Append(parent, "ELEMENTS"), "ECUC-MODULE-DEF");
            Append(moduleDef, "SHORT-NAME").InnerText = names[names.Length - 1];
            string refined = moduleDefinition.RefinedModuleDefRef?.AUTOSARReference?.Path;
            if (!string.IsNullOrEmpty(refined))
            {
                XmlElement refinedRef = Append(moduleDef, "REFINED-MODULE-DEF-REF");
                refinedRef.SetAttribute("DEST", "ECUC-MODULE-DEF");
                refinedRef.InnerText = refined;
            }
            var containers = moduleDefinition.Containers?.ToList();
            if (containers != null && containers.Count > 0)
            {
                XmlElement containersElement = Append(moduleDef, "CONTAINERS");
                foreach (var container in containers)
                {
                    XmlElement containerElement = Append(containersElement, container.AutosarType ?? "ECUC-PARAM-CONF-CONTAINER-DEF");
                    Append(containerElement, "SHORT-NAME").InnerText = container.ShortName.Value;
                }
            }
            moduleDefinitionXml = moduleDef;
        }

        private static XmlElement Append(XmlElement parent, string name)
        {
            XmlElement child = parent.OwnerDocument.CreateElement(name);
            parent.AppendChild(child);
            return child;
        }
    }

    /// <summary>BSW implementations of module configurations.</summary>
    internal static class BswcHelper
    {
        /// <summary>
        /// Creates the BSW implementation of a module configuration whose definition is instantiated more than once,
        /// named after the configuration (with the postfix) in the configuration's package, and points the
        /// configuration's module description at it; null when the configuration is in no package.
        /// </summary>
        public static IBswImplementation CreateMultiInstanceBswImplementation(IEcucModuleConfigurationValues module, string postfix = "")
        {
            if (!(module.Owner is IARPackage package))
            {
                return null;
            }
            var implementation = package.Elements.AddNewBswImplementation();
            implementation.ShortName.TrySet(module.ShortName.Value + postfix);
            module.ModuleDescriptionRef.Set(implementation);
            return implementation;
        }
    }
}
