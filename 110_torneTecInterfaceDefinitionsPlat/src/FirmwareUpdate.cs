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

namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    /// <summary>A platform whose connection to its hardware can be removed and established again.</summary>
    public interface IHardwareConnection
    {
        void RemoveHardwareConnection();

        void EstablishHardwareConnection();
    }

    /// <summary>A hardware node's property, its value given by ToString.</summary>
    public interface IHardwareProperty
    {
        string Name { get; }

        object Value { get; }
    }

    /// <summary>A hardware node that gives its properties by name.</summary>
    public interface IHardwareProperties
    {
        IHardwareProperty GetProperty(string name);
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

    /// <summary>Runs a firmware updater tool in its dialog; gives OK when it succeeded, Abort when it failed.</summary>
    public interface IUpdateFirmwareDlgController
    {
        System.Windows.Forms.DialogResult ShowUpdateFirmwareDlg(System.Diagnostics.Process updater);
    }

    /// <summary>The attributes of a platform's context menu items.</summary>
    public enum PlatformMenuAttribute
    {
        Disabled = 1,
    }

    /// <summary>Writes product settings (the counterpart of <see cref="IProductSettingsProviderInternal"/>).</summary>
    public interface IProductSettingsWriterInternal
    {
        void WriteSetting(string section, string name, object value);
    }
}
