using torneTec.CmnEcuConfigBaseServices;
using torneTec.CmnEcuConfigBaseServices.Messages;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.EcuConfigurations;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>Class for the rule ValidationRuleRteConfiguration</summary>
    public class ValidationRuleRteConfiguration : ValidationRuleNormalBase
    {
        ///<summary>Constructor of ValidationRuleRteConfiguration.</summary>
        ///<param name="ruleId">rule ID defined in a dictionary for rules.</param>
        ///<param name="entityType">Type of the entity to be checked.</param>
        ///<param name="validationOptions">Options of the validation check.</param>
        ///<param name="severity">Rule severity.</param>
        public ValidationRuleRteConfiguration(
            string ruleId,
            System.Type entityType,
            ValidationOptions validationOptions,
            ValidationRuleSeverity severity)
            : base(
                ruleId,
                entityType,
                validationOptions,
                severity,
                RulesEntities.EcuConfigurations.EcuConfigurationsRulesResource.RuleDescriptionRteConfiguration)
        { }

        /// <summary>Execute the (implemented) rule for the entity.</summary>
        /// <param name="entity">Entity of the tested project.</param>
        /// <returns>Collection of result messages.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // Fresh result per call; wrapper and sub-check messages are all collected here.
            var result = new ValidationRuleResult();

            ModuleConfiguration moduleConfiguration = entity as ModuleConfiguration;
            if (moduleConfiguration != null)
            {
                // Without a definition file no wrapper can be built, so only a warning is given
                // and no further checks run.
                if (string.IsNullOrEmpty(moduleConfiguration.DefinitionFilename))
                {
                    result.AddMessage(new ValidationRuleNoDefinitionFilenameWarningMessage(RuleName, entity));
                }
                else if (moduleConfiguration.DefinitionReference.EndsWith("Rte"))
                {
                    // May return null when the definition file is not found.
                    IRte rteConfiguration = CreateWrapper<IRte>(result, moduleConfiguration);
                    // Os and SchM checks need the owning ECU configuration; without one, only the
                    // wrapper creation above has run.
                    var ecuC = moduleConfiguration.Owner as EcuConfiguration;
                    if (ecuC != null)
                    {
                        // check os modules if Os module configuration exists
                        var osConfiguration = ecuC.Modules.FirstOrDefault(p => p.DefinitionReference.EndsWith("Os"));
                        if (osConfiguration != null)
                        {
                            // Three checks share this Os wrapper and the Rte wrapper; the runnable
                            // mapping check reads the Rte wrapper, so it is skipped without one.
                            IOs os = CreateWrapper<IOs>(result, osConfiguration);
                            ValidationRuleBasicTaskEventCycleTimesMultipleTaskTimeFrames.DoCheck(result, os, rteConfiguration, RuleName, moduleConfiguration);
                            ValidationRuleExtendedTaskSingleCat2Runnable.DoCheck(result, os, rteConfiguration, RuleName, moduleConfiguration);
                            if (rteConfiguration != null)
                            {
                                ValidationRuleRunnableMappings.DoCheck(result, os, rteConfiguration, RuleName, moduleConfiguration);
                            }
                        }

                        // check runnable mappings of SchM if module configuration exists
                        var sChMconfiguration = ecuC.Modules.FirstOrDefault(t => t.DefinitionReference.EndsWith("SchM"));
                        if (sChMconfiguration != null)
                        {
                            // Null when the SchM definition file cannot be found; the check is
                            // then skipped.
                            ISchM sChMconfig = CreateWrapper<ISchM>(result, sChMconfiguration);
                            if (sChMconfig != null)
                            { 
                                ValidationRuleRunnableMappings.DoCheck(result, RuleName, sChMconfig);
                            }
                        }
                    }
                }                                                     
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            return result;
        }

        /// <summary>
        /// Creates a wrapper for an ModuleConfiguration given by reference 
        /// </summary>
        /// <typeparam name="WrapperType">The SystemDesk module configuration type.</typeparam>
        /// <param name="ruleResult">To add messages to the result.</param>
        /// <param name="moduleConfiguration">Module configuration to create wrapper for.</param>
        /// <returns>The wrapper component.</returns>
        private WrapperType CreateWrapper<WrapperType>(ValidationRuleResult ruleResult, ModuleConfiguration moduleConfiguration) where WrapperType : class, IModule
        {
            // Check if the parameter definition file referenced on the ModuleConfiguration exists
            if (!ExistsParamDefFile(moduleConfiguration.DefinitionFilename))
            {
                // The caller receives null and no wrapper is generated.
                ruleResult.AddMessage(new ValidationRuleParameterDefinitionFileNotExistsMessage(moduleConfiguration));
                return null;
            }

            WrapperType wrapperComponent;
            List<IMessage> messages;

            // Create wrapper component
            var wrapper = WrapperGenerator.CreateNewModuleClass(moduleConfiguration.DefinitionFilename, moduleConfiguration.DefinitionReference, typeof(WrapperType), (ModuleManager)null, out messages);
            wrapperComponent = wrapper as WrapperType;

            // On generator messages, import is not attempted, yet the wrapper, possibly null, is
            // still returned.
            if (messages.Count > 0)
            {
                ruleResult.AddMessage(new ValidationRuleCreateWrapperFailedErrorMessage(RuleName, moduleConfiguration));
            }
            else if (EntityImport.Import(moduleConfiguration, wrapperComponent, false) != EnumImportExportResult.Ok)
            {
                // A failed import adds a message but still returns the partly filled wrapper.
                ruleResult.AddMessage(new ValidationRuleCreateWrapperFailedErrorMessage(RuleName, moduleConfiguration));
            }

            return wrapperComponent;
        }

        /// <summary>
        /// Determines if the parameter definition file exists not only in current path 
        /// but also relative to the application root.
        /// </summary>
        /// <param name="definitionFilename">Parameter definition filename.</param>
        /// <returns>Flag that datafile exists.</returns>
        private static bool ExistsParamDefFile(string definitionFilename)
        {
            // Assumed present until both lookups fail.
            bool paramFileExist = true;

            // Check if the DefinitionFilename is a relative path
            if (!File.Exists(definitionFilename))
            {
                // Determine if the data file really exists
                definitionFilename = Path.GetFullPath(FileHelper.ConvertToAbsolutePath(FileHelper.ApplicationRoot, definitionFilename));
                if (!File.Exists(definitionFilename))
                    paramFileExist = false;
            }
            return paramFileExist;
        }
    }
}
