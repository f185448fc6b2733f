/*
 * Drives a main progress bar, plus a sub-bar for the longer steps, from the step events a
 * ModuleConversionExecutor raises during one conversion. Attach opens the main bar and subscribes
 * to every step event. Each Begin handler sets the main bar text, and each End handler reports a
 * fixed milestone value. Steps 3 to 7 also open a sub-bar on Begin, update it and the main bar on
 * Progress, and close it on End. Dispose closes whatever bars are still open and unsubscribes, so
 * it must run after the conversion, including when the conversion fails.
 */
#nullable enable
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.CustomEventArgs;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using System;
using System.IO;
using ProgressBarSet = torneTec.SystemDesk.Core.Progress.ProgressBarSet;
using ProgressBarSettings = torneTec.SystemDesk.Core.Progress.ProgressBarSettings;
using ProgressDialogManager = torneTec.SystemDesk.Core.Progress.ProgressDialogManager;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;

internal class ProgressDialogHandling : IDisposable
{
    /// <summary>
    /// Set by Attach and null-forgiven until then; Dispose resets it to null and checks it before
    /// unsubscribing.
    /// </summary>
    private ModuleConversionExecutor executor = null!;
    /// <summary>
    /// Opened by Attach; every handler uses the null-forgiving operator on it, so events must only
    /// arrive after Attach.
    /// </summary>
    private ProgressBarSet? mainProgressBar;
    /// <summary>
    /// Non-null only between a step's Begin and End for steps 3 to 7; Dispose closes it if a step
    /// never reached its End.
    /// </summary>
    private ProgressBarSet? subProgressBar;

    /// <summary>
    /// A second call before Dispose opens another main bar without closing the first, and
    /// subscribes each handler a second time.
    /// </summary>
    public void Attach(ModuleConversionExecutor executor)
    {
        this.executor = executor;
        // The range 0 to 100 matches the milestones reported by the End handlers, from 5 after
        // step 0 to 100 after step 9.
        this.mainProgressBar = ProgressDialogManager.OpenProgressBar(ProgressBarSettings.Create(ModuleConverterResources.ConvertModuleConfigurationTransaction, 0,100));
        this.subProgressBar = null;

        // Steps 0 to 2, 8 and 9 have only Begin and End events; steps 3 to 7 also have Progress
        // events that drive a sub-bar.
        this.executor.Step0_PrepareTarget_Begin += ExecutorStep0PrepareTargetBegin;
        this.executor.Step0_End += ExecutorStep0End;

        this.executor.Step1_GenerateConversionFile_Begin += ExecutorStep1GenerateConversionFileBegin;
        this.executor.Step1_End += ExecutorStep1End;

        this.executor.Step2_LoadConversionFile_Begin += ExecutorStep2LoadConversionFileBegin;
        this.executor.Step2_End += ExecutorStep2End;

        this.executor.Step3_ExecuteConversionFile_Begin += ExecutorStep3ExecuteConversionFileBegin;
        this.executor.Step3_Progress += ExecutorStep3Progress;
        this.executor.Step3_End += ExecutorStep3End;

        this.executor.Step4_DetermineNotConvertedValues_Begin += ExecutorStep4DetermineNotConvertedValuesBegin;
        this.executor.Step4_Progress += ExecutorStep4Progress;
        this.executor.Step4_End += ExecutorStep4End;

        this.executor.Step5_RerouteReferences_Begin += ExecutorStep5RerouteReferencesBegin;
        this.executor.Step5_Progress += ExecutorStep5Progress;
        this.executor.Step5_End += ExecutorStep5End;

        this.executor.Step6_RemoveObsoleteValuesFromTarget_Begin += ExecutorStep6RemoveObsoleteValuesFromTargetBegin;
        this.executor.Step6_Progress += ExecutorStep6Progress;
        this.executor.Step6_End += ExecutorStep6End;

        this.executor.Step7_RemoveConvertedValuesFromSource_Begin += ExecutorStep7RemoveConvertedValuesFromSourceBegin;
        this.executor.Step7_Progress += ExecutorStep7Progress;
        this.executor.Step7_End += ExecutorStep7End;

        this.executor.Step8_RememberPartiallyConvertedValues_Begin += ExecutorStep8RememberPartiallyConvertedValuesBegin;
        this.executor.Step8_End += ExecutorStep8End;

        this.executor.Step9_SwitchActiveModuleConfiguration_Begin += ExecutorStep9SwitchActiveModuleConfigurationBegin;
        this.executor.Step9_End += ExecutorStep9End;
    }

