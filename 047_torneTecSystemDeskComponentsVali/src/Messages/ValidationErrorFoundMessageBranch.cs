/*
 * Builds error message 1110 summarising a failed branch validation. Parameters are added in this
 * order: entity name (linked when a link exists), error count, normal rule count, script rule
 * count, number of elements validated, and the custom-rules note. The module numbers are written
 * as literals here rather than taken from ValidationManagerComponent.
 */
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
	/// <summary>
	/// Validation error found message
	/// </summary>
	internal class ValidationErrorFoundMessageBranch : ErrorMessage
	{
		internal ValidationErrorFoundMessageBranch(
			int errorCount, 
			EntityBase entity,
			int rulesNormalExecutedCount,
			int rulesScriptExecutedCount,
			int rulesElementsValidated,
			bool executeCustomRules)
		{
			ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 93;
			SubModuleNumber = 400; 
			MessageCode = 1110;

            string entityName;
            string linkInfo;
            string entityType;
            EntityMessageHelper.GetEntityMessageInfos(entity, out linkInfo, out entityName, out entityType);

            if (!string.IsNullOrEmpty(linkInfo))
            {
                AddParameter(entityName, linkInfo);
            }
            else
            {
                AddParameter(entityName);
            }

            AddParameter(errorCount);
			AddParameter(rulesNormalExecutedCount);
			AddParameter(rulesScriptExecutedCount);
            AddParameter(rulesElementsValidated);
			// The last parameter is always added, as an empty string when custom rules ran, so the
			// message always has six parameters.
			if (!executeCustomRules)
			{
				AddParameter(Resources.ValidationIgnoreCustomRulesMessage);
			}
			else
			{
				AddParameter(string.Empty);
			}
		}
	}
}
