namespace torneTec.Veos.Common.Components.PersistenceManager
{
    using System;
    using torneTec.Veos.Common.Libraries.VeosObjectModel;

    /// <summary>
    /// Loads and saves simulation archives (.osa) and creates new simulation systems.
    /// </summary>
    public interface IPersistenceManager
    {
        IPersistenceOptions Settings { get; }

        IPersistenceOptions CreateNewPersistenceSettings();

        /// <summary>Uses the options for the next calls; null resets the current ones.</summary>
        void ApplySettings(IPersistenceOptions options);

        ISimulationSystem CreateSimulationSystem(Guid id, string name);

        ISimulationApplication LoadArchive(string osaFilePath);

        void SaveArchive(string osaFilePath, ISimulationSystem simulationSystem);
    }

    /// <summary>
    /// How the persistence manager loads and saves.
    /// </summary>
    public interface IPersistenceOptions
    {
        bool PerformValidation { get; set; }

        bool SuppressMessages { get; set; }

        bool ResetOptionsAfterExecution { get; set; }

        bool OpenSimulationApplicationExternally { get; set; }

        bool UpdateVariableDescriptions { get; set; }

        void Reset();
    }

    /// <summary>
    /// A loaded archive: its simulation system, its files unpacked while it is open.
    /// </summary>
    public interface ISimulationApplication : IDisposable
    {
        ISimulationSystem SimulationSystem { get; }

        string ApplicationFilePath { get; }

        bool IsOpen();

        void Close();
    }
}
