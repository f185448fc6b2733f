// The preference manager's exported ECU configuration preferences.

using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Components.PreferenceManager
{
    /// <summary>A default ECU configuration: its name, the modules a new ECU configuration gets and where its flat view goes.</summary>
    public interface IEcuDefaultConfiguration
    {
        string Name { get; }

        string EcuFlatViewPath { get; }

        string RunnableMappingAbstractionFilename { get; }

        IEnumerable<EcuConfigurationPreferences.IModuleDefinition> ModulesList { get; }
    }

    /// <summary>Base of a collection of preference elements; a collection has no sub-collections unless it says so.</summary>
    public abstract class PreferenceCollection : torneTec.SystemDesk.Components.PreferenceManager.Exceptions.IPreferenceCollection
    {
        /// <summary>The collection whose element this collection belongs to; null for a top collection.</summary>
        public torneTec.SystemDesk.Components.PreferenceManager.Exceptions.IPreferenceCollection ParentCollection { get; protected set; }

        /// <summary>The element of the parent collection this collection belongs to.</summary>
        public string ParentCollectionElementName { get; protected set; }

        public abstract string Name { get; }

        public abstract string[] Preferences { get; }

        public abstract string[] Elements { get; }

        public abstract void AddElement(string name, object value);

        public abstract void RemoveElement(string name);

        public abstract void SetPreference(string collectionElement, string preferenceName, object preferenceValue);

        public abstract object GetPreference(string collectionElement, string preferenceName);

        public virtual torneTec.SystemDesk.Components.PreferenceManager.Exceptions.IPreferenceCollection GetCollection(string collectionElement, string collectionName)
        {
            return null;
        }
    }
}

namespace torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences
{
    /// <summary>A module of a default ECU configuration: its name, definition (file, reference, namespace) and build action manifests.</summary>
    public interface IModuleDefinition
    {
        string Name { get; set; }

        string DefinitionFileName { get; set; }

        /// <summary>The definition reference (AUTOSAR path) of the module.</summary>
        string ModuleType { get; set; }

        string NameSpace { get; set; }

        bool ImportToProject { get; set; }

        bool UseBuildActionManifestFilesFromModuleDefinition { get; set; }

        IList<string> BuildActionManifestFiles { get; }

        IEnumerable<string> BuildActionManifestFilesList { get; }

        void TriggerPropertyChanges();
    }

    /// <summary>A module of a default ECU configuration, as the settings keep it.</summary>
    [Serializable]
    public class ModuleDefinition : IModuleDefinition, System.ComponentModel.INotifyPropertyChanged
    {
        public ModuleDefinition()
        {
        }

        public ModuleDefinition(string name, string definitionFileName, string moduleType, string nameSpace, bool importToProject, bool useBuildActionManifestFilesFromModuleDefinition, IEnumerable<string> buildActionManifestFiles)
        {
            Name = name;
            DefinitionFileName = definitionFileName;
            ModuleType = moduleType;
            NameSpace = nameSpace;
            ImportToProject = importToProject;
            UseBuildActionManifestFilesFromModuleDefinition = useBuildActionManifestFilesFromModuleDefinition;
            BuildActionManifestFiles = new List<string>(buildActionManifestFiles ?? new string[0]);
        }

        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public string Name { get; set; }

        public string DefinitionFileName { get; set; }

        public string ModuleType { get; set; }

        public string NameSpace { get; set; }

        public bool ImportToProject { get; set; }

        public bool UseBuildActionManifestFilesFromModuleDefinition { get; set; }

        public List<string> BuildActionManifestFiles { get; set; } = new List<string>();

        IList<string> IModuleDefinition.BuildActionManifestFiles => BuildActionManifestFiles;

        public IEnumerable<string> BuildActionManifestFilesList => BuildActionManifestFiles;

        /// <summary>Tells the views that every property may have changed.</summary>
        public void TriggerPropertyChanges()
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(string.Empty));
        }
    }

    /// <summary>A default ECU configuration, as the settings keep it.</summary>
    [Serializable]
    public class EcuDefaultConfiguration : torneTec.SystemDesk.Components.PreferenceManager.IEcuDefaultConfiguration
    {
        public EcuDefaultConfiguration()
        {
        }

        public EcuDefaultConfiguration(string name)
        {
            Name = name;
        }

        /// <summary>A copy of the configuration and its modules.</summary>
        public EcuDefaultConfiguration(EcuDefaultConfiguration original)
        {
            Name = original.Name;
            Description = original.Description;
            EcuFlatViewPath = original.EcuFlatViewPath;
            RunnableMappingAbstractionFilename = original.RunnableMappingAbstractionFilename;
            Modules = original.Modules.Select(m => new ModuleDefinition(m.Name, m.DefinitionFileName, m.ModuleType, m.NameSpace, m.ImportToProject, m.UseBuildActionManifestFilesFromModuleDefinition, m.BuildActionManifestFiles)).ToList();
        }

        public string Name { get; set; }

        public string Description { get; set; }

        public string EcuFlatViewPath { get; set; }

        public string RunnableMappingAbstractionFilename { get; set; }

        public List<ModuleDefinition> Modules { get; set; } = new List<ModuleDefinition>();

        IEnumerable<IModuleDefinition> torneTec.SystemDesk.Components.PreferenceManager.IEcuDefaultConfiguration.ModulesList => Modules;
    }

    /// <summary>The default ECU configurations of the preferences.</summary>
    [Serializable]
    public class EcuDefaultConfigurations
    {
        public List<EcuDefaultConfiguration> Configurations { get; set; } = new List<EcuDefaultConfiguration>();
    }

}

