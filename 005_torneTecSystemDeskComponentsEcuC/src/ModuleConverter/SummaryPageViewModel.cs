/*
 * Presents the final wizard page, exposing read-only text about the source and target of a module
 * conversion for binding. Every property reads the shared conversion object when it is called, so
 * it reflects whatever earlier pages set; missing source or target definition data yields null
 * strings instead of exceptions. A lazily created command opens the conversion file through the
 * shell when the file exists. Dispose releases that command and drops the conversion reference,
 * after which the properties can no longer be read.
 */
using torneTec.SystemDesk.Components.ModuleConverter;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.GuiFoundation.Controls;
using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs.WizardControl.ViewModels;
using torneTec.SystemDesk.GuiFoundation.Helper;
using System.Diagnostics;
using System.IO;
using System.Windows.Input;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    public class SummaryPageViewModel : WizardPageViewModel<SummaryPageView>
    {
        /// <summary>
        /// Shared with the other wizard pages; not readonly because Dispose clears it.
        /// </summary>
        private IModuleConversion moduleConversion;
        private RelayCommand openConversionFileCommand;


        public SummaryPageViewModel(IModuleConversion moduleConversion)
        {
            this.moduleConversion = moduleConversion;
        }

        public string SourceModuleConfiguration
        {
            // Unlike the other properties, Source is dereferenced without a null check, so a
            // conversion without a source throws here.
            get { return moduleConversion.Source.AUTOSARPathName; }
        }

        public string SourceParameterDefinition
        {
            get { return moduleConversion.SourceFqmd?.DefinitionRef; }
        }

        public string SourceIssuedBy
        {
            get { return moduleConversion.SourceFqmd?.IssuedBy; }
        }

        public string SourceRevision
        {
            get { return moduleConversion.SourceFqmd?.Revision; }
        }

        public string TargetModuleConfiguration
        {
            // The target is shown through ToString rather than a path name, and is null when no
            // target is set.
            get { return moduleConversion.Target?.ToString(); }
        }

        public string TargetParameterDefinition
        {
            get { return moduleConversion.TargetFqmd?.DefinitionRef; }
        }

        public string TargetIssuedBy
        {
            get { return moduleConversion.TargetFqmd?.IssuedBy; }
        }

        public string TargetRevision
        {
            get { return moduleConversion.TargetFqmd?.Revision; }
        }

        public string ConversionFileLink
        {
            get { return moduleConversion.ConversionFile; }
        }

        public bool ShowConversionFileLink
        {
            // Controls the link's visibility; for example, a null or empty ConversionFile gives
            // false.
            get { return !string.IsNullOrEmpty(ConversionFileLink); }
        }

        public ICommand OpenConversionFileCommand
        {
            get
            {
                // Created on first access and then cached, so bindings get the same instance that
                // Dispose later disposes.
                return openConversionFileCommand ?? (openConversionFileCommand = new RelayCommand(OpenConversionFile));
            }
        }

        public string KeepSourceInformation
        {
            get
            {
                // Discarding the source selects the warning text, which matches the Warning type
                // returned by KeepSourceInformationType.
                if (!moduleConversion.KeepSource)
                    return Properties.Resources.InformationText_DoNotKeepSource;

                return Properties.Resources.InformationText_KeepSource;
            }
        }

        public InfoType KeepSourceInformationType
        {
            get
            {
                if (!moduleConversion.KeepSource)
                    return InfoType.Warning;

                return InfoType.Information;
            }
        }

        public override string Title
        {
            get
            {
                return Properties.Resources.ConversionWizardPage4Title;
            }
        }

        public override string Description
        {
            get
            {
                return Properties.Resources.ConversionWizardPage4Description;
            }
        }

        public override int MainModuleNumber => 0x61;

        public override int SubModuleNumber => 0x2bc;

        public override int ContextId => 0x9;

        /// <summary>
        /// The summary page never blocks advancing.
        /// </summary>
        public override bool CanNext => true;

        /// <summary>
        /// Disposes the command before clearing the conversion, then lets the base class release
        /// its own state.
        /// </summary>
        public override void Dispose()
        {
            openConversionFileCommand?.Dispose();
            moduleConversion = null;
            base.Dispose();
        }

        private void OpenConversionFile(object obj)
        {
            // Checking existence first means a stale or deleted path does nothing instead of
            // failing in Process.Start. UseShellExecute opens the file with the application
            // associated with its type.
            if (!string.IsNullOrEmpty(ConversionFileLink) && File.Exists(ConversionFileLink))
            {
                Process.Start(new ProcessStartInfo(ConversionFileLink) { UseShellExecute = true });
            }
        }
    }
}
