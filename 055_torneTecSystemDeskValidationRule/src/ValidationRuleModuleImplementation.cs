using System;
using System.Collections.Generic;
using System.IO;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.ValidationRules
{
  /// <summary>
  /// Checks whether code files are set exactly for the modules of the VEcuImplementation umbrella.
  /// </summary>
  public class ValidationRuleModuleImplementation : ValidationRuleNormalBase
  {
    /// <summary>
    /// Describes the Modules which are included in the VEcuImplementation umbrella.
    /// </summary>
    private readonly List<string> modulesOfVecuImplementation = new List<string> { "Com", "ComM", "Crc", "Dcm", "Dem", "Det", "EcuM", "IoHwAb", "IpduM", "MemMap", "Nm", "NvM", "PduR", "Rte", "SchM" };
    
    /// <summary>
    /// Initializes the basic values of the ValidationRuleModuleImplementation class.
    /// </summary>
    /// <param name="ruleId">Must be a valid and unique ID</param>
    /// <param name="entityType">We only allow subclasses of <see cref="BaseElement"/></param>
    /// <param name="validationOptions">Important arguments for validation</param>
    /// <param name="severity">Important arguments for validation</param>
    /// <param name="enabledForDefaultConfiguration">if set rule is enabled for default validation process.</param>
    public ValidationRuleModuleImplementation(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity, bool enabledForDefaultConfiguration)
      : base(ruleId, entityType, validationOptions, severity, enabledForDefaultConfiguration, EcuConfigurationsRulesResource.RuleDescriptionModuleImplementation)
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
      var moduleConfiguration =  entity as ModuleConfiguration;
      
      if (moduleConfiguration != null)
      {
        // With no '/', LastIndexOf gives -1 and the whole reference is used. For example, "/X/NvM"
        // yields "NvM".
        var moduleReference = moduleConfiguration.DefinitionReference.FullPath.Substring(moduleConfiguration.DefinitionReference.FullPath.LastIndexOf('/') + 1);
        // Both branches need this result, so it is computed before branching.
        var existsCodeDescriptorFile = CodeDescriptorFileExists(moduleConfiguration);

        // Listed modules must have a code file and all others must not. The name match is
        // case-sensitive.
        if (modulesOfVecuImplementation.Contains(moduleReference))
        {
          if (!existsCodeDescriptorFile)
          {
            validationRuleResult.AddMessage(new ValidationRuleModuleDescriptionNotSetMessage(moduleConfiguration));
          }
        }
        else
        {
          if (existsCodeDescriptorFile)
          {
            validationRuleResult.AddMessage(new ValidationRuleModuleDescriptionMustNotBeSetMessage(moduleConfiguration));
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
    /// Checks if file referenced by <see cref="ModuleDescription"/> exists.
    /// </summary>
    /// <param name="testEntity">Entity to get file from.</param>
    /// <returns>True if at least one referenced code file exists.</returns>
    private static bool CodeDescriptorFileExists(ModuleConfiguration testEntity)
    {
      // A null description or an empty descriptor list counts as having no file.
      if(testEntity.ModuleDescription == null || testEntity.ModuleDescription.CodeDescriptors.Count==0)
      {
        return false;
      }

      foreach (CodeDescriptor codeDescriptor in testEntity.ModuleDescription.CodeDescriptors)
      {
        foreach (var moduleCodeFile in codeDescriptor.CodeFileURIs)
        {
          // The trailing separator makes the working directory the base folder for resolving each
          // relative code file URI.
          var path = UriTools.GetAbsoluteFileName(UriTools.GetFileUri(testEntity.ModuleDescription.WorkingDirectory + Path.DirectorySeparatorChar), moduleCodeFile.URIdentifier);

          // The first existing file is enough. Missing files alongside it are not reported.
          if (File.Exists(path))
          {
            return true;
          }
        }
      }

      return false;
    }
  }
}
