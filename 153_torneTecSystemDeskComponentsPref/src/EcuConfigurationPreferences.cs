// The preference manager's exported ECU configuration preferences.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.PreferenceManager
{
    /// <summary>A default ECU configuration: a name and its modules.</summary>
    public interface IEcuDefaultConfiguration
    {
    }

    /// <summary>Base of a collection of preference elements.</summary>
    public abstract class PreferenceCollection
    {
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
    /// <summary>A page group of the preference dialog with its collections.</summary>
    public interface IPreferenceTab
    {
    }

    /// <summary>A named collection of preference elements.</summary>
    public interface IPreferenceCollection
    {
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
