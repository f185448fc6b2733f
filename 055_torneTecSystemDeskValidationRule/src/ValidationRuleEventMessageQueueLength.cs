/*
 * Warns when an event message value that belongs to a required sender-receiver interface has a
 * receiver queue length of zero or below. The owner must be a SenderReceiverInterfaceValue, and
 * its part, obtained through ValidationRuleTools.GetEntityPart, must have InterfaceMode Required;
 * otherwise the result stays empty.
 */
using System;
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules
{
	[ValidationRule("R0152", typeof(EventMessageValue))]
	public class ValidationRuleEventMessageQueueLength : ValidationRuleNormalBase
	{
		public ValidationRuleEventMessageQueueLength(string ruleId, System.Type entityType)
			: base(
				ruleId,
				entityType,
				MethodBase.GetCurrentMethod().DeclaringType.Name,
				SoftwareSystemsRulesResource.RuleDescriptionEventMessageQueueLength,
				ValidationRuleLevel.Normal,
				ValidationRuleSeverity.Warning,
				ValidationRuleCategory.SoftwareSystemsRules)
		{
		}

		#region Overrides of ValidationRuleBase

		public override ValidationRuleResult Execute(EntityBase entity)
		{
			var result = new ValidationRuleResult(this, entity);

			var eventMessageValue = entity as EventMessageValue;

			if (eventMessageValue != null)
			{
				HierarchicallyEntity owner;

				// Values without an owner, or owned by anything other than a sender-receiver
				// interface value, pass without a message.
				if (eventMessageValue.TryGetOwner(out owner))
				{
					var senderReceiverInterfaceValue = owner as SenderReceiverInterfaceValue;
					if (senderReceiverInterfaceValue != null)
					{
						var senderReceiverInterfacePart = ValidationRuleTools.GetEntityPart(senderReceiverInterfaceValue) as SenderReceiverInterfacePart;
						if ((senderReceiverInterfacePart != null) && (senderReceiverInterfacePart.InterfaceMode == InterfaceClass.Required))
						{
							// A length of 0 on a required interface gives one message. The same
							// length on a provided interface gives none, because the mode check
							// above fails first.
							if (eventMessageValue.ReceiverQueueLength <= 0)
							{
								result.AddMessage(RuleDescription);
							}
						}
					}
				}
			}
			else
			{
				// Thrown for a null entity or any entity that is not an EventMessageValue.
				throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
			}

			return result;
		}

		#endregion
	}
}
