namespace torneTec.SystemDesk.ValidationRules
{
  using System;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.Communication;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Messages;
  using torneTec.SystemDesk.ValidationRules.Properties;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
  using torneTec.SystemDesk.ValidationRulesBase;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

  /// <summary>
  /// Class representing Rule
  /// </summary>
  public class ValidationRuleIPduTimingCyclicAndEventControlledTimeValid : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes a new instance of the ValidationRuleIPduTimingCyclicAndEventControlledTimeValid class
    /// </summary>
    /// <param name="ruleId">Internal rule id</param>
    /// <param name="entityType">Entity type</param>
    /// <param name="validationOptions">Validation options</param>
    /// <param name="severity">Severity of the rule violation</param>
    public ValidationRuleIPduTimingCyclicAndEventControlledTimeValid(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionIPduTimingCyclicAndEventControlledTimeValid)
    {
    }

    /// <summary>
    /// Executes the rule with the given entity
    /// </summary>
    /// <param name="entity">Entity that is to be checked</param>
    /// <returns>Validation result</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      var ruleResult = new ValidationRuleResult();
      var iPduTiming = entity as IPduTiming;
      
      if (iPduTiming != null)
      {
        // A timing without a transmission mode declaration has nothing to check and passes.
        if (iPduTiming.TransmissionModeDeclaration != null)
        {
          var isSucess = true;
          var transissionModeDeclaration = iPduTiming.TransmissionModeDeclaration;
          // The false-mode timing is checked first. The true-mode timing is only checked when the
          // false-mode timing passed.
          if (isSucess && transissionModeDeclaration.TransmissionModeFalseTiming != null)
          {
            isSucess = CheckRepetitionPeriod(transissionModeDeclaration.TransmissionModeFalseTiming.CyclicTiming, transissionModeDeclaration.TransmissionModeFalseTiming.EventControlledTiming);
            // Tolerances are checked even when the repetition check already failed. The combined
            // flag stays false either way.
            isSucess &= CheckToleranceValue(transissionModeDeclaration.TransmissionModeFalseTiming.CyclicTiming, transissionModeDeclaration.TransmissionModeFalseTiming.EventControlledTiming);               
          }

          if (isSucess && transissionModeDeclaration.TransmissionModeTrueTiming != null)
          {
            isSucess = CheckRepetitionPeriod(transissionModeDeclaration.TransmissionModeTrueTiming.CyclicTiming, transissionModeDeclaration.TransmissionModeTrueTiming.EventControlledTiming);
            isSucess &= CheckToleranceValue(transissionModeDeclaration.TransmissionModeTrueTiming.CyclicTiming, transissionModeDeclaration.TransmissionModeTrueTiming.EventControlledTiming);
          }

          // All failures collapse into one message, so the report does not say which mode or value
          // was wrong.
          if (!isSucess)
          {
            // The message is attached to the owner of the timing, cast to NamedEntity. This is
            // null when the owner is not a NamedEntity.
            ruleResult.AddMessage(new CyclicOrEventControlledTimingAreInvalidMessage(this.RuleName, ((BaseElement)iPduTiming).Owner as NamedEntity));          
          }
        }
      }
      else
      {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return ruleResult;
    }

    /// <summary>
    /// Check repetition period value
    /// </summary>
    /// <param name="cyclicTiming">cyclic timing</param>
    /// <param name="eventControlledTiming">event controlled timing</param>
    /// <returns>true if valid false otherwise</returns>
    private static bool CheckRepetitionPeriod(CyclicTiming cyclicTiming, EventControlledTiming eventControlledTiming)
    {
      // Check Cyclic repetition period and time offset value
      if (cyclicTiming != null)
      {
        // A cyclic timing must have a period. Zero passes, and only negative values fail.
        if (cyclicTiming.TimePeriod == null || cyclicTiming.TimePeriod.Value < 0)
        {
          return false;
        }

        // Offset and final repetitions are optional. When present, they must be non-negative.
        if (cyclicTiming.TimeOffset != null && cyclicTiming.TimeOffset.Value < 0)
        {
          return false;
        }

        if (cyclicTiming.FinalRepetitions != null)
        {
          if (cyclicTiming.FinalRepetitions.Value < 0)
          {
            return false;
          }
        }
      }

      // Check Event Controlled timing and repetition period value
      if (eventControlledTiming != null)
      {
        // An event-controlled timing must have a repetition period, just as a cyclic timing must
        // have a time period.
        if (eventControlledTiming.RepetitionPeriod == null || eventControlledTiming.RepetitionPeriod.Value < 0)
        {
          return false;
        }

        if (eventControlledTiming.NumberOfRepetitions < 0)
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Check tolerance value for the time period.
    /// </summary>
    /// <param name="cyclicTiming">cyclic timing</param>
    /// <param name="eventControlledTiming">event controlled timing</param>
    /// <returns>returns true or false based on the given input criteria.</returns>
    private static bool CheckToleranceValue(CyclicTiming cyclicTiming, EventControlledTiming eventControlledTiming)
    {
      var isSuccess = true;
      // Check cyclic repetition period tolerance
      if (cyclicTiming != null && cyclicTiming.TimePeriod != null)
      {
        // A tolerance is one object, so at most one of these two casts yields a value. A missing
        // or other tolerance type passes.
        var relativeTolerance = cyclicTiming.TimePeriod.Tolerance as RelativeTolerance;
        var absoluteTolerance = cyclicTiming.TimePeriod.Tolerance as AbsoluteTolerance;
        isSuccess &= CheckTolerance(relativeTolerance, absoluteTolerance);   
      }

      if (eventControlledTiming != null && eventControlledTiming.RepetitionPeriod != null)
      {
        // Check event controlled timing Repetition period tolerance
        var relativeTolerance = eventControlledTiming.RepetitionPeriod.Tolerance as RelativeTolerance;
        var absoluteTolerance = eventControlledTiming.RepetitionPeriod.Tolerance as AbsoluteTolerance;
        isSuccess &= CheckTolerance(relativeTolerance, absoluteTolerance);    
      }

      return isSuccess;
    }

    /// <summary>
    /// Get Tolerance from given input
    /// </summary>
    /// <param name="relativeTolerance">Relative Tolerance</param>
    /// <param name="absoluteTolerance">Absolute Tolerance</param>
    /// <returns>true if the given tolerance objects with the input tolerance type values are valid, false otherwise</returns>
    private static bool CheckTolerance(RelativeTolerance relativeTolerance, AbsoluteTolerance absoluteTolerance)
    {
      // Zero tolerance is accepted, and only negative values fail.
      if (relativeTolerance != null)
      {
        if (relativeTolerance.Relative < 0)
        {
          return false;
        }
      }
      else if (absoluteTolerance != null)
      {
        if (absoluteTolerance.Absolute < 0)
        {
          return false;
        }
      }

      return true;
    }
  }
}
