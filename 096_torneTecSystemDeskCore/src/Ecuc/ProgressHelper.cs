// Part of the modelling tool's core services that the ECU configuration component (part 005) calls.
using System;

namespace torneTec.SystemDesk.Core.Progress
{
    /// <summary>A progress bar that is open while the helper lives; disposing it closes the bar.</summary>
    public sealed class ProgressHelper : IDisposable
    {
        public ProgressHelper(string text, int? maximum = null, bool showProgress = true)
        {
            ShowProgress = showProgress;
            ProgressBar = ProgressDialogManager.OpenProgressBar(ProgressBarSettings.Create(text, 0, maximum ?? 100));
        }

        public ProgressBarSet ProgressBar { get; }

        public bool ShowProgress { get; }

        public void Report(string text, int value)
        {
            ProgressDialogManager.ReportProgress(ProgressBar, text, value);
        }

        public void Dispose()
        {
            ProgressDialogManager.CloseProgressBar(ProgressBar);
        }
    }
}

namespace torneTec.SystemDesk.Core
{
    /// <summary>The project's clipboard of copied elements.</summary>
    public interface IProjectClipboardService
    {
        /// <summary>Empties the clipboard.</summary>
        void ClearData();
    }
}
