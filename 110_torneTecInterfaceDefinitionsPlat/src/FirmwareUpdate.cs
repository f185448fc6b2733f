using System;
using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>The settings of the firmware update dialog.</summary>
    public static partial class PlatformManagementSettings
    {
        public const string SectionGui = "Gui";

        public const string SettingUpdateFwDialogSize = "UpdateFwDialogSize";

        public const string SettingUpdateFwDialogLocation = "UpdateFwDialogLocation";
    }

    /// <summary>
    /// The feature manager's transaction control: it keeps the transactions the providers request
    /// and tells its listeners (<see cref="ITransactionStateEvents"/>) when their state changes.
    /// </summary>
    public interface ITransactionControl
    {
        /// <summary>Takes the requested transaction into the host's transactions; gives its id.</summary>
        Guid AddTransaction(ITransaction transaction);

        /// <summary>Moves the transaction to the state; false when the host does not know it.</summary>
        bool ChangeTransactionState(Guid transaction, TransactionState newState);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    /// <summary>The progress of a firmware operation: overall and of the current firmware (percent), with its message.</summary>
    public class FirmwareProgressedEventArgs : EventArgs
    {
        public FirmwareProgressedEventArgs(int totalProgress, int localProgress, string description)
        {
            TotalProgress = totalProgress;
            LocalProgress = localProgress;
            Description = description;
        }

        public int TotalProgress { get; }

        public int LocalProgress { get; }

        public string Description { get; }
    }

    /// <summary>Writes product settings (the counterpart of <see cref="IProductSettingsProviderInternal"/>).</summary>
    public interface IProductSettingsWriterInternal
    {
        void WriteSetting(string section, string name, object value);
    }
}
