using System;
using System.Linq;
using System.Xml;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util
{
    /// <summary>How a wrapper of a module configuration is made, and why making it failed.</summary>
    public class CreateWrapperConfig
    {
        /// <summary>The manager the wrapper is registered with; a new one when unset.</summary>
        public ModuleManager ModuleManager { get; set; }

        /// <summary>Whether the configuration's values are read into the wrapper.</summary>
        public bool PerformImport { get; set; } = true;

        /// <summary>Why no wrapper was made; null when one was.</summary>
        public string FailureReason { get; set; }
    }

    /// <summary>Makes the wrapper (module class) of a module configuration for a module interface.</summary>
    public static class WrapperCreator
    {
        /// <summary>
        /// The wrapper of the module configuration: an instance of the loaded module class that implements the
        /// interface, standing for the configuration (its path and short name), with references resolved in the
        /// configuration's project and, when asked, the configuration read into it. Null, with the reason in the
        /// configuration, when there is no configuration or no such class, or reading failed.
        /// </summary>
        public static T CreateWrapper<T>(IEcucModuleConfigurationValues moduleConfiguration, CreateWrapperConfig config) where T : class, IModule
        {
            config = config ?? new CreateWrapperConfig();
            if (moduleConfiguration == null)
            {
                config.FailureReason = "There is no module configuration.";
                return null;
            }

            var moduleType = AppDomain.CurrentDomain.GetAssemblies()
                .Where(HoldsModuleClasses)
                .SelectMany(SafeTypes)
                .FirstOrDefault(type => IsModuleClassOf<T>(type));
            if (moduleType == null)
            {
                config.FailureReason = "No module class implements " + typeof(T).FullName + ".";
                return null;
            }

            var moduleManager = config.ModuleManager ?? new ModuleManager();
            var project = moduleConfiguration.GetProject();
            if (project != null && moduleManager.ReferenceResolver == null)
            {
                moduleManager.ReferenceResolver = path => project.FindTargetByAbsolutePath(path)?.FirstOrDefault(element => element.RootAutosar == project.RootAUTOSAR.Value);
            }
            var module = (Module)WrapperGenerator.CreateNewModuleInstanceFromType(moduleType, moduleManager);
            module.ARPath = moduleConfiguration.AUTOSARPathName;
            module.QualifiedName = moduleConfiguration.AUTOSARPathName;
            module.SetName(moduleConfiguration.ShortName.Value);

            if (config.PerformImport)
            {
                var document = new XmlDocument();
                using (XmlWriter writer = document.CreateNavigator().AppendChild())
                {
                    writer.WriteStartElement(moduleConfiguration.AutosarType);
                    moduleConfiguration.WriteToXml(writer, null, true);
                    writer.WriteEndElement();
                }
                if (XmlImport.Import(document, module) == EnumImportExportResult.ErrorOccurred)
                {
                    config.FailureReason = string.Join(Environment.NewLine, module.ImportExportResult.Messages.Select(m => m.ToString()));
                    return null;
                }
            }

            return module as T;
        }

        /// <summary>Whether the type is a module class implementing the interface; false when it can't be loaded.</summary>
        private static bool IsModuleClassOf<T>(Type type)
        {
            try
            {
                return typeof(Module).IsAssignableFrom(type) && !type.IsAbstract && typeof(T).IsAssignableFrom(type);
            }
            catch (TypeLoadException)
            {
                return false;
            }
        }

        private static bool HoldsModuleClasses(System.Reflection.Assembly assembly)
        {
            return assembly == typeof(Module).Assembly || assembly.GetReferencedAssemblies().Any(name => name.Name == typeof(Module).Assembly.GetName().Name);
        }

        private static System.Collections.Generic.IEnumerable<Type> SafeTypes(System.Reflection.Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException exception)
            {
                return exception.Types.Where(type => type != null);
            }
            catch (TypeLoadException)
            {
                return Enumerable.Empty<Type>();
            }
        }
    }

    public static partial class DocRevisions
    {
        /// <summary>The latest DOC-REVISION of a definition element (ECUC-MODULE-DEF) read from its XML; null when it has none.</summary>
        public static ModuleConfigHelper.DocRevision GetLatestDocRevision(XmlNode element)
        {
            var revisions = (element as XmlElement)?.GetElementsByTagName("DOC-REVISION").OfType<XmlElement>()
                .Select(r => new ModuleConfigHelper.DocRevision(Child(r, "REVISION-LABEL"), Child(r, "ISSUED-BY"), Child(r, "DATE")))
                .ToList();
            return revisions == null || revisions.Count == 0 ? null : ModuleConfigHelper.GetLatestDocRevision(revisions);
        }

        private static string Child(XmlElement element, string name)
        {
            return element.ChildNodes.OfType<XmlElement>().FirstOrDefault(child => child.LocalName == name)?.InnerText.Trim();
        }
    }
}
