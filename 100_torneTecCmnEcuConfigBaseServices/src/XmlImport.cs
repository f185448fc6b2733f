using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.CmnEcuConfigBaseServices.Messages;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>The outcome of reading a module configuration.</summary>
    public enum EnumImportExportResult
    {
        Ok = 0,
        OkWithInternalWarnings,
        ErrorOccurred,
    }

    public abstract partial class Module
    {
        /// <summary>The messages of the module's last import.</summary>
        public ImportExportResult ImportExportResult { get; internal set; } = new ImportExportResult();
    }

    public static partial class WrapperGenerator
    {
        /// <summary>
        /// Creates the module class for a definition reference: the loaded, non-abstract module class
        /// that implements the given module interface; when no class implements it, the wrapper class
        /// generated from the interface (see GenerateModuleClass). Without an interface no module is
        /// created and the messages say why.
        /// </summary>
        public static IModule CreateNewModuleClass(string parameterDefinition, string definitionReference, Type moduleInterface, ModuleManager moduleManager, out List<IMessage> messages)
        {
            messages = new List<IMessage>();
            if (moduleInterface == null)
            {
                messages.Add(new ImportExportMessage(Severity.Error, 1, definitionReference, parameterDefinition ?? string.Empty));
                return null;
            }

            var moduleType = AppDomain.CurrentDomain.GetAssemblies()
                .Where(HoldsModuleClasses)
                .SelectMany(LoadableTypes)
                .FirstOrDefault(type => Loads(() => typeof(Module).IsAssignableFrom(type) && !type.IsAbstract && moduleInterface.IsAssignableFrom(type)))
                ?? (moduleInterface.IsInterface && typeof(IModule).IsAssignableFrom(moduleInterface) ? GenerateModuleClass(moduleInterface) : null);
            if (moduleType == null)
            {
                messages.Add(new ImportExportMessage(Severity.Error, 2, definitionReference, moduleInterface.FullName));
                return null;
            }

            return CreateNewModuleInstanceFromType(moduleType, moduleManager);
        }
    }

    /// <summary>Reads module configurations (ECUC values, AUTOSAR XML) into module classes.</summary>
    public static class XmlImport
    {
        /// <summary>
        /// Reads the module configuration whose DEFINITION-REF is the module's definition reference:
        /// its SHORT-NAME becomes the module's description when the module has none. A document
        /// without that module is an error; one holding it more than once imports the first and warns.
        /// </summary>
        public static EnumImportExportResult Import(XmlDocument document, Module module)
        {
            if (document == null) throw new ArgumentNullException(nameof(document));
            if (module == null) throw new ArgumentNullException(nameof(module));

            module.ImportExportResult = new ImportExportResult();
            var configurations = document.GetElementsByTagName("ECUC-MODULE-CONFIGURATION-VALUES").OfType<XmlElement>()
                .Where(element => string.Equals(ChildText(element, "DEFINITION-REF"), module.DefinitionReference, StringComparison.Ordinal))
                .ToArray();
            if (configurations.Length == 0)
            {
                module.ImportExportResult.Messages.Add(new ImportExportMessage(Severity.Error, 3, module.DefinitionReference));
                return EnumImportExportResult.ErrorOccurred;
            }

            if (string.IsNullOrEmpty(module.Description))
            {
                module.Description = ChildText(configurations[0], "SHORT-NAME");
            }

            if (configurations.Length > 1)
            {
                module.ImportExportResult.Messages.Add(new ImportExportMessage(Severity.Warning, 4, module.DefinitionReference, configurations.Length.ToString()));
                return EnumImportExportResult.OkWithInternalWarnings;
            }

            return EnumImportExportResult.Ok;
        }

        private static string ChildText(XmlElement element, string name)
        {
            return element.ChildNodes.OfType<XmlElement>().FirstOrDefault(child => child.LocalName == name)?.InnerText.Trim();
        }
    }
}
