/*
 * Checks that the Com configuration time base matches the tick duration of the OS task each Com
 * main function runs on, and reports each mismatching runnable. Execute selects Com modules and
 * builds wrappers for Com, Rte and SchM from the same EcuConfiguration, using a CreateWrapper that
 * works like the one in the Dem rule. DoCheck maps Com main-function entries in SchM to OS
 * activations through EcuConfigurationHelper and compares the durations. Any missing module,
 * definition file or owner ends the check, leaving only the messages already added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRules.EcuConfigurations;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.CmnEcuConfigBaseServices.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.ValidationRules
{
   public class ValidationRuleComConfiguration : ValidationRuleNormalBase
   {

      public ValidationRuleComConfiguration(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
        : base(ruleId, entityType, validationOptions, severity, EcuConfigurationsRulesResource.RuleDescriptionComConfiguration)
      {
      }

      /// <inheritdoc/>
      public override ValidationRuleResult Execute(BaseElement entity)
      {
         ValidationRuleResult validationRuleResult = new ValidationRuleResult();

         ModuleConfiguration comModuleConfiguration = entity as ModuleConfiguration;
         if (comModuleConfiguration == null)
            throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);

         if (string.IsNullOrEmpty(comModuleConfiguration.DefinitionFilename))
         {
            validationRuleResult.AddMessage(new ValidationRuleNoDefinitionFilenameWarningMessage(RuleName, entity));
            return validationRuleResult;
         }

         // Any module whose definition reference ends in "Com" is checked. Every other module gets
         // an empty result.
         if (comModuleConfiguration.DefinitionReference.EndsWith("Com"))
         {
            // A partly imported wrapper is still handed on; problems are recorded as
            // messages only.
            ICom comConfiguration = CreateWrapper<ICom>(validationRuleResult, comModuleConfiguration);
            if (comConfiguration == null)
               return validationRuleResult;

            // The Rte and SchM modules must come from the same owning EcuConfiguration; without
            // one, nothing is compared.
            EcuConfiguration ecuConfiguration = comModuleConfiguration.Owner as EcuConfiguration;
            if (ecuConfiguration == null)
               return validationRuleResult;

            // Only the first module ending in "Rte", and later the first ending in "SchM", is
            // used.
            var rteModuleConfiguration = ecuConfiguration.Modules.FirstOrDefault(p => p.DefinitionReference.EndsWith("Rte"));

            var rteConfiguration = rteModuleConfiguration != null ? CreateWrapper<IRte>(validationRuleResult, rteModuleConfiguration) : null;
            if (rteConfiguration == null)
               return validationRuleResult;


            var schMModuleConfiguration = ecuConfiguration.Modules.FirstOrDefault(t => t.DefinitionReference.EndsWith("SchM"));

            var schMConfiguration = schMModuleConfiguration != null ? CreateWrapper<ISchM>(validationRuleResult, schMModuleConfiguration) : null;
            if (schMConfiguration == null)
               return validationRuleResult;

            DoCheck(validationRuleResult, RuleName, comModuleConfiguration, rteConfiguration, comConfiguration, schMConfiguration);
         }
         return validationRuleResult;
      }

      /// <summary>
      /// Returns null only when the definition file is missing. After a load or import failure, it
      /// adds a failure message and still returns the wrapper.
      /// </summary>
      private WrapperType CreateWrapper<WrapperType>(ValidationRuleResult ruleResult, ModuleConfiguration moduleConfiguration) where WrapperType : class, IModule
      {
         if (!ExistsParamDefFile(moduleConfiguration.DefinitionFilename))
         {
            ruleResult.AddMessage(new ValidationRuleParameterDefinitionFileNotExistsMessage(moduleConfiguration));
            return default(WrapperType);
         }

         List<IMessage> messagesLoad;
         WrapperType configurationClass = WrapperGenerator.CreateNewModuleClass(moduleConfiguration.DefinitionFilename, moduleConfiguration.DefinitionReference, typeof(WrapperType), null, out messagesLoad) as WrapperType;
         // Any load message counts as a failure, and the import into the wrapper is then skipped.
         if (messagesLoad.Count > 0)
         {
            ruleResult.AddMessage(new ValidationRuleCreateWrapperFailedErrorMessage(RuleName, moduleConfiguration));
         }
         else
         {
            if (EntityImport.Import(moduleConfiguration, configurationClass, false) != EnumImportExportResult.Ok)
               ruleResult.AddMessage(new ValidationRuleCreateWrapperFailedErrorMessage(RuleName, moduleConfiguration));
         }
         return configurationClass;
      }

      /// <summary>
      /// The module configuration argument is used only as the subject of each message; Execute
      /// passes the Com module.
      /// </summary>
      internal void DoCheck(ValidationRuleResult ruleResult, string ruleName, ModuleConfiguration rteModuleConfiguration, IRte rteConfiguration, ICom comConfiguration, ISchM schMConfiguration)
      {
         var property = rteConfiguration.GetType().GetProperty("RteOsInteraction");
         if (property == null)
            return;

         // Keeps mappings whose last path segment, trimmed and lowercased, starts with
         // "com_mainfunction". For example, "/Ecu/SchM/Com_MainFunctionRx" matches.
         var schmMappedInMainFunconList = schMConfiguration.SchMMainFunctionMapping.Where(t => t.SchMMainFunctionRef.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Last().Trim().ToLower().StartsWith("com_mainfunction")).ToList();

         var osInteraction = property.GetValue(rteConfiguration, null);
         foreach (var schmConfig in schmMappedInMainFunconList)
         {
            var osActivation = EcuConfigurationHelper.GetOsActivation(osInteraction, schmConfig.SchMMappedToTask);
            if (osActivation != null)
            {
               // Unlike the Dem rule, the tick duration is compared as read, without scaling by
               // 1000.
               double runnableExpectedTickDuration = ((double)Reflector.GetProperty(osActivation, "RteExpectedTickDuration"));

               // Exact comparison with no tolerance. For example, a tick duration of 0.005 against
               // a time base of 0.005 passes, and 0.005 against 0.01 reports.
               if (runnableExpectedTickDuration.CompareTo(comConfiguration.ComGeneral.ComConfigurationTimeBase) != 0)
               {
                  var runnable = EcuConfigurationHelper.GetRunnable(schmConfig);

                  // A mismatch is reported only when the runnable is owned by an internal
                  // behaviour inside an atomic software component.
                  var internalBehaviourEntityValue = runnable?.Owner as InternalBehaviourEntityValue;
                  var atomicSwCmpValue = internalBehaviourEntityValue?.Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue;

                  if (atomicSwCmpValue != null)
                     ruleResult.AddMessage(new ValidationRuleCompareRunnableMappingTaskTimeMessage(ruleName, rteModuleConfiguration, runnable, atomicSwCmpValue));
               }
            }
         }
      }

      /// <summary>
      /// Checks for existence of the parameter definition file and returns the boolean value of it.
      /// </summary>
      /// <returns>true if parameter definition file with the specified filename exists</returns>
      private static bool ExistsParamDefFile(string definitionFilename)
      {
         bool exists = true;

         if (!File.Exists(definitionFilename))
         {
            // If the name as given is not found, it is resolved against the application root and
            // checked once more.
            definitionFilename = Path.GetFullPath(FileHelper.ConvertToAbsolutePath(FileHelper.ApplicationRoot, definitionFilename));
            if (!File.Exists(definitionFilename))
            {
               exists = false;
            }
         }
         return exists;
      }
   }
}
