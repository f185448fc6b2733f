using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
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
	/// This class is the validation rule that is checked when an ECU(Instance) is changed. It ensures 
	/// that no IPdus were used for more than one IPduGroup that belongs to the ECU instance
	/// </summary>
	public class ValidationRuleEcuIPDuGroups :
		ValidationRuleNormalBase
	{
		/// <summary>
		/// The constructor which sets the properties of the base class (namely it sets the result type)
		/// </summary>
		/// <param name="ruleId">The ID of the rule</param>
		/// <param name="entityType">The type of entities for which this rule should be checked</param>
		/// <param name="validationOptions">The source of invoking the rule validation process</param>
		/// <param name="severity">This message's severity</param>
		public ValidationRuleEcuIPDuGroups(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
			: base(ruleId, entityType, validationOptions, severity, TopologyRulesResource.RuleDescriptionEcuIPDuGroups)
		{
		}

		/// <summary>
		/// This function actually executes the validation rule.
		/// </summary>
		/// <param name="entity">The related entity</param>
		/// <returns>The result of the validation call</returns>
		public override ValidationRuleResult Execute(BaseElement entity)
		{
			ValidationRuleResult result = new ValidationRuleResult();
			// Ids are collected across all groups of this ECU, so an IPdu repeated inside one
			// group counts as a duplicate as well.
			HashSet<Guid> usedIPduIds = new HashSet<Guid>();

			EcuInstanceValue testEntity = entity as EcuInstanceValue;
			if (testEntity != null)
			{
				foreach (IPduGroupValue ipduGroup in testEntity.IPduGroups.AliveTargets)
				{
					foreach (SignalIPduValue ipdu in ipduGroup.IPdus.AliveTargets)
					{
						// The first occurrence is recorded; every later occurrence, say the second
						// and third of one IPdu, reports its own message with the group it was
						// found in.
						if (!usedIPduIds.Contains(ipdu.Id))
						{
							usedIPduIds.Add(ipdu.Id);
						}
						else
						{
							// there is already used such an IPdu: ERROR message
							result.AddMessage(new ValidationRuleEcuIPDuGroupsMessage(RuleName, ipduGroup, ipdu, testEntity));
						}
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
