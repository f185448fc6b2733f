// Part of the modelling tool's core services that the ECU configuration component (part 005) calls: progress bars
// of the progress dialog.
using System.Collections.Generic;

namespace torneTec.SystemDesk.Core.Progress
{
    /// <summary>The settings a progress bar is opened with: text, range and step.</summary>
    public sealed class ProgressBarSettings
    {
        private ProgressBarSettings(string text, int minimum, int maximum, int step)
        {
            Text = text;
            Minimum = minimum;
            Maximum = maximum;
            Step = step;
        }

        public string Text { get; }

        public int Minimum { get; }

        public int Maximum { get; }

        public int Step { get; }

        public static ProgressBarSettings Create(string text, int minimum, int maximum, int step = 1)
        {
            return new ProgressBarSettings(text, minimum, maximum, step);
        }
    }

    /// <summary>An open progress bar: its text and value.</summary>
    public sealed class ProgressBarSet
    {
        internal ProgressBarSet(ProgressBarSettings settings)
        {
            Settings = settings;
            ProgressBarText = settings.Text;
            ProgressBarValue = settings.Minimum;
        }

        public ProgressBarSettings Settings { get; }

        public string ProgressBarText { get; set; }

        public int ProgressBarValue { get; set; }

        public bool IsOpen { get; internal set; }
    }

    /// <summary>Opens, advances and closes the bars of the progress dialog; the dialog shows while a bar is open.</summary>
    public static class ProgressDialogManager
    {
        private static readonly List<ProgressBarSet> open = new List<ProgressBarSet>();

        /// <summary>The bars open now, outermost first.</summary>
        public static IReadOnlyList<ProgressBarSet> OpenProgressBars => open.AsReadOnly();

        public static ProgressBarSet OpenProgressBar(ProgressBarSettings settings)
        {
            var set = new ProgressBarSet(settings) { IsOpen = true };
            open.Add(set);
            return set;
        }

        public static void ReportProgress(ProgressBarSet set, int value)
        {
            set.ProgressBarValue = value < set.Settings.Minimum ? set.Settings.Minimum : value > set.Settings.Maximum ? set.Settings.Maximum : value;
        }

        public static void ReportProgress(ProgressBarSet set, double value)
        {
            ReportProgress(set, (int)value);
        }

        public static void ReportProgress(ProgressBarSet set, string text, int value)
        {
            set.ProgressBarText = text;
            ReportProgress(set, value);
        }

        public static void CloseProgressBar(ProgressBarSet set)
        {
            set.IsOpen = false;
            open.Remove(set);
        }
    }
}
