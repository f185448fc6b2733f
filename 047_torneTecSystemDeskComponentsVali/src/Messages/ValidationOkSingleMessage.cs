/*
 * Builds the ValidationOkSingle info message. It carries the validated root entity or a
 * multiple-roots text, the normal and script rule counts, and a note when custom rules were not
 * run. Unlike the branch message, it has no element count.
 */
using System.Collections.Generic;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.ValidationManager;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{    
    internal class ValidationOkSingleMessage : InfoMessage
    {
        internal ValidationOkSingleMessage
        (
            List<BaseElement> entities
            , int rulesNormalExecutedCount
            , int rulesScriptExecutedCount
            , bool executeCustomRules
        )
        {
            base.ModuleName = Resources.SystemDeskComponentName;
            // The numbering comes from the handler's MessageClass and the fixed value 400, not
            // from ValidationManagerComponent's constants.
            this.MainModuleNumber = (int)ValidationMessageHandler.MessageClass;
            this.SubModuleNumber = 400;
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationOkSingle;

            string toolTip = "", entityType, entityName;
            // For a list of exactly one, that entity goes to the helper; otherwise null does. The
            // second out value becomes toolTip, e.g. with two roots it is then overwritten by the
            // multiple-roots resource.
            BaseElement okEntity = null;
            if (entities.Count == 1)
                okEntity = entities[0];
            EntityMessageHelper.GetEntityMessageInfos(okEntity, out entityType, out toolTip, out entityName);
            if (entities.Count > 1)
                toolTip = Resources.ValidationMultipleRootEntities;

            if (!string.IsNullOrEmpty(entityType))
                this.AddParameter(toolTip, entityType);
            else
                this.AddParameter(toolTip);
            this.AddParameter(rulesNormalExecutedCount.ToString());
            this.AddParameter(rulesScriptExecutedCount.ToString());
            // Either the ignore text or an empty string is added, keeping the parameter count at
            // four.
            if (!executeCustomRules)
                this.AddParameter(Resources.ValidationIgnoreCustomRulesMessage);
            else
                this.AddParameter(string.Empty);
        }
    }
}
