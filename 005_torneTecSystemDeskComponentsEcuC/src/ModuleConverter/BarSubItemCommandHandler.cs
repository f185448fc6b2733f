/*
 * Fills the "convert module configuration" submenu each time it opens, based on the module
 * configuration selected in the ECU configuration tree. It first removes the button links it
 * generated earlier. It then adds one entry per conversion file between the selected
 * configuration's definition and each of its inactive configurations' definitions, or a single
 * plain entry when no file exists for that pair. It also adds entries for other conversion files
 * whose target is not one of the inactive definitions. Each entry has a label template built from
 * WPF element factories and a click handler that opens a Wizard over a pre-filled
 * ModuleConversion. Initialize must run once after the bar item exists, so that the singleton
 * holds the submenu and listens for its popup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.ModuleConverter;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    internal class BarSubItemCommandHandler
    {
        /// <summary>
        /// Set by Initialize. It stays null if Initialize has not run or the bar item is missing or
        /// is not a BarSubItem.
        /// </summary>
        private DevExpress.Xpf.Bars.BarSubItem convertModuleConfigurationBarSubItem;
        private readonly torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ModuleConverterPart moduleConverterPart;
        private static torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.BarSubItemCommandHandler instance;
        /// <summary>
        /// Created on first access; the constructor reads ModuleConverterPart from the component at
        /// that moment.
        /// </summary>
        public static torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.BarSubItemCommandHandler Instance => instance ?? (instance = new BarSubItemCommandHandler());

        private BarSubItemCommandHandler()
        {
            moduleConverterPart = EcuConfigurationManagerComponent.ModuleConverterPart;
        }

        internal void Initialize()
        {
            // The "as" cast yields null for a missing item or a different item type. In that case
            // no popup handler is attached and the submenu is never filled.
            convertModuleConfigurationBarSubItem = BarKeeperComponentAccess.BarKeeper.GetBarItem(BarItemKeys.ConvertModuleConfigurationBarSubItem) as BarSubItem;
            if (convertModuleConfigurationBarSubItem is not null)
            {
                // The submenu is rebuilt on every popup, so its entries follow the current
                // selection rather than the selection at startup.
                convertModuleConfigurationBarSubItem.Popup += ConvertModuleConfigurationBarSubItemOnPopup;
            }
        }

        private void ConvertModuleConfigurationBarSubItemOnPopup(object sender, EventArgs eventArgs)
        {
            EcuCViewPart ecucViewPart = EcuConfigurationManagerComponent.EcuCViewPart;
            // Uses only the first ModuleConfigTreeNode among the selected nodes. The result is
            // null when there is no view part, no view model or no such node.
            IBaseElement selectedElement = ecucViewPart?.EcuCViewViewModel?.SelectedTreenodes
                .OfType<ModuleConfigTreeNode>()
                .FirstOrDefault()?.Entity;
            FillSubItems(selectedElement);
        }

        private void FillSubItems(IBaseElement selectedElement)
        {
            // The links are copied with ToList first because removing them from ItemLinks while
            // enumerating it would break the enumeration. Only button links are removed, and the
            // specify-target-definition button is kept.
            foreach (BarButtonItemLink link in convertModuleConfigurationBarSubItem.ItemLinks
                         .OfType<BarButtonItemLink>()
                         .Where(i => i.BarItemName != BarItemKeys.SpecifyTargetDefinitionBarButtonItem)
                         .ToList())
            {
                convertModuleConfigurationBarSubItem.ItemLinks.Remove(link);
            }

            // A selection that is not a module configuration leaves the submenu with only the kept
            // links.
            var sourceModConf = selectedElement as IEcucModuleConfigurationValues;
            if (convertModuleConfigurationBarSubItem is null || sourceModConf is null)
            {
                return;
            }

            var items = new List<BarButtonItem>();
            // If the source configuration's definition cannot be determined, no conversion entries
            // are offered.
            FullyQualifiedModuleDefinition sourceDefinition = DocRevisions.GetFullyQualifiedModuleDef(sourceModConf);
            if (sourceDefinition is null)
            {
                return;
            }

            // Collects the inactive definitions so that the second loop does not offer a target a
            // second time when it was already reached through an inactive configuration.
            ISet<FullyQualifiedModuleDefinition> inactiveDefinitions = new HashSet<FullyQualifiedModuleDefinition>();
            foreach (IEcucModuleConfigurationValues inactiveModConf in sourceModConf.InactiveModuleConfigurations)
            {
                FullyQualifiedModuleDefinition inactiveDefinition = DocRevisions.GetFullyQualifiedModuleDef(inactiveModConf);
                if (inactiveDefinition is null)
                {
                    continue;
                }

                inactiveDefinitions.Add(inactiveDefinition);
                // Records whether this source/inactive pair produced any conversion file.
                bool conversionFileFound = false;
                foreach (ModuleConversionFile conversionFile in moduleConverterPart.GetAvailableConversionFiles(sourceDefinition, inactiveDefinition))
                {
                    conversionFileFound = true;
                    FileHelper.ValidatePath(conversionFile.Path);
                    // Only the file name, without its directory, is shown in the label; the full
                    // path is passed to the click action.
                    BarButtonItem item = GetBarButtonItem(inactiveDefinition, inactiveModConf, new FileInfo(conversionFile.Path).Name);
                    SetBarButtonClickAction(item, sourceModConf, inactiveDefinition, inactiveModConf, conversionFile.Path);
                    items.Add(item);
                }

                // An inactive configuration is still offered without a conversion file. Its wizard
                // then starts at the options page instead of the summary.
                if (!conversionFileFound)
                {
                    BarButtonItem item = GetBarButtonItem(inactiveDefinition, inactiveModConf, null);
                    SetBarButtonClickAction(item, sourceModConf, inactiveDefinition, inactiveModConf, null);
                    items.Add(item);
                }
            }

            // Membership in inactiveDefinitions relies on the equality defined by
            // FullyQualifiedModuleDefinition. Example: one inactive configuration with two
            // matching files, plus one file targeting a third definition, gives three entries.
            foreach (ModuleConversionFile conversionFile in moduleConverterPart.GetAvailableConversionFiles(sourceDefinition, null))
            {
                if (!inactiveDefinitions.Contains(conversionFile.TargetDefinition))
                {
                    FileHelper.ValidatePath(conversionFile.Path);
                    BarButtonItem item = GetBarButtonItem(conversionFile.TargetDefinition, null, new FileInfo(conversionFile.Path).Name);
                    SetBarButtonClickAction(item, sourceModConf, conversionFile.TargetDefinition, null, conversionFile.Path);
                    items.Add(item);
                }
            }

            // The separator is added only when at least one entry follows it, which keeps the
            // retained button visually apart from the generated entries.
            if (items.Any())
            {
                convertModuleConfigurationBarSubItem.ItemLinks.Add(new BarItemSeparator());
                foreach (BarButtonItem item in items)
                {
                    convertModuleConfigurationBarSubItem.ItemLinks.Add(item);
                }
            }
        }

        /// <summary>
        /// Builds one ModuleConversion per menu entry when the menu is filled. The lambda captures
        /// it, so every click on that entry starts a Wizard over the same conversion object.
        /// </summary>
        private void SetBarButtonClickAction(BarButtonItem item, IEcucModuleConfigurationValues sourceModConf, FullyQualifiedModuleDefinition targetDefinition, IEcucModuleConfigurationValues inactiveModConf, string conversionFilePath)
        {
            // The explicit cast throws InvalidCastException if the part returns another
            // implementation.
            var moduleConversion = (ModuleConversion)moduleConverterPart.GetNewModuleConversion();
            moduleConversion.Source = sourceModConf;
            moduleConversion.ConversionFile = conversionFilePath;
            // An existing inactive configuration takes priority as target. Otherwise a new target
            // is described by the source's AUTOSAR path and the definition's file and reference.
            if (inactiveModConf is not null)
            {
                moduleConversion.Target = new ExistingTarget(inactiveModConf);
            }
            else if (targetDefinition is not null)
            {
                moduleConversion.Target = new NewTarget(((IReferrable)sourceModConf).AUTOSARPathName, targetDefinition.FilePath, targetDefinition.DefinitionRef);
            }

            ItemClickEventHandler clickHandler;
            // With an existing target and a conversion file, everything is known and the wizard
            // opens at the summary. An existing target without a file opens at the options page. A
            // new target runs the full wizard.
            if (inactiveModConf is not null)
            {
                if (conversionFilePath != null)
                {
                    clickHandler = (sender, args) => new Wizard(moduleConversion, moduleConverterPart).StartAtSummary();
                }
                else
                {
                    clickHandler = (sender, args) => new Wizard(moduleConversion, moduleConverterPart).StartAtOptions();
                }
            }
            else
            {
                clickHandler = (sender, args) => new Wizard(moduleConversion, moduleConverterPart).Start();
            }

            item.ItemClick += clickHandler;
        }

        /// <summary>
        /// Lays out the label in up to three rows. The first row names the target definition, its
        /// issuer and revision. An optional second row names the inactive configuration, and an
        /// optional third row names the conversion file. Each row that is followed by another row
        /// ends with a comma, and the last row ends with "...".
        /// </summary>
        private BarButtonItem GetBarButtonItem(FullyQualifiedModuleDefinition targetDefinition, IEcucModuleConfigurationValues inactiveModConf, string fileName)
        {
            var item = new BarButtonItem();
            // FrameworkElementFactory is used because DataTemplate.VisualTree takes factories
            // rather than element instances.
            var rootPanel = new FrameworkElementFactory(typeof(StackPanel));
            rootPanel.SetValue(StackPanel.OrientationProperty, Orientation.Vertical);
            rootPanel.SetValue(FrameworkElement.MarginProperty, new Thickness(0d, 3d, 0d, 3d));

            var definitionPanel = new FrameworkElementFactory(typeof(StackPanel));
            definitionPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            FrameworkElementFactory inactiveModConfPanel = null;
            FrameworkElementFactory fileNamePanel = null;

            definitionPanel.AppendChild(CreateTextBlockElementFactory(ModuleConverterResources.ContextMenuItem_CTE1_ConvertTo));
            definitionPanel.AppendChild(CreateMediumFontWeightTextBlockElementFactory(targetDefinition.DefinitionRef));
            definitionPanel.AppendChild(CreateTextBlockElementFactory(ModuleConverterResources.ContextMenuItem_CTE2_IssuedBy));
            definitionPanel.AppendChild(CreateMediumFontWeightTextBlockElementFactory(targetDefinition.IssuedBy));
            definitionPanel.AppendChild(CreateTextBlockElementFactory(ModuleConverterResources.ContextMenuItem_CTE3_InRevision));
            definitionPanel.AppendChild(CreateMediumFontWeightTextBlockElementFactory(targetDefinition.Revision));
            rootPanel.AppendChild(definitionPanel);

            if (inactiveModConf is not null)
            {
                // The definition row is no longer last, so it gets a trailing comma before the
                // inactive configuration row is added.
                definitionPanel.AppendChild(CreateTextBlockElementFactory(","));
                inactiveModConfPanel = new FrameworkElementFactory(typeof(StackPanel));
                inactiveModConfPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
                inactiveModConfPanel.AppendChild(CreateTextBlockElementFactory(ModuleConverterResources.ContextMenuItem_CTE4_UsingInactiveModuleConfiguration));
                inactiveModConfPanel.AppendChild(CreateMediumFontWeightTextBlockElementFactory(((IReferrable)inactiveModConf).AUTOSARPathName));
                rootPanel.AppendChild(inactiveModConfPanel);
            }

            if (fileName != null)
            {
                // The comma goes to whichever row is currently last: the inactive configuration
                // row if it exists, otherwise the definition row.
                if (inactiveModConfPanel != null)
                {
                    inactiveModConfPanel.AppendChild(CreateTextBlockElementFactory(","));
                }
                else
                {
                    definitionPanel.AppendChild(CreateTextBlockElementFactory(","));
                }

                fileNamePanel = new FrameworkElementFactory(typeof(StackPanel));
                fileNamePanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
                fileNamePanel.AppendChild(CreateTextBlockElementFactory(ModuleConverterResources.ContextMenuItem_CTE5_With));
                fileNamePanel.AppendChild(CreateMediumFontWeightTextBlockElementFactory(fileName));
                rootPanel.AppendChild(fileNamePanel);
            }

            // The ellipsis marks the final row. Example: inactive configuration but no file gives
            // a definition row ending in "," and an inactive row ending in "...".
            if (fileNamePanel != null)
            {
                fileNamePanel.AppendChild(CreateTextBlockElementFactory("..."));
            }
            else if (inactiveModConfPanel != null)
            {
                inactiveModConfPanel.AppendChild(CreateTextBlockElementFactory("..."));
            }
            else
            {
                definitionPanel.AppendChild(CreateTextBlockElementFactory("..."));
            }

            // The template holds fixed text set at build time with no bindings, so each
            // BarButtonItem needs its own template.
            var template = new DataTemplate(typeof(BarButtonItem));
            template.VisualTree = rootPanel;
            item.ContentTemplate = template;
            return item;
        }

        private FrameworkElementFactory CreateTextBlockElementFactory(string text)
        {
            var textBlock = new FrameworkElementFactory(typeof(TextBlock));
            textBlock.SetValue(TextBlock.TextProperty, text);
            return textBlock;
        }

        /// <summary>
        /// Medium weight sets the variable values apart from the surrounding resource text.
        /// </summary>
        private FrameworkElementFactory CreateMediumFontWeightTextBlockElementFactory(string text)
        {
            var textBlock = new FrameworkElementFactory(typeof(TextBlock));
            textBlock.SetValue(TextBlock.TextProperty, text);
            textBlock.SetValue(TextBlock.FontWeightProperty, FontWeights.Medium);
            return textBlock;
        }
    }
}
