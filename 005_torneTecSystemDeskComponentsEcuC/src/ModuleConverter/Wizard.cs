/*
 * Runs the interactive conversion dialog for one ModuleConversion, entering at the target, options
 * or summary page. Each entry point builds an identically sized wizard dialog and adds page view
 * models that all share the same conversion object. Convert runs only when the dialog returns
 * true; false or null leaves the conversion untouched. The constructor marks the conversion as
 * non-automated, and Start and StartAtOptions reload the available conversion files before showing
 * pages, while StartAtSummary does not.
 */
using torneTec.SystemDesk.Components.ModuleConverter;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Special;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.GuiFoundation.Controls.Dialogs.WizardControl.ViewModels;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs.PersistentFile;
using torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged;
using System;
using System.Windows;
using System.Windows.Controls;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    internal class Wizard
    {
        /// <summary>
        /// Provides the conversion file list that is reloaded before the dialogs open, and is
        /// handed to the options page.
        /// </summary>
        private readonly ModuleConverterPart moduleConverter;

        public ModuleConversion ModuleConversion { get; }

        public Wizard(ModuleConversion moduleConversion, ModuleConverterPart moduleConverter)
        {
            ModuleConversion = moduleConversion;
            this.moduleConverter = moduleConverter;
            // Set on every construction, so every wizard-driven conversion is flagged as
            // interactive, whatever value the caller passed in.
            ModuleConversion.AutomatedUsage = false;
        }

        public void Start()
        {
            // Refreshed first, so the options page sees the current set of conversion files,
            // including any added since the last run.
            moduleConverter.ReloadAvailableConversionFiles();

            var viewModel = new DialogWizardViewModel()
            {
                DialogHeight = 520,
                DialogMinHeight = 520,
                DialogWidth = 650,
                DialogMinWidth = 600,
                DialogTitle = Properties.Resources.DialogTitleConvertModuleConfiguration,
                Icon = ContextMenuIcons.ConvertModuleConfiguration.Source,
            };

            var page1 = new TargetModuleConfigurationPageViewModel(ModuleConversion);

            var page2 = new ConversionOptionsPageViewModel(ModuleConversion, moduleConverter);

            var page3 = new SummaryPageViewModel(ModuleConversion);

            // The order of AddPages defines the page order: target, options, summary.
            viewModel.AddPages(page1);
            viewModel.AddPages(page2);
            viewModel.AddPages(page3);

            // Only a true result triggers the conversion; a false or null result, as from a
            // cancelled dialog, does nothing.
            bool? result = viewModel.ShowDialog();
            if (result.HasValue && result.Value)
            {
                ModuleConversion.Convert();
            }
        }

        public void StartAtOptions()
        {
            moduleConverter.ReloadAvailableConversionFiles();

            var viewModel = new DialogWizardViewModel()
            {
                DialogHeight = 520,
                DialogMinHeight = 520,
                DialogWidth = 650,
                DialogMinWidth = 600,
                DialogTitle = Properties.Resources.DialogTitleConvertModuleConfiguration,
                Icon = ContextMenuIcons.ConvertModuleConfiguration.Source,
            };

            var page2 = new ConversionOptionsPageViewModel(ModuleConversion, moduleConverter);

            var page3 = new SummaryPageViewModel(ModuleConversion);

            // Initialized explicitly because it is the first page shown here; Start leaves out
            // this call, and there page1 comes before it.
            page2.Initialize();

            viewModel.AddPages(page2);
            viewModel.AddPages(page3);

            bool? result = viewModel.ShowDialog();
            if (result.HasValue && result.Value)
            {
                ModuleConversion.Convert();
            }
        }

        /// <summary>
        /// Shows only the summary and runs Convert with whatever configuration the conversion
        /// already holds.
        /// </summary>
        public void StartAtSummary()
        {
            var viewModel = new DialogWizardViewModel()
            {
                DialogHeight = 520,
                DialogMinHeight = 520,
                DialogWidth = 650,
                DialogMinWidth = 600,
                DialogTitle = Properties.Resources.DialogTitleConvertModuleConfiguration,
                Icon = ContextMenuIcons.ConvertModuleConfiguration.Source,
            };

            var page3 = new SummaryPageViewModel(ModuleConversion);

            viewModel.AddPages(page3);

            bool? result = viewModel.ShowDialog();
            if (result.HasValue && result.Value)
            {
                ModuleConversion.Convert();
            }
        }

    }
}