    private void ExecutorStep0PrepareTargetBegin(object? sender, EventArgs e)
    {
        this.mainProgressBar!.ProgressBarText = ModuleConverterResources.ProgressText_Preparing;
    }

    private void ExecutorStep0End(object? sender, EventArgs e)
    {
        // Milestones are absolute values, not increments: step 0 ends at 5, step 1 at 10, and step
        // 2 at 20.
        ProgressDialogManager.ReportProgress(mainProgressBar!, 5);
    }

    private void ExecutorStep1GenerateConversionFileBegin(object? sender, EventArgs e)
    {
        this.mainProgressBar!.ProgressBarText = ModuleConverterResources.ProgressText_GeneratingNameMatchingConversion;
    }

    private void ExecutorStep1End(object? sender, EventArgs e)
    {
        ProgressDialogManager.ReportProgress(mainProgressBar!, 10);
    }

    private void ExecutorStep2LoadConversionFileBegin(object? sender, EventArgs e)
    {
        this.mainProgressBar!.ProgressBarText = ModuleConverterResources.ProgressText_LoadingConversion;
    }

    private void ExecutorStep2End(object? sender, EventArgs e)
    {
        ProgressDialogManager.ReportProgress(mainProgressBar!, 20);
    }

    private void ExecutorStep3ExecuteConversionFileBegin(object? sender, SingleValueEventArgs<string> e)
    {
        this.mainProgressBar!.ProgressBarText = ModuleConverterResources.ProgressText_ExecutingConversion;
        // Unlike steps 4 to 7, this sub-bar's text is the file name taken from the script path in
        // the event, not an item counter.
        this.subProgressBar = ProgressDialogManager.OpenProgressBar(ProgressBarSettings.Create("", 0, 100));
        this.subProgressBar.ProgressBarText = Path.GetFileName(e.Value);
    }

    private void ExecutorStep3Progress(object? sender, PercentageProgressEventArgs e)
    {
        // Percentage is treated as a fraction: the sub-bar shows it times 100, and the main bar
        // maps it onto the band from 20 to 60, so 0.5 reports 40.
        this.subProgressBar!.ProgressBarValue = (int)(e.Percentage * 100);
        ProgressDialogManager.ReportProgress(mainProgressBar!, 20 + (e.Percentage * 40));
    }

    private void ExecutorStep3End(object? sender, EventArgs e)
    {
        // Closing and nulling the sub-bar here keeps Dispose from closing it a second time.
        ProgressDialogManager.CloseProgressBar(this.subProgressBar!);
        this.subProgressBar = null;
        ProgressDialogManager.ReportProgress(mainProgressBar!, 60);
    }

    private void ExecutorStep4DetermineNotConvertedValuesBegin(object? sender, EventArgs e)
    {
        this.mainProgressBar!.ProgressBarText = ModuleConverterResources.ProgressText_DeterminingNotConvertedValues;
        this.subProgressBar = ProgressDialogManager.OpenProgressBar(ProgressBarSettings.Create("", 0, 100));
    }

    private void ExecutorStep4Progress(object? sender, CurrentItemTotalItemsProgressEventArgs e)
    {
        // Shows a counter such as 3 / 12, while the main bar moves within the band from 60 to 65,
        // so 0.5 reports 62.5.
        this.subProgressBar!.ProgressBarText = $"{e.CurrentItem} / {e.TotalItems}";
        this.subProgressBar!.ProgressBarValue = (int)(e.Percentage * 100);
        ProgressDialogManager.ReportProgress(mainProgressBar!, 60 + (e.Percentage * 5));
    }

