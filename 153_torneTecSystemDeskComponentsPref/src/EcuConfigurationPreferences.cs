// The preference manager's exported ECU configuration preferences.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.PreferenceManager
{
    /// <summary>A default ECU configuration: a name and its modules.</summary>
    public interface IEcuDefaultConfiguration
    {
    }

    /// <summary>Base of a collection of preference elements; a collection has no sub-collections unless it says so.</summary>
    public abstract class PreferenceCollection : torneTec.SystemDesk.Components.PreferenceManager.Exceptions.IPreferenceCollection
    {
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
    /// <summary>A default ECU configuration: a name and its modules.</summary>
    public class EcuDefaultConfiguration : torneTec.SystemDesk.Components.PreferenceManager.IEcuDefaultConfiguration
    {
    }

    /// <summary>The default ECU configurations of the preferences.</summary>
    public class EcuDefaultConfigurations
    {
        public List<EcuDefaultConfiguration> Configurations { get; set; } = new List<EcuDefaultConfiguration>();
    }

    /// <summary>A module of a default ECU configuration.</summary>
    public interface IModuleDefinition
    {
    }

    /// <summary>A module of a default ECU configuration.</summary>
    public class ModuleDefinition : IModuleDefinition
    {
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
    public interface IPreferenceManager
    {
        /// <summary>Adds a page to the preference dialog; the control is created when the page is first shown.</summary>
        void RegisterPreferenceControl(string title, string description, System.Func<PreferenceControlBase> createControl);
    }
}
