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

        private double step;
        private double position;

        /// <summary>The text the bar shows.</summary>
        public string Status
        {
            get { return ProgressBar.ProgressBarText; }
            set { ProgressBar.ProgressBarText = value; }
        }

        /// <summary>The bar's value.</summary>
        public int Value
        {
            get { return ProgressBar.ProgressBarValue; }
            set { position = value; ProgressDialogManager.ReportProgress(ProgressBar, value); }
        }

        /// <summary>Divides what is left of the bar into the number of steps.</summary>
        public void CalcStep(int steps)
        {
            CalcStep(steps, 1.0);
        }

        /// <summary>Divides the share of the bar's range into the number of steps.</summary>
        public void CalcStep(int steps, double share)
        {
            double range = (ProgressBar.Settings.Maximum - ProgressBar.Settings.Minimum) * share;
            step = steps <= 0 ? 0 : range / steps;
        }

        /// <summary>Advances the bar by one step.</summary>
        public void NextStep()
        {
            position += step;
            ProgressDialogManager.ReportProgress(ProgressBar, (int)position);
        }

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
