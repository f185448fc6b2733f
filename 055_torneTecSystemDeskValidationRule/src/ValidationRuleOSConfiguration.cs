/*
 * Checks an ECU module configuration whose definition reference ends in "Os" and reports each
 * OsAlarm whose autostart container has an empty OsAlarmAppModeRef. Execute filters the entity and
 * calls DoCheck. DoCheck asks CreateWrapper for a typed IOs wrapper, which is built from the
 * parameter definition file and filled by importing the module configuration. It then walks the
 * alarms, using CheckOptionalContainer to pick the single optional autostart container and
 * reflection to read the reference property. All problems are collected as messages in the shared
 * ValidationRuleResult; only a wrong entity type throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.CmnEcuConfigBaseServices.Messages;
using torneTec.SystemDesk.ValidationRules.EcuConfigurations;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;


namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Checker to verify constraint: "The AutoSar OS configuration has an OsAlarm with no OsAlarmAppModeRef."
    /// </summary>
    public class ValidationRuleOSConfiguration : ValidationRuleNormalBase
    {
        /// <summary>
        /// Passes the rule's description text from the resources to the base class along with the
        /// caller's id, entity type, options and severity.
        /// </summary>
        public ValidationRuleOSConfiguration(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, EcuConfigurationsRulesResource.RuleDescriptionOSConfiguration)
        {
        }

        /// <summary>
        /// Returns a fresh result on every call, so messages from earlier entities never carry
        /// over.
        /// </summary>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult ruleResult = new ValidationRuleResult();

            ModuleConfiguration moduleConfiguration = entity as ModuleConfiguration;
            if (moduleConfiguration != null)
            {
                // Without a definition filename no wrapper can be built, so the rule adds a
                // warning and skips the OS check.
                if (string.IsNullOrEmpty(moduleConfiguration.DefinitionFilename))
                {
                    ruleResult.AddMessage(new ValidationRuleNoDefinitionFilenameWarningMessage(RuleName, entity));
                }
                else if (moduleConfiguration.DefinitionReference.EndsWith("Os"))
                {
                    // Modules whose definition reference does not end in "Os" are not checked and
                    // give an empty result.
                    DoCheck(ruleResult, moduleConfiguration);
                }
            }
            else
            {
                // Any entity that is not a ModuleConfiguration is treated as an internal error
                // rather than a validation message.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            return ruleResult;
        }

        /// <summary>
        /// Returns null only when the definition file cannot be found. If wrapper creation reports
        /// messages or the import fails, an error is added but the module object is still returned
        /// to the caller.
        /// </summary>
        private WrapperType CreateWrapper<WrapperType>(ValidationRuleResult ruleResult, ModuleConfiguration moduleConfiguration) where WrapperType : class, IModule
        {
            if (!ExistsParamDefFile(moduleConfiguration.DefinitionFilename))
            {
                ruleResult.AddMessage(new ValidationRuleParameterDefinitionFileNotExistsMessage(moduleConfiguration));
                return null;
            }

            List<IMessage> createMessages;

            // Any message from the generator counts as a failure, even if a wrapper object was
            // produced.
            WrapperType module = WrapperGenerator.CreateNewModuleClass(moduleConfiguration.DefinitionFilename, moduleConfiguration.DefinitionReference, typeof(WrapperType), null, out createMessages) as WrapperType;
            if (createMessages.Count > 0)
            {
                ruleResult.AddMessage(new ValidationRuleCreateWrapperFailedErrorMessage(RuleName, moduleConfiguration));
            }
            else
            {
                // Copies the configuration's values into the generated wrapper; the third argument
                // is passed as false.
                if(EntityImport.Import(moduleConfiguration, module, false) != EnumImportExportResult.Ok)
                {
                    ruleResult.AddMessage(new ValidationRuleCreateWrapperFailedErrorMessage(RuleName, moduleConfiguration));
                }
            }
            return module;
        }

        private void DoCheck(ValidationRuleResult ruleResult, ModuleConfiguration testEntity)
        {
            // A null wrapper, from a missing definition file or a failed cast, means no alarms are
            // checked.
            IOs swcConfig = CreateWrapper<IOs>(ruleResult, testEntity) as IOs;
            if (swcConfig != null)
            {

                foreach (var alarm in swcConfig.OsAlarm)
                {
                    // The flag starts true, so an alarm with no autostart container, or whose
                    // container lacks the property, is never reported.
                    bool hasAlarmAutoStart = true;
                    IOsAlarmAutostart autoStart;

                    if (CheckOptionalContainer(alarm.OsAlarmAutostart, out autoStart))
                    {
                        // The reference is read by name through reflection, so it works whether
                        // the wrapper exposes it as a list or a single string.
                        PropertyInfo info = autoStart.GetType().GetProperty("OsAlarmAppModeRef");
                        if (info != null)
                        {
                            object value = info.GetValue(autoStart, null);
                            // Example: a list with zero entries clears the flag; a list with one
                            // entry keeps it true.
                            if (value is IList)
                            {
                                if ((value as IList).Count == 0)
                                {
                                    hasAlarmAutoStart = false;
                                }
                            }
                            else if (value is string || (value == null && info.PropertyType == typeof(string)))
                            {
                                // A null value counts as empty only when the property is declared
                                // as string; a null of any other type is not reported.
                                if (string.IsNullOrEmpty(value as string))
                                {
                                    hasAlarmAutoStart = false;
                                }
                            }
                        }
                    }

                    if (!hasAlarmAutoStart)
                    {
                        ruleResult.AddMessage(new ValidationRuleOsAlarmAutostartModeMessage(RuleName, testEntity, alarm.Name));
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only for exactly one non-null entry. An empty list, or a single null entry,
        /// gives false with container null; more than one entry throws ArgumentException.
        /// </summary>
        public static bool CheckOptionalContainer<T>(IContainers<T> list, out T container) where T : class
        {
            if (list.Count > 1)
            {
                throw new ArgumentException("Optional parameter may be specified only once.");
            }

            container = null;
            if (list.Count == 1)
            {
                container = list[0];
                if (container != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// First tries the name as given, relative to the current directory, then resolves it
        /// against the application root; false only if both lookups fail.
        /// </summary>
        private static bool ExistsParamDefFile(string definitionFilename)
        {
            bool retValue = true;
            if (!File.Exists(definitionFilename))
            {
                definitionFilename = System.IO.Path.GetFullPath(FileHelper.ConvertToAbsolutePath(FileHelper.ApplicationRoot, definitionFilename));
                if (!File.Exists(definitionFilename))
                {
                    retValue = false;
                }
            }

            return retValue;
        }
    }
}