    /// <summary>
    /// The not-converted values carried by the event are not used here; this handler only closes
    /// the sub-bar and reports 65.
    /// </summary>
    private void ExecutorStep4End(object? sender, NotConvertedValuesEventArgs e)
    {
        ProgressDialogManager.CloseProgressBar(this.subProgressBar!);
        this.subProgressBar = null;
        ProgressDialogManager.ReportProgress(mainProgressBar!, 65);
    }

    private void ExecutorStep5RerouteReferencesBegin(object? sender, EventArgs e)
    {
        this.mainProgressBar!.ProgressBarText = ModuleConverterResources.ProgressText_ReroutingReferences;
        this.subProgressBar = ProgressDialogManager.OpenProgressBar(ProgressBarSettings.Create("", 0, 100));
    }

    private void ExecutorStep5Progress(object? sender, CurrentItemTotalItemsProgressEventArgs e)
    {
        this.subProgressBar!.ProgressBarText = $"{e.CurrentItem} / {e.TotalItems}";
        this.subProgressBar!.ProgressBarValue = (int)(e.Percentage * 100);
        // The main bar band runs from 65 to 70, so a fraction of 0.2 reports 66.
        ProgressDialogManager.ReportProgress(mainProgressBar!, 65 + (e.Percentage * 5));
    }

    private void ExecutorStep5End(object? sender, EventArgs e)
    {
        ProgressDialogManager.CloseProgressBar(this.subProgressBar!);
        this.subProgressBar = null;
        ProgressDialogManager.ReportProgress(mainProgressBar!, 70);
    }

    private void ExecutorStep6RemoveObsoleteValuesFromTargetBegin(object? sender, EventArgs e)
    {
        this.mainProgressBar!.ProgressBarText = ModuleConverterResources.ProgressText_RemovingObsoleteValuesFromInactiveTarget;
        this.subProgressBar = ProgressDialogManager.OpenProgressBar(ProgressBarSettings.Create("", 0, 100));
    }

    private void ExecutorStep6Progress(object? sender, CurrentItemTotalItemsProgressEventArgs e)
    {
        this.subProgressBar!.ProgressBarText = $"{e.CurrentItem} / {e.TotalItems}";
        this.subProgressBar!.ProgressBarValue = (int)(e.Percentage * 100);
        // The main bar band runs from 70 to 80, so a fraction of 0.5 reports 75.
        ProgressDialogManager.ReportProgress(mainProgressBar!, 70 + (e.Percentage * 10));
    }

    private void ExecutorStep6End(object? sender, EventArgs e)
    {
        ProgressDialogManager.CloseProgressBar(this.subProgressBar!);
        this.subProgressBar = null;
        ProgressDialogManager.ReportProgress(mainProgressBar!, 80);
    }

    private void ExecutorStep7RemoveConvertedValuesFromSourceBegin(object? sender, EventArgs e)
    {
        this.mainProgressBar!.ProgressBarText = ModuleConverterResources.ProgressText_RemovingConvertedValuesFromSource;
        this.subProgressBar = ProgressDialogManager.OpenProgressBar(ProgressBarSettings.Create("", 0, 100));
    }

    private void ExecutorStep7Progress(object? sender, CurrentItemTotalItemsTextProgressEventArgs e)
    {
        // This step supplies its own sub-bar text in place of the current/total counter that steps
        // 4 to 6 show.
        this.subProgressBar!.ProgressBarText = e.Text;
        this.subProgressBar!.ProgressBarValue = (int)(e.Percentage * 100);
        // The main bar band runs from 80 to 90, so 0.25 reports 82.5.
        ProgressDialogManager.ReportProgress(mainProgressBar!, 80 + (e.Percentage * 10));
    }

    private void ExecutorStep7End(object? sender, EventArgs e)
    {
        ProgressDialogManager.CloseProgressBar(this.subProgressBar!);
        this.subProgressBar = null;
        ProgressDialogManager.ReportProgress(mainProgressBar!, 90);
    }