namespace torneTec.SystemDesk.Components.PreferenceManager.Exceptions
{
    /// <summary>Names of preferences as automation sees them.</summary>
    public static class PreferenceHelper
    {
        /// <summary>The preference name of a display text: its letters and digits, each word capitalized.</summary>
        public static string ConvertToPreferenceName(string text)
        {
            var name = new System.Text.StringBuilder();
            bool startOfWord = true;
            foreach (char c in text ?? string.Empty)
            {
                if (char.IsLetterOrDigit(c))
                {
                    name.Append(startOfWord ? char.ToUpperInvariant(c) : c);
                    startOfWord = false;
                }
                else
                {
                    startOfWord = true;
                }
            }
            return name.ToString();
        }
    }

    /// <summary>A page of the preference dialog as automation reaches it: its preferences by name and its collections.</summary>
    public interface IPreferenceTab
    {
        string Name { get; }

        string[] Preferences { get; }

        void SetPreference(string name, object value);

        object GetPreference(string name);

        void CallMethod(string name, object[] parameters);

        IPreferenceCollection GetCollection(string name);
    }

    /// <summary>A named collection of preference elements, each with the same preferences.</summary>
    public interface IPreferenceCollection
    {
        string Name { get; }

        string[] Preferences { get; }

        string[] Elements { get; }

        void AddElement(string name, object value);

        void RemoveElement(string name);

        void SetPreference(string collectionElement, string preferenceName, object preferenceValue);

        object GetPreference(string collectionElement, string preferenceName);

        IPreferenceCollection GetCollection(string collectionElement, string collectionName);
    }

    /// <summary>Thrown when a page or collection has no preference of the name.</summary>
    public class PropertyNotFoundException : Exception
    {
        public PropertyNotFoundException(string name)
            : base(string.Format("There is no preference '{0}'.", name))
        {
        }

        public PropertyNotFoundException(string collection, string element, string name)
            : base(string.Format("Element '{1}' of collection '{0}' has no preference '{2}'.", collection, element, name))
        {
        }
    }

    /// <summary>Thrown when a collection has no element of the name.</summary>
    public class CollectionElementNotFoundException : Exception
    {
        public CollectionElementNotFoundException(string collection, string element)
            : base(string.Format("Collection '{0}' has no element '{1}'.", collection, element))
        {
        }
    }

    /// <summary>Thrown when there is no collection of the name.</summary>
    public class CollectionNotFoundException : Exception
    {
        public CollectionNotFoundException(string name)
            : base(string.Format("There is no collection '{0}'.", name))
        {
        }
    }

    /// <summary>Thrown when a page has no method of the name.</summary>
    public class MethodNotFoundException : Exception
    {
        public MethodNotFoundException(string name)
            : base(string.Format("There is no method '{0}'.", name))
        {
        }
    }

    /// <summary>Thrown when an element of the name already exists.</summary>
    public class ElementWithNameAlreadyExistsException : Exception
    {
        public ElementWithNameAlreadyExistsException(string name)
            : base(string.Format("An element named '{0}' already exists.", name))
        {
        }
    }

    /// <summary>Thrown when a preference element can't be found or stored.</summary>
    public class PreferenceException : Exception
    {
        public PreferenceException(string message) : base(message)
        {
        }
    }
}

namespace torneTec.SystemDesk.Components.PreferenceManager.ExportedTypes
{
    /// <summary>The preference manager as other components reach it.</summary>
    public interface IPreferenceManager : torneTec.SystemDesk.Components.IPreference
    {
        /// <summary>Adds a page to the preference dialog; the control is created when the page is first shown.</summary>
        void RegisterPreferenceControl(string title, string description, System.Func<PreferenceControlBase> createControl);
    }
}

namespace torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Components.PreferenceManager.Exceptions;

    /// <summary>The preference pages that automation reaches by name.</summary>
    public static class PreferenceTabRegistration
    {
        private static readonly Dictionary<string, IPreferenceTab> tabs = new Dictionary<string, IPreferenceTab>();

        /// <summary>Registers the page with the preference manager; a page of the same name is replaced.</summary>
        public static void RegisterPreferenceTab(this torneTec.SystemDesk.Components.IPreference preferenceManager, IPreferenceTab tab)
        {
            tabs[tab.Name] = tab;
        }

        /// <summary>The registered page of the name.</summary>
        public static IPreferenceTab GetPreferenceTab(string name)
        {
            if (!tabs.TryGetValue(name, out var tab))
            {
                throw new PreferenceException("No preference page named " + name + " is registered.");
            }
            return tab;
        }
    }
}
