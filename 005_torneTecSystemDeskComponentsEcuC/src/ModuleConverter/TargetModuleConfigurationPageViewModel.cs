/*
 * Wizard page that lets the user pick the conversion target: either a new module configuration at
 * a typed AUTOSAR path, or one of the source's inactive module configurations. Validation happens
 * inside the getters of AutosarPath and InactiveModuleConfigurationString, which clear and re-add
 * their errors on each read, and CanNext reads ErrorCount. The checkbox setters call DoWorkaround
 * so that both bound text values are re-read and revalidated. OnNext and OnFinish write the chosen
 * target into the shared moduleConversion, and OnNext also adds or removes the target definition
 * page.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.ModuleConverter;
using torneTec.SystemDesk.Components.PreferenceManager.ExportedTypes;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainDialogs.EntityFoundation.Dialogs.SelectionDialog;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs.WizardControl.ViewModels;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;

public class TargetModuleConfigurationPageViewModel : WizardPageViewModel<TargetModuleConfigurationPageView>
{
    /// <summary>
    /// Create-new is the default mode when the page opens.
    /// </summary>
    private bool isCreateNewChecked = true;

    private IModuleConversion moduleConversion;

    private TargetDefinitionPageViewModel targetDefinitionPageViewModel;

    private bool isInactiveChecked;
    private string autosarPath;
    private IEcucModuleConfigurationValues inactiveModuleConfiguration;
    private RelayCommand selectInactiveModuleConfigurationCommand;

    /// <summary>
    /// Set only during the first half of DoWorkaround, while the getters return space-padded
    /// values.
    /// </summary>
    private bool workaroundFlag;

    public TargetModuleConfigurationPageViewModel(IModuleConversion moduleConversion)
    {
        this.moduleConversion = moduleConversion;
        // The path starts out as the source's own AUTOSAR path, so a new target suggests the same
        // location.
        AutosarPath = moduleConversion.Source.AUTOSARPathName;

        ProvidesNextPages = true;
    }

    public bool IsCreateNewChecked
    {
        get => isCreateNewChecked;
        set
        {
            isCreateNewChecked = value;
            DoWorkaround();
            OnPropertyChanged(nameof(IsCreateNewChecked));
        }
    }

    public string AutosarPath
    {
        get
        {
            // validate autosarPath: not empty, regexp on path
            DeleteError(nameof(AutosarPath));
            // The path is validated only in create-new mode; in any other mode its error has just
            // been cleared and stays cleared.
            if (IsCreateNewChecked)
            {
                if (string.IsNullOrEmpty(autosarPath))
                {
                    AddError(nameof(AutosarPath), ModuleConverterResources.Error_EnterAutosarPath, Severity.Error);
                }
                else
                {
                    // Needs at least two segments, each starting with a letter and then up to 127
                    // letters, digits or underscores: "/Pkg/Mod" matches, while "/Mod" (one
                    // segment) and "/1Pkg/Mod" (digit first) do not.
                    var autosarPathRegex = new Regex(@"^(/[a-zA-Z][a-zA-Z0-9_]{0,127}/[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*)$");

                    if (!autosarPathRegex.IsMatch(autosarPath))
                    {
                        AddError(nameof(AutosarPath), string.Format(ModuleConverterResources.Error_RegExMismatchModuleConfigPath, autosarPath, autosarPathRegex), Severity.Error);
                    }
                }
            }

            // workaround for WPF: if "AutosarPath" changes, "InactiveModuleConfigurationString" will be notified too. This will be done via this workaround
            if (workaroundFlag)
            {
                // The trailing space makes the value differ from the last one read, so the binding
                // takes it as a change; the second round of DoWorkaround restores the real value.
                return autosarPath + " ";
            }

            return autosarPath;
        }
        set
        {
            autosarPath = value;
            OnPropertyChanged(nameof(AutosarPath));
        }
    }

    public bool IsInactiveChecked
    {
        get => isInactiveChecked;
        set
        {
            isInactiveChecked = value;
            DoWorkaround();
            OnPropertyChanged(nameof(IsInactiveChecked));
        }
    }

    public IEcucModuleConfigurationValues InactiveModuleConfiguration
    {
        get => inactiveModuleConfiguration;
        set
        {
            inactiveModuleConfiguration = value;
            OnPropertyChanged(nameof(InactiveModuleConfiguration));
            // The display string is derived from this value, so it is notified as well.
            OnPropertyChanged(() => InactiveModuleConfigurationString);
        }
    }

    public string InactiveModuleConfigurationString
    {
        get
        {
            // this is only for the UI
            var retval = string.IsNullOrEmpty(InactiveModuleConfiguration?.AUTOSARPathName) ? string.Empty : InactiveModuleConfiguration.AUTOSARPathName;

            // The error is rebuilt on every read and is re-added only when inactive mode is
            // selected and no configuration with a path has been chosen.
            DeleteError(nameof(InactiveModuleConfigurationString));
            if (IsInactiveChecked)
            {
                // validate autosarPath: not empty, regexp on path
                if (string.IsNullOrEmpty(InactiveModuleConfiguration?.AUTOSARPathName))
                {
                    AddError(nameof(InactiveModuleConfigurationString), Resources.ErrorProvider_SelectModuleConfiguration, Severity.Error);
                }
            }

            // workaround for WPF: if set "InactiveModuleConfigurationString", then "IsInactiveChecked" will be notified too. This will be done via this workaround
            if (workaroundFlag)
            {
                return retval + " ";
            }

            return retval;
        }
    }

    public ICommand SelectInactiveModuleConfigurationCommand
    {
        // Created on first access and then reused; it is disposed in Dispose.
        get { return selectInactiveModuleConfigurationCommand ??= new RelayCommand(SelectInactiveModuleConfiguration); }
    }

    private void SelectInactiveModuleConfiguration(object o)
    {
        // The candidates are the source's inactive module configurations, and the current choice,
        // if any, is preselected.
        var selectionViewModel = new EcucModuleConfigurationValuesSelectionViewModel(moduleConversion.Source.InactiveModuleConfigurations);

        var dialogConfiguration = new SelectionDialogConfiguration();

        if (InactiveModuleConfiguration != null)
        {
            dialogConfiguration.PreSelectedElements = new IBaseElement[] { InactiveModuleConfiguration };
        }

        SelectionDialogResult result = DialogManagerComponentAccess.DialogManager.ShowSelectionDialog(selectionViewModel, dialogConfiguration);

        if (result)
        {
            // Only the first selected element of the expected type is kept; if there is none, the
            // previous choice stays.
            var selectedEcucModuleConfigurationValue = result.GetSelectedElements().OfType<IEcucModuleConfigurationValues>().FirstOrDefault();
            if (selectedEcucModuleConfigurationValue != null)
            {
                InactiveModuleConfiguration = selectedEcucModuleConfigurationValue;
            }
        }
    }

    #region overrides

    public override string Title
    {
        get { return Resources.ConversionWizardPage1Title; }
    }

    public override string Description
    {
        get { return Resources.ConversionWizardPage1Description; }
    }

    public override int MainModuleNumber
    {
        get { return 97; }
    }

    public override int SubModuleNumber
    {
        get { return 700; }
    }

    public override int ContextId
    {
        get { return 6; }
    }

    public override bool OnNext()
    {
        if (IsCreateNewChecked)
        {
            // Uses the raw field rather than the getter, so no padding is included, and carries
            // over any definition file and ref from an earlier target.
            moduleConversion.Target = new NewTarget(autosarPath, moduleConversion.Target?.DefinitionFile, moduleConversion.Target?.DefinitionRef);
            // The definition page is created and appended only once; later Next clicks reuse it.
            if (targetDefinitionPageViewModel == null)
            {
                targetDefinitionPageViewModel = new TargetDefinitionPageViewModel(moduleConversion);
                WizardViewModel.SetNextPages(targetDefinitionPageViewModel);
            }
        }
        else
        {
            if (IsInactiveChecked)
            {
                moduleConversion.Target = new ExistingTarget(InactiveModuleConfiguration);
                // First throws if the wizard has no ConversionOptionsPageViewModel page.
                WizardViewModel.Pages.OfType<ConversionOptionsPageViewModel>().First().Initialize();
                // Switching to an existing target removes the definition page from the following
                // pages and disposes it, so a later create-new Next builds a fresh one.
                if (targetDefinitionPageViewModel != null && WizardViewModel.Pages.Contains(targetDefinitionPageViewModel))
                {
                    WizardViewModel.SetNextPages(Array.Empty<IWizardPageViewModel>());
                    targetDefinitionPageViewModel.Dispose();
                    targetDefinitionPageViewModel = null;
                }
            }
        }

        return base.OnNext();
    }

    /// <summary>
    /// Finish can be pressed without Next, so the target is set here the same way.
    /// </summary>
    public override void OnFinish()
    {
        if (IsCreateNewChecked)
        {
            moduleConversion.Target = new NewTarget(autosarPath, moduleConversion.Target?.DefinitionFile, moduleConversion.Target?.DefinitionRef);
        }
        else
        {
            if (IsInactiveChecked)
            {
                moduleConversion.Target = new ExistingTarget(InactiveModuleConfiguration);
            }
        }

        base.OnFinish();
    }

    public override bool CanNext
    {
        // False when neither mode is selected, when any error is registered, or when the selected
        // mode lacks its value.
        get { return ErrorCount == 0 && ((IsCreateNewChecked && !string.IsNullOrEmpty(AutosarPath)) || (IsInactiveChecked && InactiveModuleConfiguration != null)); }
    }

    public override bool CanFinish
    {
        get
        {
            if (CanNext)
            {
                // Trace: in inactive mode this returns true. In create-new mode with a definition
                // page that can finish, it also returns true. In create-new mode without that
                // page, it returns true only if the current target already has both a definition
                // file and a ref.
                if (!IsInactiveChecked && (!IsCreateNewChecked || targetDefinitionPageViewModel == null || !targetDefinitionPageViewModel.CanFinish))
                {
                    return IsCreateNewChecked && targetDefinitionPageViewModel == null && moduleConversion.Target?.DefinitionFile != null && moduleConversion.Target?.DefinitionRef != null;
                }

                return true;
            }

            return false;
        }
    }

    public override void Dispose()
    {
        selectInactiveModuleConfigurationCommand?.Dispose();
        // After disposal the page no longer holds the conversion.
        moduleConversion = null;

        base.Dispose();
    }

    #endregion

    /// <summary>
    /// Two notification rounds: first with padded values and then with the real ones, so bound
    /// controls see a change both times and re-run the getter validation after a mode switch.
    /// </summary>
    private void DoWorkaround()
    {
        workaroundFlag = true;
        OnPropertyChanged(() => AutosarPath);
        OnPropertyChanged(() => InactiveModuleConfigurationString);

        workaroundFlag = false;
        OnPropertyChanged(() => AutosarPath);
        OnPropertyChanged(() => InactiveModuleConfigurationString);
    }
}
