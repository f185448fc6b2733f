/*
 * Builds a context submenu that offers to convert a module configuration to other module
 * definitions, and wires each entry to a conversion wizard. FillSubMenu always adds a general
 * first entry. It then adds entries for each inactive module configuration whose definition
 * resolves: one per matching conversion file, or one plain entry if there is none. Last come
 * entries for conversion files whose target definition was not already offered. GetContextMenuItem
 * builds each entry's header, and SetMenuItemClickAction prepares a ModuleConversion and attaches
 * the click handler that opens the wizard.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;
using torneTec.SystemDesk.Components.ModuleConverter;
using torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Services;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Helper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    internal class ContextMenuHandler
    {
        /// <summary>
        /// Supplies the available conversion files and new ModuleConversion objects, and is handed
        /// to every Wizard the menu opens.
        /// </summary>
        public ModuleConverterPart ModuleConverter { get; }

        public ContextMenuHandler(ModuleConverterPart moduleConverter)
        {
            this.ModuleConverter = moduleConverter;
        }

        /// <summary>
        /// selectedElement is cast directly, so any element that is not an
        /// IEcucModuleConfigurationValues throws InvalidCastException. Entries are appended to
        /// itemCollection.
        /// </summary>
        public void FillSubMenu(IBaseElement selectedElement, ItemCollection itemCollection)
        {
            IEcucModuleConfigurationValues targetModConf = (IEcucModuleConfigurationValues)selectedElement;

            // "Specify target definition and options"-Item
            MenuItem menuItem = MenuHelper.AddMenuItem(itemCollection,
                Properties.ModuleConverterResources.ContextMenuItem_SpecifyTargetDefAndOptions,
                ContextMenuIcons.ConvertModuleConfiguration);
            menuItem.ToolTip = Properties.ModuleConverterResources.ToolTip_SpecifyTargetDefAndOptions;
            // This general entry has no target, inactive configuration or file, so its click goes
            // to Wizard.Start and the user chooses everything there.
            SetMenuItemClickAction(menuItem, targetModConf, null, null, null);
            // Enabled only when the configuration has a definition reference and either a resolved
            // DefinitionRef value or a non-empty definition file name.
            menuItem.IsEnabled = !String.IsNullOrEmpty(targetModConf.DefinitionReference()) &&
                        (targetModConf.DefinitionRef.Value != null || !String.IsNullOrEmpty(targetModConf.DefinitionFilename.Value));

            // Without a resolvable source definition no conversion files can be looked up, so the
            // menu keeps only the general entry.
            FullyQualifiedModuleDefinition customerModDef = DocRevisions.GetFullyQualifiedModuleDef(targetModConf);
            if (customerModDef == null)
            {
                return;
            }

            // Records targets already offered through inactive configurations, so the final loop
            // does not list them again.
            ISet<FullyQualifiedModuleDefinition> autosarModDefs = new HashSet<FullyQualifiedModuleDefinition>();
            // Add one menu item for every inactive module configuration
            foreach (var inactModConf in targetModConf.InactiveModuleConfigurations)
            {
                FullyQualifiedModuleDefinition autosarModDef = DocRevisions.GetFullyQualifiedModuleDef(inactModConf);
                if (autosarModDef != null)
                {
                    autosarModDefs.Add(autosarModDef);

                    bool anyFileAdded = false;
#pragma warning disable CS0618 // Part of internal API | Type or member is obsolete
                    // Only files for this exact source/target pair; each file gets its own entry
                    // naming it.
                    foreach (var convFile in ModuleConverter.GetAvailableConversionFiles(customerModDef, autosarModDef))
                    {
                        anyFileAdded = true;
                        FileHelper.ValidatePath(convFile.Path);

                        menuItem = GetContextMenuItem(autosarModDef, inactModConf, new FileInfo(convFile.Path).Name);
                        SetMenuItemClickAction(menuItem, targetModConf, autosarModDef, inactModConf, convFile.Path);
                        itemCollection.Add(menuItem);
                    }
                    // With no conversion file for the pair, one entry without a file name is still
                    // offered; its click opens the wizard at the options page.
                    if (!anyFileAdded)
                    {
                        menuItem = GetContextMenuItem(autosarModDef, inactModConf, null);
                        SetMenuItemClickAction(menuItem, targetModConf, autosarModDef, inactModConf, null);
                        itemCollection.Add(menuItem);
                    }
#pragma warning restore CS0618
                }
            }
            // Add one menu item for every conversion file
#pragma warning disable CS0618 // Part of internal API | Type or member is obsolete
            foreach (var convFile in ModuleConverter.GetAvailableConversionFiles(customerModDef, null))
            {
                // Passing null as target lists all conversion files for the source definition;
                // targets already covered above are skipped, which depends on how
                // FullyQualifiedModuleDefinition defines equality for the HashSet.
                if (!autosarModDefs.Contains(convFile.TargetDefinition))
                {
                    FileHelper.ValidatePath(convFile.Path);

                    menuItem = GetContextMenuItem(convFile.TargetDefinition, null, new FileInfo(convFile.Path).Name);
                    // No inactive configuration here, so the click action builds a NewTarget and
                    // the wizard starts from its first page.
                    SetMenuItemClickAction(menuItem, targetModConf, convFile.TargetDefinition, null, convFile.Path);
                    itemCollection.Add(menuItem);
                }
            }
#pragma warning restore CS0618
            // With the general entry at index 0, the separator at index 1 divides it from the
            // conversion entries; it is skipped when no conversion entries were added.
            if (itemCollection.Count > 1)
            {
                MenuHelper.InsertSeparator(itemCollection, 1);
            }
        }

        /// <summary>
        /// The ModuleConversion is built when the menu is filled, and the handler captures that
        /// same object, so repeated clicks on one entry reuse it. An inactive configuration takes
        /// precedence over targetDefinition; with neither, Target stays as GetNewModuleConversion
        /// returned it.
        /// </summary>
        public void SetMenuItemClickAction(MenuItem item, IEcucModuleConfigurationValues sourceModConf,
            FullyQualifiedModuleDefinition targetDefinition, IEcucModuleConfigurationValues inactiveModConf, string conversionFilePath)
        {
#pragma warning disable CS0618 // Part of internal API | Type or member is obsolete
            // The cast requires GetNewModuleConversion to return the concrete ModuleConversion
            // type.
            ModuleConversion mc = (ModuleConversion)ModuleConverter.GetNewModuleConversion();
#pragma warning restore CS0618
            mc.Source = sourceModConf;
            mc.ConversionFile = conversionFilePath;
            if (inactiveModConf != null)
            {
                mc.Target = new ExistingTarget(inactiveModConf);
            }
            else if (targetDefinition != null)
            {
                mc.Target = new NewTarget(sourceModConf.AUTOSARPathName, targetDefinition.FilePath, targetDefinition.DefinitionRef);
            }

            RoutedEventHandler eventHandler;
            // Wizard entry point: existing target with a file opens the summary, existing target
            // without a file opens the options, and any other case, including a new target with a
            // file, opens the first page.
            if (inactiveModConf != null)
            {
                if (conversionFilePath != null)
                {
                    eventHandler = (object sender, RoutedEventArgs args) => new Wizard(mc, ModuleConverter).StartAtSummary();
                }
                else
                {
                    eventHandler = (object sender, RoutedEventArgs args) => new Wizard(mc, ModuleConverter).StartAtOptions();
                }
            }
            else
            {
                eventHandler = (object sender, RoutedEventArgs args) => new Wizard(mc, ModuleConverter).Start();
            }
            item.Click += eventHandler;
        }

        /// <summary>
        /// targetDefinition must not be null, because its reference, issuer and revision are read
        /// unconditionally. The header alternates resource texts with bold values and ends in
        /// "...".
        /// </summary>
        public MenuItem GetContextMenuItem(FullyQualifiedModuleDefinition targetDefinition, IEcucModuleConfigurationValues inactiveModConf, string fileName)
        {
            Func<string, Run> createBoldRun = delegate (string text) // Display part of text in bold typeface
            {
                return new Run(text) { FontWeight = FontWeights.Medium };
            };

            MenuItem menuItem = new MenuItem();

            TextBlock textBlock = new TextBlock();
            textBlock.Inlines.Add(Properties.ModuleConverterResources.ContextMenuItem_CTE1_ConvertTo);
            textBlock.Inlines.Add(createBoldRun(targetDefinition.DefinitionRef));
            textBlock.Inlines.Add(Properties.ModuleConverterResources.ContextMenuItem_CTE2_IssuedBy);
            textBlock.Inlines.Add(createBoldRun(targetDefinition.IssuedBy));
            textBlock.Inlines.Add(Properties.ModuleConverterResources.ContextMenuItem_CTE3_InRevision);
            textBlock.Inlines.Add(createBoldRun(targetDefinition.Revision));
            // Each optional part begins with a comma and a line break, so the inactive
            // configuration and the file name each appear on their own line.
            if (inactiveModConf != null)
            {
                textBlock.Inlines.Add(",");
                textBlock.Inlines.Add(new LineBreak());
                textBlock.Inlines.Add(Properties.ModuleConverterResources.ContextMenuItem_CTE4_UsingInactiveModuleConfiguration);
                textBlock.Inlines.Add(createBoldRun(inactiveModConf.AUTOSARPathName));
            }
            if (fileName != null)
            {
                textBlock.Inlines.Add(",");
                textBlock.Inlines.Add(new LineBreak());
                textBlock.Inlines.Add(Properties.ModuleConverterResources.ContextMenuItem_CTE5_With);
                textBlock.Inlines.Add(createBoldRun(fileName));
            }
            textBlock.Inlines.Add("...");
            menuItem.Header = textBlock;
            return menuItem;
        }
    }
}
