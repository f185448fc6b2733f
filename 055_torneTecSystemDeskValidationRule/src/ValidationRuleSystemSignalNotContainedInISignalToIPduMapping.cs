using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.ValidationRules
{
	/// <summary>
	/// This class checks whether the system signals contained in all reasonable sender-receiver mappings
	/// can be found in all triggerings of channel and frame mapped to from a reasonable IPdu mapped to
	/// from a sender-receiver mapping.
	/// </summary>
	public class ValidationRuleSystemSignalNotContainedInISignalToIPduMapping :
		ValidationRuleNormalBase
	{
		/// <summary>
		/// The constructor which sets the properties of the base class
		/// </summary>
		/// <param name="ruleId">the ID of the rule</param>
		/// <param name="entityType">the type of entities for which this rule should be checked</param>
		/// <param name="validationOptions">the source of invoking the rule validation process</param>
		/// <param name="severity">this message's severity</param>
		public ValidationRuleSystemSignalNotContainedInISignalToIPduMapping(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
			: base(ruleId, entityType, validationOptions, severity, SystemsRulesResource.RuleDescriptionValidationRuleSystemSignalNotContainedInISignalToIPduMapping)
		{
		}
		/// <summary>
		/// This function actually executes the validation rule.
		/// </summary>
		/// <param name="entity">the related entity</param>
		/// <returns>the result of the validation call</returns>
		public override ValidationRuleResult Execute(BaseElement entity)
		{
			ValidationRuleResult result = new ValidationRuleResult();
			// Holds the mapping being checked when the loop breaks, so the message can name its
			// signal.
			SenderReceiverToSignalMappingValue lastMappingWithProblem = null;
			EcuInstanceValue testEntity = entity as EcuInstanceValue;
			if (testEntity != null)
			{
				bool hasProblem = false;
				SystemValue system = testEntity.OwnerSystemValue;

				//Try to find all complete connections in which this ECU is part from the sender-receiver mappings within that ECU
				IList<SenderReceiverToSignalMappingValue> mappingsToCheck = new List<SenderReceiverToSignalMappingValue>(system.SignalMappings.Cast<SenderReceiverToSignalMappingValue>().Where(mapping => mapping.IsComplete && (mapping.Connection.SendingEcu == testEntity || mapping.Connection.ReceivingEcu == testEntity)).Distinct());
				// check the validity of the connection-channel-pdu-signal mapping:
				foreach (SenderReceiverToSignalMappingValue mapping in mappingsToCheck)
				{
					lastMappingWithProblem = mapping;
					// Connections that need a signal group are checked against a group, except
					// when the mapping has no signal, which falls back to the plain signal check.
					bool signalGroupRequired = MappingHelper.SignalGroupRequiredForConnection(mapping.Connection);
					if (signalGroupRequired && (mapping.Signal != null))
					{
						if (!MappingHelper.isSignalValid<SystemSignalGroupValue>(mapping.Connection, mapping.Channel, mapping.Frame, mapping.IPdu, mapping.Signal))
							hasProblem = true;
					}
					else
					{
						if (!MappingHelper.isSignalValid<SystemSignalValue>(mapping.Connection, mapping.Channel, mapping.Frame, mapping.IPdu, mapping.Signal))
							hasProblem = true;
					}
					// hasProblem is never reset, so breaking here keeps lastMappingWithProblem
					// pointing at the failing mapping.
					if (hasProblem)
					{
						//We do not continue further in the loop in order to report only the first found issue
						break;
					}
				}
				if (hasProblem)
				{
					// At most one message per ECU is produced, naming only the first failing
					// signal.
					result.AddMessage(new ValidationRuleSystemSignalNotContainedInISignalToIPduMappingMessage(RuleName, testEntity, lastMappingWithProblem.Signal));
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
