using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Topology;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.ValidationRules
{
	/// <summary>
	/// This class is the validation rule that is checked when physical channel changes.
	/// It ensures that no duplicate frame triggerings, IPdu triggerings or signal triggerings are used in the given channel.
	/// </summary>
	public class ValidationRuleTriggeringsUniquePerChannel :
		ValidationRuleNormalBase
	{
		/// <summary>
		/// The constructor which sets the properties of the base class (namely it sets the result type).
		/// </summary>
		/// <param name="ruleId">The ID of the rule.</param>
		/// <param name="entityType">The type of entities for which this rule should be checked.</param>
		/// <param name="validationOptions">The source of invoking the rule validation process.</param>
		/// <param name="severity">This message's severity.</param>
		public ValidationRuleTriggeringsUniquePerChannel(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
			: base(ruleId, entityType, validationOptions, severity, TopologyRulesResource.RuleDescriptionValidationRuleTriggeringsUniquePerChannel)
		{
		}

		/// <summary>
		/// This function executes the validation rule, which checks that physical channels do not contain duplicate
		/// frame triggerings, ipdu triggerings or signal triggerings.
		/// </summary>
		/// <param name="entity">The related entity.</param>
		/// <returns>The result of the validation call.</returns>
		public override ValidationRuleResult Execute(BaseElement entity)
		{
			ValidationRuleResult result = new ValidationRuleResult();
			PhysicalChannelValue testEntity = entity as PhysicalChannelValue;
			if (testEntity != null)
			{			
				// Duplicates are found by comparing distinct targets with the triggering count,
				// e.g. three frame triggerings pointing to two frames give 2 != 3.
				IList<FrameValue> uniqueFrames = new List<FrameValue>(testEntity.FrameTriggerings.Cast<FrameTriggeringValue>().Select(triggering => triggering.Frame).Distinct());
				IList<IPduValue> uniqueIPdus = new List<IPduValue>(testEntity.IPduTriggerings.Cast<IPduTriggeringValue>().Select(triggering => triggering.IPdu).Distinct());
				IList<ISignalValue> uniqueISignals = new List<ISignalValue>(testEntity.ISignalTriggerings.Cast<ISignalTriggeringValue>().Select(triggering => triggering.Signal).Distinct());
				// All three kinds of triggerings are folded into one message per channel, without
				// naming which kind or element repeats.
				bool hasValidationErrors = (uniqueFrames.Count != testEntity.FrameTriggerings.Count || uniqueIPdus.Count != testEntity.IPduTriggerings.Count || uniqueISignals.Count != testEntity.ISignalTriggerings.Count);
				if (hasValidationErrors)
				{
					result.AddMessage(new ValidationRuleTriggeringsUniquePerChannelMessage(RuleName, testEntity));
				}
			}
			else
			{
				// if some wrong type is given, throw an exception;
				// this is a programming error and MUST be caught during development!
				throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
			}
			return result;
		}
	}
}
