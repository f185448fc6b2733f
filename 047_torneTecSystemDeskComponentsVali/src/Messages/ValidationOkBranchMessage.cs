/*
 * Builds the ValidationOkFullBranch info message. It carries, in order: the root entity or a
 * multiple-roots text, the normal rule count, the script rule count, the validated element count,
 * and a skipped-custom-rules note.
 */
using System.Collections.Generic;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.ValidationManager;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{    
    internal class ValidationOkBranchMessage : InfoMessage
    {
        internal ValidationOkBranchMessage
        (
            List<BaseElement> entities
            , int rulesNormalExecutedCount
            , int rulesScriptExecutedCount
            , int rulesElementsValidated
            , bool executeCustomRules
        )
        {
            base.ModuleName = Resources.SystemDeskComponentName;
            // Unlike most messages here, the main number comes from the handler's MessageClass and
            // the sub number is the literal 400.
            this.MainModuleNumber = (int)ValidationMessageHandler.MessageClass;
            this.SubModuleNumber = 400;
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationOkFullBranch;

            string toolTip = "", entityType, entityName;            
            // Only a one-item list hands the helper a real entity; an empty or longer list passes
            // null. The helper's second out value lands in toolTip, and with two or more roots it
            // is replaced by the multiple-roots text.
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
            this.AddParameter(rulesElementsValidated.ToString());
            // A parameter is added in both branches, so five parameters are always present.
            if (!executeCustomRules)
                this.AddParameter(Resources.ValidationIgnoreCustomRulesMessage);
            else
                this.AddParameter(string.Empty);
        }
    }
}
