using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.CmnEcuConfigBaseServices.Messages;

namespace torneTec.CmnEcuConfigBaseServices
{
    public partial interface IModule
    {
        /// <summary>The AUTOSAR path of the module configuration the module stands for.</summary>
        string ARPath { get; set; }

        /// <summary>The qualified name of the module configuration (its AUTOSAR path).</summary>
        string QualifiedName { get; set; }

        string RefinedModuleDefinition { get; }

        ImportExportResult ImportExportResult { get; }
    }

    public abstract partial class Module
    {
        public string ARPath { get; set; }

        public string QualifiedName { get; set; }

        /// <summary>The short name of the module configuration, set with <see cref="SetName"/>.</summary>
        public string ShortName { get; private set; }

        public void SetName(string name)
        {
            ShortName = name;
        }
    }

    public partial class ModuleManager
    {
        /// <summary>Resolves a reference path to its target outside the modules (the model the modules stand for); null when unset.</summary>
        public Func<string, object> ReferenceResolver { get; set; }
    }

    /// <summary>
    /// The module class made for a module definition that no loaded module class implements: the module with
    /// the definition reference and refined definition read from the definition.
    /// </summary>
    public sealed class DefinitionModule : Module
    {
        public DefinitionModule(ModuleManager moduleManager, string definitionReference, string refinedModuleDefinition, string parameterDefinitionVersion)
            : base(moduleManager)
        {
            DefinitionReference = definitionReference;
            RefinedModuleDefinition = refinedModuleDefinition;
            this.parameterDefinitionVersion = parameterDefinitionVersion;
        }
    }

    /// <summary>Thrown when an import fails because short names of one list are not unique.</summary>
    public class NonUniqueNamesException : Exception
    {
        public NonUniqueNamesException(string message) : base(message)
        {
        }
    }

    /// <summary>Helpers of the module classes as the callers of the generated wrappers use them.</summary>
    public static class ModuleExtensions
    {
        /// <summary>The short name of the container.</summary>
        public static string GetName(this IModuleContainer container)
        {
            return container.Name;
        }

        /// <summary>Adds a new container with the short name.</summary>
        public static T AddNew<T>(this IContainers<T> containers, string name)
        {
            return containers.Create(name);
        }

        /// <summary>
        /// The target of a reference value of the module as the module manager's resolver finds it; null when
        /// none (the path walk through the containers is ModuleManager.GetRefTargetObject).
        /// </summary>
        public static object GetReferenceTarget(this IModule module, string reference)
        {
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }
            return module.ModuleManager?.ReferenceResolver?.Invoke(reference);
        }

