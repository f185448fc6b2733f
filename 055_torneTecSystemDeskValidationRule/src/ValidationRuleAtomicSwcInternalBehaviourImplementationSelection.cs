/*
 * Checks every internal behaviour selection of an ARSystem and adds one warning message per
 * selection whose InternalBehaviour reports IsAlive as false. Any other entity type makes Execute
 * throw instead of returning a result.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.ValidationRules
{
	[ValidationRule("R0119", typeof(ARSystem))]
	public class ValidationRuleAtomicSwcInternalBehaviourImplementationSelection : ValidationRuleNormalBase
	{
		public ValidationRuleAtomicSwcInternalBehaviourImplementationSelection(string ruleId, System.Type entityType)
			: base(
				ruleId,
				entityType,
				MethodBase.GetCurrentMethod().DeclaringType.Name,
				SoftwareSystemsRulesResource.RuleDescriptionAtomicSwcInternalBehaviourImplementationSelection,
				ValidationRuleLevel.Normal,
				ValidationRuleSeverity.Warning,
				ValidationRuleCategory.SoftwareSystemsRules)
		{
		}

		#region Overrides of ValidationRuleBase

		/// <summary>
		/// Returns a result with no messages when every selection's behaviour is alive. An ARSystem
		/// with no selections also gives an empty result.
		/// </summary>
		public override ValidationRuleResult Execute(EntityBase entity)
		{
			var result = new ValidationRuleResult(this, entity);

			var arSystem = entity as ARSystem;
			if (arSystem != null)
			{
				foreach (var atomicSWCInternalBehaviourMapping in arSystem.InternalBehaviourSelections)
				{
					bool isOk = false;

					if (atomicSWCInternalBehaviourMapping.InternalBehaviour.IsAlive)
					{
						isOk = true;
					}

					if (!isOk)
					{
						// The plain rule description is added each time, so two selections that
						// are not alive give two identical messages.
						result.AddMessage(RuleDescription);
					}
				}
			}
			else
			{
				// Reached for anything that is not an ARSystem, including a null entity.
				throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
			}

			return result;
		}

		#endregion
	}
}
