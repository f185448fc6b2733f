/*
 * Checks that the task time configured in a Dem module matches the tick duration of the OS task
 * its main function runs on, and reports each mismatching runnable. Execute works only on one
 * definition path. It builds typed wrappers for the Dem, Rte and SchM modules of the same
 * EcuConfiguration, then hands them to DoCheck. DoCheck links each Dem main-function mapping in
 * SchM to an OS activation in Rte through EcuConfigurationHelper, and compares the tick duration
 * with the Dem task time. Each missing piece ends the check early, and only messages already added
 * to the result remain.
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
   public class ValidationRuleDemConfiguration : ValidationRuleNormalBase
   {
      public ValidationRuleDemConfiguration(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
        : base(ruleId, entityType, validationOptions, severity, EcuConfigurationsRulesResource.RuleDescriptionDemConfiguration)
      {
      }

      /// <inheritdoc/>
      public override ValidationRuleResult Execute(BaseElement entity)
      {
         ValidationRuleResult validationRuleResult = new ValidationRuleResult();

         ModuleConfiguration demModuleConfiguration = entity as ModuleConfiguration;
         if (demModuleConfiguration == null)
            throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);

         // Without a definition filename no wrapper can be generated, so the rule returns just
         // this warning.
         if (string.IsNullOrEmpty(demModuleConfiguration.DefinitionFilename))
         {
            validationRuleResult.AddMessage(new ValidationRuleNoDefinitionFilenameWarningMessage(RuleName, entity));
            return validationRuleResult;
         }

         // The comparison ignores case, so "/TorneTec_Sim/Dem" also matches. Any other Dem
         // definition skips every check and yields an empty result.
         if (demModuleConfiguration.DefinitionReference.FullPath.ToLower().Equals(@"/tornetec_sim/dem", StringComparison.InvariantCultureIgnoreCase))
         {
            // A partly imported wrapper is still used afterwards; load or import problems are only
            // reported as messages. A missing definition file gives null here and ends the check.
            IDem demConfiguration = CreateWrapper<IDem>(validationRuleResult, demModuleConfiguration);
            if (demConfiguration == null)
               return validationRuleResult;

            // Rte and SchM are looked up among the sibling modules of the owning EcuConfiguration.
            // A Dem module with no such owner is not checked.
            EcuConfiguration ecuConfiguration = demModuleConfiguration.Owner as EcuConfiguration;
            if (ecuConfiguration == null)
               return validationRuleResult;

            // If several modules end in "Rte", only the first in the Modules order is used.
            var rteModuleConfiguration = ecuConfiguration.Modules.FirstOrDefault(p => p.DefinitionReference.EndsWith("Rte"));

            // A missing Rte module ends the check with no message. A missing definition file for
            // it ends the check with only the message CreateWrapper added.
            var rteConfiguration = rteModuleConfiguration != null ? CreateWrapper<IRte>(validationRuleResult, rteModuleConfiguration) : null;
            if (rteConfiguration == null)
               return validationRuleResult;


            var schMModuleConfiguration = ecuConfiguration.Modules.FirstOrDefault(t => t.DefinitionReference.EndsWith("SchM"));

            var schMConfiguration = schMModuleConfiguration != null ? CreateWrapper<ISchM>(validationRuleResult, schMModuleConfiguration) : null;
            if (schMConfiguration == null)
               return validationRuleResult;

            DoCheck(validationRuleResult, RuleName, demModuleConfiguration, rteConfiguration, demConfiguration, schMConfiguration);
         }
         return validationRuleResult;
      }

      /// <summary>
      /// Returns null only when the definition file is missing. Otherwise it returns the generated
      /// wrapper even after a load or import failure, adding one failure message in either case.
      /// The wrapper can also be null when the generated object is not of WrapperType, because of
      /// the "as" cast.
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
         // Any load message, even one, counts as a failure, and the import into the wrapper is
         // then skipped.
         if (messagesLoad.Count > 0)
         {
            ruleResult.AddMessage(new ValidationRuleCreateWrapperFailedErrorMessage(RuleName, moduleConfiguration));
         }
         else
         {
            // The wrapper is filled from the module configuration only after a clean load.
            if (EntityImport.Import(moduleConfiguration, configurationClass, false) != EnumImportExportResult.Ok)
               ruleResult.AddMessage(new ValidationRuleCreateWrapperFailedErrorMessage(RuleName, moduleConfiguration));
         }
         return configurationClass;
      }

      /// <summary>
      /// The module configuration argument is used only as the subject of each message; Execute
      /// passes the Dem module here.
      /// </summary>
      internal void DoCheck(ValidationRuleResult ruleResult, string ruleName, ModuleConfiguration rteModuleConfiguration, IRte rteConfiguration, IDem demConfiguration, ISchM schMConfiguration)
      {
         // RteOsInteraction is read by reflection from the generated Rte wrapper. Without that
         // property the check does nothing.
         var property = rteConfiguration.GetType().GetProperty("RteOsInteraction");
         if (property == null)
            return;

         // Only mappings whose last path segment, trimmed and lowercased, starts with
         // "dem_mainfunction" are kept. For example, "/Ecu/SchM/Dem_MainFunction" becomes
         // "dem_mainfunction" and matches.
         var schmMappedInMainFunconList = schMConfiguration.SchMMainFunctionMapping.Where(t => t.SchMMainFunctionRef.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Last().Trim().ToLower().StartsWith("dem_mainfunction")).ToList();

         var osInteraction = property.GetValue(rteConfiguration, null);
         foreach (var schmConfig in schmMappedInMainFunconList)
         {
            // A mapping whose task has no matching OS activation, or no task reference, is
            // skipped.
            var osActivation = EcuConfigurationHelper.GetOsActivation(osInteraction, schmConfig.SchMMappedToTask);
            if (osActivation != null)
            {
               // The tick duration is in seconds and is scaled to milliseconds before comparing.
               // For example, 0.01 s becomes 10.0, which equals a DemTaskTime of 10.
               double runnableExpectedTickDuration = ((double)Reflector.GetProperty(osActivation, "RteExpectedTickDuration")) * 1000.0; // (sec * 1000 = millisec)

               // CompareTo gives an exact comparison with no tolerance; any nonzero difference
               // reports the runnable.
               if (runnableExpectedTickDuration.CompareTo(demConfiguration.DemGeneral.DemTaskTime) != 0)
               {
                  var runnable = EcuConfigurationHelper.GetRunnable(schmConfig);

                  // A message is added only when the runnable sits in an internal behaviour owned
                  // by an atomic software component. Otherwise the mismatch goes unreported.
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
            // A relative filename is tried a second time, resolved against the application root
            // folder.
            definitionFilename = Path.GetFullPath(FileHelper.ConvertToAbsolutePath(FileHelper.ApplicationRoot, definitionFilename));
            if (!File.Exists(definitionFilename))
            {
               exists = false;
            }
         }
         return exists;
      }
   }

   /// <summary>
   /// Helper class to get an OS activation and a runnable reading from the ModuleConfiguration.
   /// </summary>
   public static class EcuConfigurationHelper
   {
      /// <summary>
      /// Returns the first activation in RteUsedOsActivation whose RteActivationOsTaskRef equals
      /// taskRef, or null when either argument is null or nothing matches.
      /// </summary>
      internal static object GetOsActivation(object osInteraction, string taskRef)
      {
         if (taskRef == null || osInteraction == null)
            return null;

         var usedOsActivation = (System.Collections.IEnumerable)Reflector.GetProperty(osInteraction, "RteUsedOsActivation");
         // Each element is cast to IContainerHome, so an element of any other type throws here.
         foreach (IContainerHome osActivation in usedOsActivation)
         {
            // taskRef.Equals(object) is true only when the property value is a string with the
            // same content.
            if (taskRef.Equals(Reflector.GetProperty(osActivation, "RteActivationOsTaskRef")))
               return osActivation;
         }
         return null;
      }

      /// <summary>
      /// With an empty RTEEventRef, the runnable is resolved from a reflected RunnableRef property;
      /// with an RTEEventRef, from the event's RunnableValue. It gives null when either reference
      /// does not resolve to the expected type.
      /// </summary>
      internal static RunnableValue GetRunnable(IRunnableEntityMapping mapping, ModuleManager moduleManager)
      {
         RunnableValue result = null;
         if (string.IsNullOrEmpty(mapping.RTEEventRef))
         {
            var runnableRefProperty = mapping.GetType().GetProperty("RunnableRef");
            if (runnableRefProperty != null)
            {
               result = moduleManager.GetRefTargetObject((string)runnableRefProperty.GetValue(mapping, null)) as RunnableValue;
            }
         }
         else
         {
            RteEventValue rteEvent = moduleManager.GetRefTargetObject(mapping.RTEEventRef) as RteEventValue;
            if (rteEvent != null)
            {
               result = rteEvent.RunnableValue;
            }
         }
         return result;
      }

      internal static RunnableValue GetRunnable(ISchMMainFunctionMapping mapping)
      {

         // The reference is resolved through the module manager of the mapping's root container.
         // This requires the mapping to be a ContainerBase, or the cast throws.
         if ((mapping != null) && (!string.IsNullOrEmpty(mapping.SchMMainFunctionRef)))
            return ((ContainerBase)mapping).Root.GetModuleManager().GetRefTargetObject(mapping.SchMMainFunctionRef) as RunnableValue;

         return null;
      }
   }
}