        /// <summary>Whether the exception (or one it wraps) says that an import failed on short names that are not unique.</summary>
        public static bool ImportFailedBecauseOfNonUniqueNames(this Exception exception)
        {
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (current is NonUniqueNamesException)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public static partial class WrapperGenerator
    {
        /// <summary>
        /// The module definitions (ECUC-MODULE-DEF) of a parameter definition file, by their AUTOSAR path; an
        /// unreadable file gives none.
        /// </summary>
        public static Dictionary<string, XmlNode> GetModules(string parameterDefinitionFile)
        {
            var modules = new Dictionary<string, XmlNode>();
            if (string.IsNullOrEmpty(parameterDefinitionFile) || !System.IO.File.Exists(parameterDefinitionFile))
            {
                return modules;
            }
            var document = new XmlDocument();
            document.Load(parameterDefinitionFile);
            foreach (XmlElement moduleDef in document.GetElementsByTagName("ECUC-MODULE-DEF").OfType<XmlElement>())
            {
                string path = AutosarPath(moduleDef);
                if (path != null && !modules.ContainsKey(path))
                {
                    modules.Add(path, moduleDef);
                }
            }
            return modules;
        }

        /// <summary>
        /// Creates the module class for the definition reference of the parameter definition file: the loaded module
        /// class of that definition, else a <see cref="DefinitionModule"/>. A definition the file does not hold gives
        /// no module and an error message.
        /// </summary>
        public static IModule CreateNewModuleClass(string parameterDefinition, string definitionReference, ModuleManager moduleManager, out List<IMessage> messages)
        {
            messages = new List<IMessage>();
            var modules = GetModules(parameterDefinition);
            if (!modules.TryGetValue(definitionReference ?? string.Empty, out XmlNode moduleDef))
            {
                messages.Add(new ImportExportMessage(Severity.Error, 1, definitionReference, parameterDefinition ?? string.Empty));
                return null;
            }
            return CreateNewModuleClassFromXml(moduleDef, moduleManager, out messages);
        }

        /// <summary>Creates the module class for the module definition element (ECUC-MODULE-DEF).</summary>
        public static IModule CreateNewModuleClassFromXml(XmlNode moduleDefinition, ModuleManager moduleManager, out List<IMessage> messages)
        {
            messages = new List<IMessage>();
            string definitionReference = moduleDefinition is XmlElement element ? AutosarPath(element) : null;
            if (definitionReference == null)
            {
                messages.Add(new ImportExportMessage(Severity.Error, 1, string.Empty, moduleDefinition?.Name ?? string.Empty));
                return null;
            }

            moduleManager = moduleManager ?? new ModuleManager();
            var moduleType = AppDomain.CurrentDomain.GetAssemblies()
                .Where(HoldsModuleClasses)
                .SelectMany(LoadableTypes)
                .FirstOrDefault(type => Loads(() => typeof(Module).IsAssignableFrom(type) && !type.IsAbstract && type != typeof(DefinitionModule)
                    && ContainerBase.ReadDefinitionReference(type) == definitionReference));
            if (moduleType != null)
            {
                return CreateNewModuleInstanceFromType(moduleType, moduleManager);
            }

            string refined = ChildText((XmlElement)moduleDefinition, "REFINED-MODULE-DEF-REF");
            string version = ((XmlElement)moduleDefinition).GetElementsByTagName("REVISION-LABEL").OfType<XmlElement>().LastOrDefault()?.InnerText.Trim();
            return new DefinitionModule(moduleManager, definitionReference, refined, version);
        }

        /// <summary>The types of the assembly that load; none when the assembly's types can't be read (a type it names is missing).</summary>
        internal static IEnumerable<Type> LoadableTypes(System.Reflection.Assembly assembly)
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

        /// <summary>The check on a type; false when the type can't be loaded (a type it names is missing).</summary>
        internal static bool Loads(Func<bool> check)
        {
            try
            {
                return check();
            }
            catch (TypeLoadException)
            {
                return false;
            }
        }

        /// <summary>Whether the assembly can hold module classes: it is this one or refers to it.</summary>
        internal static bool HoldsModuleClasses(System.Reflection.Assembly assembly)
        {
            return assembly == typeof(Module).Assembly || assembly.GetReferencedAssemblies().Any(name => name.Name == typeof(Module).Assembly.GetName().Name);
        }

        /// <summary>The AUTOSAR path of an element: the short names of its AR-PACKAGEs and its own.</summary>
        private static string AutosarPath(XmlElement element)
        {
            string name = ChildText(element, "SHORT-NAME");
            if (name == null)
            {
                return null;
            }
            var names = new List<string> { name };
            for (XmlNode node = element.ParentNode; node != null; node = node.ParentNode)
            {
                if (node is XmlElement parent && parent.LocalName == "AR-PACKAGE")
                {
                    names.Insert(0, ChildText(parent, "SHORT-NAME"));
                }
            }
            return "/" + string.Join("/", names);
        }

        private static string ChildText(XmlElement element, string name)
        {
            return element.ChildNodes.OfType<XmlElement>().FirstOrDefault(child => child.LocalName == name)?.InnerText.Trim();
        }
    }

    /// <summary>Converts a module configuration (AUTOSAR XML) into a module of another definition.</summary>
    public static class ModuleConverter
    {
        /// <summary>
        /// Reads the module configuration of the document into the module: its short name becomes the module's name
        /// and description. A document without a module configuration is an error.
        /// </summary>
        public static void Convert(XmlDocument configuration, IModule module, out List<IMessage> messages)
        {
            messages = new List<IMessage>();
            var values = configuration.GetElementsByTagName("ECUC-MODULE-CONFIGURATION-VALUES").OfType<XmlElement>().FirstOrDefault();
            if (values == null)
            {
                messages.Add(new ImportExportMessage(Severity.Error, 3, module.DefinitionReference));
                return;
            }
            string shortName = values.ChildNodes.OfType<XmlElement>().FirstOrDefault(child => child.LocalName == "SHORT-NAME")?.InnerText.Trim();
            var names = values.GetElementsByTagName("SHORT-NAME").OfType<XmlElement>()
                .Where(e => e.ParentNode is XmlElement parent && parent.LocalName == "ECUC-CONTAINER-VALUE")
                .GroupBy(e => ((XmlElement)e.ParentNode.ParentNode).GetHashCode() + "/" + e.InnerText.Trim())
                .FirstOrDefault(g => g.Count() > 1);
            if (names != null)
            {
                throw new NonUniqueNamesException("The container name " + names.First().InnerText.Trim() + " is used more than once in one list.");
            }
            if (module is Module wrapper)
            {
                wrapper.SetName(shortName);
                if (string.IsNullOrEmpty(wrapper.Description))
                {
                    wrapper.Description = shortName;
                }
            }
        }
    }
}
