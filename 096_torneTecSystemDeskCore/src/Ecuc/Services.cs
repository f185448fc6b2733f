// Part of the modelling tool's core services that the ECU configuration component (part 005) calls: user
// transactions, the service registry, settings storage and the service contracts the host provides.
using System;
using System.Collections.Generic;
using System.Configuration;
using torneTec.SystemDesk.Core.Enumerations;

namespace torneTec.SystemDesk.Core
{
    /// <summary>A unit of user work on the model, ended when disposed.</summary>
    public interface IUserTransaction : IDisposable
    {
        string Name { get; }
    }

    /// <summary>
    /// A unit of user work on the model. Transactions nest; the outermost one ends the unit when it is disposed.
    /// </summary>
    public sealed class UserTransaction : IUserTransaction
    {
        internal UserTransaction(string name, string description, UserTransactionType type, bool visualFeedback)
        {
            Name = name;
            Description = description;
            Type = type;
            VisualFeedback = visualFeedback;
        }

        public string Name { get; }

        public string Description { get; }

        public UserTransactionType Type { get; }

        public bool VisualFeedback { get; }

        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                UserTransactionManager.End(this);
            }
        }
    }

    /// <summary>Opens user transactions and keeps the ones open, innermost last.</summary>
    public static class UserTransactionManager
    {
        private static readonly List<UserTransaction> open = new List<UserTransaction>();
        private static int feedbackPauses;

        /// <summary>The innermost open transaction, null when none is open.</summary>
        public static UserTransaction Current => open.Count == 0 ? null : open[open.Count - 1];

        /// <summary>Whether the visual feedback of transactions is paused.</summary>
        public static bool IsVisualFeedbackPaused => feedbackPauses > 0;

        public static UserTransaction CreateTransaction(string name, string description = null, UserTransactionType type = UserTransactionType.Default, bool visualFeedback = true, bool preventNestedTransactions = true)
        {
            var transaction = new UserTransaction(name, description ?? name, type, visualFeedback);
            open.Add(transaction);
            return transaction;
        }

        public static void PauseVisualFeedback()
        {
            feedbackPauses++;
        }

        public static void ResumeVisualFeedback()
        {
            if (feedbackPauses > 0)
            {
                feedbackPauses--;
            }
        }

        internal static void End(UserTransaction transaction)
        {
            open.Remove(transaction);
        }
    }

    /// <summary>The registry of the application's services: a component registers one, others ask for it by type.</summary>
    public static class ServiceProvider
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public static void RegisterService<T>(T service) where T : class
        {
            lock (services)
            {
                services[typeof(T)] = service;
            }
        }

        /// <summary>The service registered for the type; null when there is none.</summary>
        public static T TryGetService<T>() where T : class
        {
            lock (services)
            {
                return services.TryGetValue(typeof(T), out object service) ? (T)service : null;
            }
        }
    }

    /// <summary>Thrown when a path names a macro that has no value.</summary>
    public class MacroResolveException : Exception
    {
        public MacroResolveException(string message)
            : base(message)
        {
        }
    }

    /// <summary>Stores application settings.</summary>
    public static class SettingsManager
    {
        /// <summary>Saves the settings; false when they could not be written.</summary>
        public static bool TrySave(ApplicationSettingsBase settings)
        {
            try
            {
                settings.Save();
                return true;
            }
            catch (ConfigurationException)
            {
                return false;
            }
        }
    }
}

namespace torneTec.SystemDesk.Core.Services
{
    /// <summary>The default parameter definition files and edition of ECU configurations.</summary>
    public interface IDefaultParameterDefinitionService
    {
        string DefaultParameterDefinitionFilename { get; }

        string DefaultFmi2ParameterDefinitionFilename { get; }

        string DefaultFmi3ParameterDefinitionFilename { get; }
    }
}

namespace torneTec.SystemDesk.Core.WorkingDirectory
{
    /// <summary>Resolves the macros of paths (working directory, installation directory) and puts them back in.</summary>
    public interface IWorkingDirectoryManager
    {
        /// <summary>The macro that stands for the installation directory.</summary>
        string InstallationDirMacro { get; }

        /// <summary>The path with its macros replaced by their values.</summary>
        string ResolveWorkingDirectory(string path, string projectDirectory = "", string projectName = "", string ecuName = "", string systemName = "", string applicationName = "", string moduleName = "", string userName = "");

        /// <summary>The path with the installation directory macro replaced by the installation directory.</summary>
        string ResolveInstallationDirMacro(string path);

        /// <summary>The path with the macro's value replaced by the macro.</summary>
        string ReplaceMacroValueByMacro(string path, string macro = null, string projectDirectory = "", string projectName = "");
    }

}

namespace torneTec.SystemDesk.Core.Special
{
    /// <summary>The application's folders.</summary>
    public interface IEnvironmentManager
    {
        string ApplicationRoot { get; }

        string ApplicationProgramData { get; }

        string ApplicationLocalTempPath { get; }

        string XmlSchemaRoot { get; }

        string BswModuleDefsPath { get; }
    }
}
