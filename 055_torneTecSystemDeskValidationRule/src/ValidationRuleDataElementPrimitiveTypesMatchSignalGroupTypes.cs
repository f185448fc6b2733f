using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System;

namespace torneTec.SystemDesk.ValidationRules
{
	/// <summary>
	/// Represents a validation rule for checking that the data element of a sender-receiver mapping
	/// has primitive types matching the data type of the corresponding signals.
	/// </summary>
	public class ValidationRuleDataElementPrimitiveTypesMatchSignalGroupTypes :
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
		public ValidationRuleDataElementPrimitiveTypesMatchSignalGroupTypes(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
			: base(ruleId, entityType, validationOptions, severity, SystemsRulesResource.RuleDescriptionDataElementPrimitiveTypesMatchSignalGroupTypes)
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

			// Any entity of another type falls through to the internal-error exception below, so
			// the rule must only be registered for signal group mappings.
			SenderReceiverToSignalGroupMappingValue testEntity = entity as SenderReceiverToSignalGroupMappingValue;
			if (testEntity != null)
			{
				// get the data element (interface element) of the mapping
				DataInterfaceElementValue dataElement = null;
				if (testEntity.Connection != null && testEntity.Connection.InputInterfaceElements != null
					&& testEntity.Connection.InputInterfaceElements.AliveTargets.Count > 0)
				{
					// Only the first alive input element is taken; further elements of the
					// connection are not checked here.
					dataElement = testEntity.Connection.InputInterfaceElements.AliveTargets[0] as DataInterfaceElementValue;
				}

				SystemSignalGroupValue signalGroup = testEntity.GetSignalAs<SystemSignalGroupValue>();
				// An invalid mapping or a signal that is not a signal group produces the
				// invalid-mapping message instead of any type check.
				if (signalGroup != null && testEntity.IsValid)
				{
					// validate each primitive type in data element vs signal
					for (int i = 0; i < signalGroup.SystemSignals.Count; ++i)
					{
						// Index i walks the group's signals, and the mapping resolves both the
						// signal and the data type associated with it at that position.
						SystemSignalValue systemSignal = testEntity.GetSystemSignal(i);
						DataTypeValue dataType = testEntity.GetDataTypeAssociatedSystemSignal(i);
						// validate types on both sides
						if (dataElement == null || systemSignal == null || MappingHelper.ValidateSignalType(dataType, systemSignal) == false)
						{
							// dataElement and signal must be the same type - otherwise generate error:
							if (systemSignal != null && dataElement != null)
							{
								// A missing data element or signal enters the branch but reports
								// nothing, so only a real type mismatch between two present sides
								// becomes a message.
								result.AddMessage(new ValidationRuleDataElementPrimitiveTypesMatchSignalGroupTypesMessage(RuleName, signalGroup, systemSignal, dataType));
							}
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
