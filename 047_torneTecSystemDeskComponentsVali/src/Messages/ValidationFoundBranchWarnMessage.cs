using System.Collections.Generic;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// A WarningMessage to inform the user that no errors but warnings were found during validating an Element branch.
    /// </summary>
    internal class ValidationFoundBranchWarnMessage : WarningMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationFoundBranchWarnMessage"/> class.
        /// </summary>
        /// <param name="warningCount">The count of warnings that were found while validating.</param>
        /// <param name="entities">The entities.</param>
        /// <param name="rulesNormalExecutedCount">The rules normal executed count.</param>
        /// <param name="rulesScriptExecutedCount">The rules script executed count.</param>
        /// <param name="rulesElementsValidated">The rules elements validated.</param>
        /// <param name="executeCustomRules">if set to <c>true</c> [execute custom rules].</param>
        internal ValidationFoundBranchWarnMessage(int warningCount, List<BaseElement> entities, int rulesNormalExecutedCount, int rulesScriptExecutedCount, int rulesElementsValidated, bool executeCustomRules)
        {
            this.ModuleName = torneTec.SystemDesk.Components.ValidationManager.Properties.Resources.SystemDeskComponentName;

            this.MainModuleNumber = 93;
            this.SubModuleNumber = 400;
            this.MessageCode = 1200;

            string name;
            string detailId;
            string additionalInfo;
            BaseElement entity;
            // Only a single element is passed on. For zero or several elements, null is given to
            // the helper.
            if (entities.Count == 1)
            {
                entity = entities[0];
            }
            else
            {
                entity = null;
            }

            // If this message is created for a single entity, extract its name and type for the message. If
            // The name is NOT "", mention it in the message
            EntityMessageHelper.GetEntityMessageInfos(entity, out detailId, out name, out additionalInfo);
            // For several elements, the shared "multiple root entities" text replaces the helper's
            // name.
            if (entities.Count > 1)
            {
                name = torneTec.SystemDesk.Components.ValidationManager.Properties.Resources.ValidationMultipleRootEntities;
            }

            if (!string.IsNullOrEmpty(detailId))
            {
                this.AddParameter(name, detailId);
            }
            else
            {
                this.AddParameter(name);
            }

            // The order must match the placeholders of message 1200. It has no error count,
            // because this message is used when only warnings were found.
            this.AddParameter(warningCount.ToString());
            this.AddParameter(rulesNormalExecutedCount.ToString());
            this.AddParameter(rulesScriptExecutedCount.ToString());
            this.AddParameter(rulesElementsValidated.ToString());
            // The last parameter is always added, possibly as an empty string, so the parameter
            // count stays fixed.
            if (!executeCustomRules)
            {
                this.AddParameter(torneTec.SystemDesk.Components.ValidationManager.Properties.Resources.ValidationIgnoreCustomRulesMessage);
            }
            else
            {
                this.AddParameter(string.Empty);
            }
        }
    }
}
