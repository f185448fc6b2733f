/*
 * Checks that the RTE tick duration of each task running an NvM main function matches the NvM main
 * function period. Execute locates the NvM module and its sibling Rte and SchM modules.
 * CreateWrapper turns each module into a typed wrapper generated from its parameter definition
 * file and filled by import. DoCheck then selects the SchM mappings of NvM main functions,
 * resolves each mapped task's OS activation through the RTE wrapper, and reports the runnable when
 * durations differ. Missing files and failed wrapper builds become messages rather than
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.CmnEcuConfigBaseServices.Messages;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ValidationRules.EcuConfigurations;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
  /// <summary>
  /// Checks for rte and nvm configuration conformity.
  /// </summary>
  public class ValidationRuleNvMConfiguration : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes the basic values of the ValidationRuleNvMConfiguration class.
    /// </summary>
    /// <param name="ruleId">Must be a valid and unique ID</param>
    /// <param name="entityType">We only allow subclasses of <see cref="BaseElement"/></param>
    /// <param name="validationOptions">Important arguments for validation</param>
    /// <param name="severity">Important arguments for validation</param>
    public ValidationRuleNvMConfiguration(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, EcuConfigurationsRulesResource.RuleDescriptionNvMConfiguration)
    {
    }

    /// <summary>
    /// Executes the formulated rule on the given test entities.
    /// </summary>
    /// <param name="entity">Item to perform the validation on.</param>
    /// <returns>The result of the validation.</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      var validationRuleResult = new ValidationRuleResult();

      var moduleConfiguration = entity as ModuleConfiguration;

      if (moduleConfiguration != null)
      {
        // A module without a definition filename only gets a warning, and no wrapper is attempted
        // for it.
        if (string.IsNullOrEmpty(moduleConfiguration.DefinitionFilename))
        {
          validationRuleResult.AddMessage(new ValidationRuleNoDefinitionFilenameWarningMessage(RuleName, entity));
        } 
        else if (moduleConfiguration.DefinitionReference.FullPath.ToLower().Equals("/tornetec_sim/nvm", StringComparison.InvariantCultureIgnoreCase))
        {
          // Only the module whose definition path equals /tornetec_sim/nvm, ignoring case, reaches
          // this point. A null nvm is tested only after the Rte and SchM wrappers are built, so
          // their messages can still be added.
          var nvm = CreateWrapper<INvM>(validationRuleResult, moduleConfiguration);

          // If the NvM module is not owned by an EcuConfiguration, nothing further is checked and
          // no message is added.
          var ecu = moduleConfiguration.Owner as EcuConfiguration;
          if (ecu != null)
          {
            // The first module whose definition reference ends with "Rte" is used.
            var rteModuleConfiguration = ecu.Modules.FirstOrDefault(p => p.DefinitionReference.EndsWith("Rte"));
            var rte = (rteModuleConfiguration != null) ? CreateWrapper<IRte>(validationRuleResult, rteModuleConfiguration) : null;
            
            if (rte != null)
            {
              // SchM is looked up only once a non-null Rte wrapper exists.
              var schMModuleConfiguration = ecu.Modules.FirstOrDefault(t => t.DefinitionReference.EndsWith("SchM"));
              var schM = schMModuleConfiguration != null ? CreateWrapper<ISchM>(validationRuleResult, schMModuleConfiguration) : null;

              if (schM != null && nvm != null)
              {
                // The NvM module configuration is passed as the parameter that DoCheck names
                // rteModuleConfiguration, so its messages refer to the NvM module.
                DoCheck(validationRuleResult, RuleName, moduleConfiguration, rte, nvm, schM);
              }
            }
          }
        }
      }
      else
      {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return validationRuleResult;
    }

    /// <summary>
    /// Tries to import AUTOSAR wrapper object from container definition file.
    /// </summary>
    private WrapperType CreateWrapper<WrapperType>(ValidationRuleResult ruleResult, ModuleConfiguration moduleConfiguration) where WrapperType : class, IModule
    {
      // A missing definition file yields a message and null, which makes Execute skip DoCheck.
      if (!ExistsParamDefFile(moduleConfiguration.DefinitionFilename))
      {
        ruleResult.AddMessage(new ValidationRuleParameterDefinitionFileNotExistsMessage(moduleConfiguration));

        return null;
      }

      List<IMessage> messages;

      // The "as" cast yields null if the generated class does not implement WrapperType.
      var module = WrapperGenerator.CreateNewModuleClass(moduleConfiguration.DefinitionFilename,
                                                            moduleConfiguration.DefinitionReference,
                                                            typeof(WrapperType),
                                                            null, out messages) as WrapperType;

      // Any generator message counts as a failure, and the import is then skipped.
      if (messages.Count > 0)
      {
        ruleResult.AddMessage(new ValidationRuleCreateWrapperFailedErrorMessage(RuleName, moduleConfiguration));
      }
      else if (EntityImport.Import(moduleConfiguration, module, false) != EnumImportExportResult.Ok)
      {
        // An import result other than Ok gets the same failure message.
        ruleResult.AddMessage(new ValidationRuleCreateWrapperFailedErrorMessage(RuleName, moduleConfiguration));
      }

      // The wrapper is returned even after a failure message, so a non-null result does not
      // guarantee a successful import.
      return module;
    }

    internal void DoCheck(ValidationRuleResult ruleResult, string ruleName, ModuleConfiguration rteModuleConfiguration, IRte rteConfiguration, INvM nvmConfiguration, ISchM schMConfiguration)
    {
      // RteOsInteraction is read by reflection. If the RTE wrapper type has no such property, the
      // whole check is skipped silently.
      PropertyInfo propertyInfo = rteConfiguration.GetType().GetProperty("RteOsInteraction");

      if (propertyInfo == null)
      {
        return;
      }

      var sched_mains = new List<ISchMMainFunctionMapping>();
      foreach (var schMMainFunctionMapping in schMConfiguration.SchMMainFunctionMapping)
      {
        if (!String.IsNullOrEmpty(schMMainFunctionMapping.SchMMainFunctionRef))
        {
          // Example: "/Sched/NvM_MainFunction" splits without empty entries to "NvM_MainFunction".
          // This matches the case-insensitive prefix after Trim, so the mapping is kept.
          var str = schMMainFunctionMapping.SchMMainFunctionRef.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).LastOrDefault();
          {
            if (str != null && str.Trim().StartsWith("nvm_mainfunction", StringComparison.InvariantCultureIgnoreCase))
            {
              sched_mains.Add(schMMainFunctionMapping);
            }
          }
        }
      }
      
      // The RteOsInteraction value is read once and reused for every selected mapping.
      var value = propertyInfo.GetValue(rteConfiguration, null);

      foreach (var element in sched_mains)
      {
        // Mappings whose task has no OS activation are skipped without a message.
        var valueTask = EcuConfigurationHelper.GetOsActivation(value, element.SchMMappedToTask);

        if (valueTask != null)
        {
          // RteExpectedTickDuration must hold a boxed double, or the unboxing cast throws.
          var rteValueTickDuration = (double) Reflector.GetProperty(valueTask, "RteExpectedTickDuration");

          // Example: a tick of 0.01 and a period of 0.01 give CompareTo 0, so the mapping is
          // skipped. A period of 0.005, or no period at all, goes on to the report.
          if (nvmConfiguration.NvmCommon.NvMMainFunctionPeriod.HasValue)
          {
            if (rteValueTickDuration.CompareTo(nvmConfiguration.NvmCommon.NvMMainFunctionPeriod.Value) == 0)
            {
              continue;
            }
          }
          
          // A mismatch is reported only when the runnable sits in an InternalBehaviourEntityValue
          // owned by an AtomicSoftwareComponentValue.
          var runnable = EcuConfigurationHelper.GetRunnable(element);
          var internalBehaviourEntityValue = runnable?.Owner as InternalBehaviourEntityValue;
          var atomicSoftwareComponentValue = (internalBehaviourEntityValue != null) ? internalBehaviourEntityValue.Owner as AtomicSoftwareComponentValue : null;
          
          if (atomicSoftwareComponentValue != null)
          {
            ruleResult.AddMessage(new ValidationRuleCompareRunnableMappingTaskTimeMessage(ruleName, rteModuleConfiguration, runnable, atomicSoftwareComponentValue));
          }
        }
      }
    }

    /// <summary>
    /// Tests whether a file at <paramref name="definitionFilename"/> exists.
    /// </summary>
    private static bool ExistsParamDefFile(string definitionFilename)
    {
      // The file counts as existing if it is found either as given or resolved against the
      // application root.
      var result = true;

      // check (relative) location of definition file
      if (!File.Exists(definitionFilename))
      {
        // A path that fails as given, which is relative to the current directory when not
        // absolute, is retried relative to FileHelper.ApplicationRoot and normalized by
        // GetFullPath.
        definitionFilename = Path.GetFullPath(FileHelper.ConvertToAbsolutePath(FileHelper.ApplicationRoot, definitionFilename));
        
        if (!File.Exists(definitionFilename))
        {
          result = false;
        }
      }

      return result;
    }
  }
}
