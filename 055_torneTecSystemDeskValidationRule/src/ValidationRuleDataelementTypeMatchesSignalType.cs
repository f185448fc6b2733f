using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
	/// <summary>
	/// Represents a validation rule for checking that the dataelements of a sender-receiver mapping
	/// have data types matching the types of the corresponding signals.
	/// </summary>
	public class ValidationRuleDataelementTypeMatchesSignalType :
		ValidationRuleNormalBase
	{
		/// <summary>
		/// The constructor which sets the properties of the base class
		/// (namely it sets the result type).
		/// </summary>
		/// <param name="ruleId">the ID of the rule</param>
		/// <param name="entityType">the type of entities for which this rule should be checked</param>
		/// <param name="validationOptions">the source of invoking the rule validation process</param>
		/// <param name="severity">this message's severity</param>
		public ValidationRuleDataelementTypeMatchesSignalType(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
			: base(ruleId, entityType, validationOptions, severity, SystemsRulesResource.RuleDescriptionDataelementTypeMatchesSignalType)
		{
		}

		/// <summary>
		/// This function actually executes the validation rule.
		/// For the last check, a helper function is used.
		/// </summary>
		/// <param name="entity">the related entity</param>
		/// <returns>the result of the validation call</returns>
		public override ValidationRuleResult Execute(BaseElement entity)
		{
			ValidationRuleResult result = new ValidationRuleResult();
			SenderReceiverToSignalMappingValue testEntity = entity as SenderReceiverToSignalMappingValue;
			if (testEntity != null)
			{

				// get the data element (interface element) of the mapping
				DataInterfaceElementValue dataElement = null;
				if (testEntity.Connection != null && testEntity.Connection.InputInterfaceElements != null
					&& testEntity.Connection.InputInterfaceElements.AliveTargets.Count > 0)
				{
					// Only the first alive input element is compared; a non-data element yields
					// null and so no message.
					dataElement = testEntity.Connection.InputInterfaceElements.AliveTargets[0] as DataInterfaceElementValue;
				}

				// get SystemSignal for interface element
				SystemSignalValue systemSignal = testEntity.GetSignalAs<SystemSignalValue>();
				// Unlike the signal group rule, a null signal does not divert to the
				// invalid-mapping message; validity alone decides.
				if (testEntity.IsValid)
				{
					// dataElement and signal must be the same type - otherwise generate error:
					if (dataElement == null || systemSignal == null || MappingHelper.ValidateSignalType(dataElement, systemSignal) == false)
					{
						if (systemSignal != null && dataElement != null)
						{
							// A message needs both sides present, so a null signal or data element
							// is silently accepted here.
							result.AddMessage(new ValidationRuleDataelementTypeMatchesSignalTypeMessage(RuleName, systemSignal, dataElement));
						}
					}
				}
				else
				{
					//We expect only valid mappings here since the ValidationRuleOnlyValidationMappings is always executed first
					result.AddMessage(new ValidationRuleInvalidSignalMappingMessage(RuleName, testEntity.Owner as SystemValue));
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