    private void ExecutorStep8RememberPartiallyConvertedValuesBegin(object? sender, EventArgs e)
    {
        // Steps 8 and 9 open no sub-bar; the main bar jumps to 95 and then to 100 when they end.
        this.mainProgressBar!.ProgressBarText = ModuleConverterResources.ProgressText_RememberingPartiallyConvertedValues;
    }

    private void ExecutorStep8End(object? sender, EventArgs e)
    {
        ProgressDialogManager.ReportProgress(mainProgressBar!, 95);
    }

    private void ExecutorStep9SwitchActiveModuleConfigurationBegin(object? sender, EventArgs e)
    {
        this.mainProgressBar!.ProgressBarText = ModuleConverterResources.ProgressText_SwitchingActiveModuleConfiguration;
    }

    private void ExecutorStep9End(object? sender, EventArgs e)
    {
        ProgressDialogManager.ReportProgress(mainProgressBar!, 100);
    }

    /// <summary>
    /// Also works when Attach was never called, because each resource is checked for null first;
    /// the sub-bar is closed before the main bar.
    /// </summary>
    public void Dispose()
    {
        // A sub-bar is still open here only if the conversion stopped between a step's Begin and
        // End.
        if (this.subProgressBar is not null)
        {
            ProgressDialogManager.CloseProgressBar(subProgressBar);
            subProgressBar = null;
        }
        if (this.mainProgressBar is not null)
        {
            ProgressDialogManager.CloseProgressBar(mainProgressBar);
            mainProgressBar = null;
        }
        if (this.executor is not null)
        {
            // Each handler is removed from the same event it was added to in Attach, so the
            // executor keeps no reference back to this object.
            this.executor.Step0_PrepareTarget_Begin -= ExecutorStep0PrepareTargetBegin;
            this.executor.Step0_End -= ExecutorStep0End;
            this.executor.Step1_GenerateConversionFile_Begin -= ExecutorStep1GenerateConversionFileBegin;
            this.executor.Step1_End -= ExecutorStep1End;
            this.executor.Step2_LoadConversionFile_Begin -= ExecutorStep2LoadConversionFileBegin;
            this.executor.Step2_End -= ExecutorStep2End;
            this.executor.Step3_ExecuteConversionFile_Begin -= ExecutorStep3ExecuteConversionFileBegin;
            this.executor.Step3_Progress -= ExecutorStep3Progress;
            this.executor.Step3_End -= ExecutorStep3End;
            this.executor.Step4_DetermineNotConvertedValues_Begin -= ExecutorStep4DetermineNotConvertedValuesBegin;
            this.executor.Step4_Progress -= ExecutorStep4Progress;
            this.executor.Step4_End -= ExecutorStep4End;
            this.executor.Step5_RerouteReferences_Begin -= ExecutorStep5RerouteReferencesBegin;
            this.executor.Step5_Progress -= ExecutorStep5Progress;
            this.executor.Step5_End -= ExecutorStep5End;
            this.executor.Step6_RemoveObsoleteValuesFromTarget_Begin -= ExecutorStep6RemoveObsoleteValuesFromTargetBegin;
            this.executor.Step6_Progress -= ExecutorStep6Progress;
            this.executor.Step6_End -= ExecutorStep6End;
            this.executor.Step7_RemoveConvertedValuesFromSource_Begin -= ExecutorStep7RemoveConvertedValuesFromSourceBegin;
            this.executor.Step7_Progress -= ExecutorStep7Progress;
            this.executor.Step7_End -= ExecutorStep7End;
            this.executor.Step8_RememberPartiallyConvertedValues_Begin -= ExecutorStep8RememberPartiallyConvertedValuesBegin;
            this.executor.Step8_End -= ExecutorStep8End;
            this.executor.Step9_SwitchActiveModuleConfiguration_Begin -= ExecutorStep9SwitchActiveModuleConfigurationBegin;
            this.executor.Step9_End -= ExecutorStep9End;

            // Resetting executor makes a second Dispose skip this unsubscribe block.
            this.executor = null!;
        }
    }
}
