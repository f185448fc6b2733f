using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Topology;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
	/// <summary>
	/// This class is the validation rule that is checked when communication clusters change.
	/// It checks that the maximum frame length is in range.
	/// </summary>
	public class ValidationRuleClusterMaximumFrameLength :
		ValidationRuleNormalBase
	{
		/// <summary>
		/// The constructor that sets the properties of the base class (namely it sets the result type).
		/// </summary>
		/// <param name="ruleId">The ID of the rule.</param>
		/// <param name="entityType">The type of entities for which this rule should be checked.</param>
		/// <param name="validationOptions">The source of invoking the rule validation process.</param>
		/// <param name="severity">This message's severity.</param>
		public ValidationRuleClusterMaximumFrameLength(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
			: base(ruleId, entityType, validationOptions, severity, TopologyRulesResource.RuleDescriptionClusterMaximumFrameLength)
		{
		}

		/// <summary>
		/// This function actually executes the validation rule, which checks that the maximum frame length of
		/// communication clusters is in its predefined ranges.
		/// </summary>
		/// <param name="entity">The related entity.</param>
		/// <returns>The result of the validation call.</returns>
		public override ValidationRuleResult Execute(BaseElement entity)
		{
			ValidationRuleResult result = new ValidationRuleResult();
			CommunicationClusterValue testEntity = entity as CommunicationClusterValue;
			if (testEntity != null)
			{
				// if no maximum frame length is given or undefined, skip check
				if (testEntity.MaxFrameLength != null)
				{
					int maxFrameLength = testEntity.MaxFrameLength.Value;
					int realMaxFrameLength = 0;
					// Cluster types other than CAN, LIN or FlexRay keep a limit of 0, so any set
					// length is reported for them.
					if (testEntity is CanClusterValue)
					{
						realMaxFrameLength = 8;
					}
					else if (testEntity is LinClusterValue)
					{
						realMaxFrameLength = 8;
					}
					else if (testEntity is FlexrayClusterValue)
					{
						realMaxFrameLength = 254;
					}
					// check ranges depending on cluster types
					if (maxFrameLength == 0 || maxFrameLength > realMaxFrameLength)
					{
						result.AddMessage(new ValidationRuleClusterMaximumFrameLengthMessage(RuleName, testEntity));
					}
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
