using System;
using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    public partial interface IUsbFlightRecorderProvider
    {
        /// <summary>Opens the dialog that explores the USB flight recorder of the platform.</summary>
        void ExploreToUSBFlightRecorder(IPlatformInformation platform, object source);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    /// <summary>The controller of the USB flight recorder dialog.</summary>
    public interface IFlightRecorderController : IDisposable
    {
        void ShowDialog();
    }

    /// <summary>A platform's USB flight recorder: the files recorded on its USB mass storage.</summary>
    public interface IUsbFlightRecorder
    {
        /// <summary>The names of the recorded files.</summary>
        IEnumerable<string> GetRecordedFiles();

        /// <summary>Copies the recorded file into the host folder.</summary>
        void UploadFile(string file, string destinationFolder);

        void DeleteFile(string file);
    }
}
