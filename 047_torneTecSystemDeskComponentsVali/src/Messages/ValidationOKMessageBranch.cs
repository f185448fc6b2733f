/*
 * Builds info message 1130 reporting a branch validation that found no errors. The parameters
 * follow the error-branch message without the error count: entity name (linked when possible),
 * normal rule count, script rule count, elements validated and the custom-rules note.
 */
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
	internal class ValidationOKMessageBranch : InfoMessage
	{
		internal ValidationOKMessageBranch(EntityBase entity, 
			int rulesNormalExecutedCount, 
			int rulesScriptExecutedCount, 
			int rulesElementsValidated, 
			bool executeCustomRules)
		{
			ModuleName = Resources.SystemDeskComponentName;
			MainModuleNumber = 93;
			SubModuleNumber = 400;
			MessageCode = 1130;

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

            // The counts are converted to strings here, whereas the error-found messages pass the
            // integers directly.
            AddParameter(rulesNormalExecutedCount.ToString());
			AddParameter(rulesScriptExecutedCount.ToString());
            AddParameter(rulesElementsValidated.ToString());
			// The note is added when custom rules were skipped; otherwise an empty string keeps
			// the count at five parameters.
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
