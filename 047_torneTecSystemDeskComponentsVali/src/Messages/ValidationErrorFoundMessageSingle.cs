/*
 * Builds error message 1100 for a failed validation of a single entity. It matches the branch
 * variant except that no count of validated elements is added. Parameters are the entity name
 * (linked when possible), error count, normal rule count, script rule count and the custom-rules
 * note.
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
	internal class ValidationErrorFoundMessageSingle : ErrorMessage
	{
		internal ValidationErrorFoundMessageSingle(
			int errorCount, 
			EntityBase entity,
			int rulesNormalExecutedCount,
			int rulesScriptExecutedCount,
			bool executeCustomRules)
		{
			ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 93;
			SubModuleNumber = 400; 
			MessageCode = 1100;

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
			// An empty string fills the last slot when custom rules ran, which keeps the count at
			// five parameters.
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
