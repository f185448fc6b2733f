namespace torneTec.SystemDesk.ValidationRules
{
  using System;
  using System.IO;
  using System.Reflection;

  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.HardwareSystems;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.HardwareSystems;
  using torneTec.SystemDesk.ValidationRulesBase;

  /// <summary>Validation rule which checks, whether the ecu has a configured platform</summary>
  /// <remarks>
  /// This validation rule checks the following:<br />
  /// - the platform must be configured and point to a valid file
  /// </remarks>
  [ValidationRuleAttribute("R0113", typeof(Ecu))]
  public class ValidationRuleEcuPlatformExists : ValidationRuleNormalBase
  {
    #region Constructors and Destructors

    /// <summary>Initializes a new instance of the <see cref="ValidationRuleEcuPlatformExists"/> class.</summary>
    /// <param name="ruleId">The rule identifier.</param>
    /// <param name="entityType">Type of the entity.</param>
    public ValidationRuleEcuPlatformExists(string ruleId, Type entityType)
      : base(
        ruleId,
        entityType,
        MethodBase.GetCurrentMethod().DeclaringType.Name,
        HardwareSystemsRulesResource.RuleDescriptionEcuPlatformExists,
        ValidationRuleLevel.SingleEntity,
        ValidationRuleSeverity.Info,
        ValidationRuleCategory.ModelingRulesCheck)
    {
    }

    #endregion

    #region Public methods

    /// <summary>Executes the validation rule test on the given entity.</summary>
    /// <param name="entity">The entity.</param>
    /// <returns>The rule result.</returns>
    public override ValidationRuleResult Execute(EntityBase entity)
    {
      var result = new ValidationRuleResult(this, entity);
      var ecuEntity = entity as Ecu;
      if (ecuEntity != null)
      {
        // The flag is set only by a file check that succeeds, so an unreadable path ends up
        // reported as missing.
        bool targetFileExists = false;
        Platform platform;
        // An ECU without a platform is reported with the same description as a missing or invalid
        // file.
        if (ecuEntity.TryGetPlatform(out platform))
        {
          // An empty path returns the message directly and skips the file checks below.
          if (string.IsNullOrEmpty(platform.TargetConfigPath))
          {
            result.AddMessage(this.RuleDescription);
          }
          else
          {
            // A rooted path is checked as given; a relative path is resolved against the
            // application install folder.
            if (Path.IsPathRooted(platform.TargetConfigPath))
            {
              if (DoCheck.FileExists(platform.TargetConfigPath))
              {
                targetFileExists = true;
              }
            }
            else
            {
              // For example, a relative path "x.cfg" resolves to the application root followed by
              // "TargetModules\SrcFiles\x.cfg".
              string path = String.Format("{0}\\{1}\\{2}", EnvironmentManager.ApplicationRoot, "TargetModules\\SrcFiles", platform.TargetConfigPath);
              if (DoCheck.FileExists(path))
              {
                targetFileExists = true;
              }
            }

            if (!targetFileExists)
            {
              result.AddMessage(this.RuleDescription);
            }
          }
        }
        else
        {
          result.AddMessage(this.RuleDescription);
        }
      }
      else
      {
        // The rule is registered for ECUs only, so any other entity type is an internal error.
        throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return result;
    }
    #endregion
  }
}
