using System.Collections.Generic;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// A Message to inform the user that errors were found during the validation of an Element branch.
    /// </summary>
    internal class ValidationErrorFoundBranchMessage : ErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationErrorFoundBranchMessage"/> class.
        /// </summary>
        /// <param name="errorCount">The count of errors that were found while validating.</param>
        /// <param name="warningCount">The count of warnings that were found while validating.</param>
        /// <param name="entities">The entities.</param>
        /// <param name="rulesNormalExecutedCount">The rules normal executed count.</param>
        /// <param name="rulesScriptExecutedCount">The rules script executed count.</param>
        /// <param name="rulesElementsValidated">The rules elements validated count.</param>
        /// <param name="executeCustomRules">if set to <c>true</c> [execute custom rules].</param>
        internal ValidationErrorFoundBranchMessage(int errorCount, int warningCount, List<BaseElement> entities, int rulesNormalExecutedCount, int rulesScriptExecutedCount, int rulesElementsValidated, bool executeCustomRules)
        {
            this.ModuleName = torneTec.SystemDesk.Components.ValidationManager.Properties.Resources.SystemDeskComponentName;

            this.MainModuleNumber = 93;
            this.SubModuleNumber = 400;
            this.MessageCode = 1110;

            string name;
            string detailId;
            string additionalInfo;
            BaseElement entity;
            // Only a single root element is passed on. For zero or several elements, null is given
            // to the helper.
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
            // For several roots, the shared "multiple root entities" text replaces whatever name
            // the helper returned for null.
            if (entities.Count > 1)
            {
                name = torneTec.SystemDesk.Components.ValidationManager.Properties.Resources.ValidationMultipleRootEntities;
            }

            // The name becomes a link only when the helper returned a detail id.
            if (!string.IsNullOrEmpty(detailId))
            {
                this.AddParameter(name, detailId);
            }
            else
            {
                this.AddParameter(name);
            }

            // The order of the parameters must match the placeholders of message 1110.
            this.AddParameter(errorCount.ToString());
            this.AddParameter(warningCount.ToString());
            this.AddParameter(rulesNormalExecutedCount.ToString());
            this.AddParameter(rulesScriptExecutedCount.ToString());
            this.AddParameter(rulesElementsValidated.ToString());
            // The last parameter is always added, as the ignore-custom-rules note or as an empty
            // string, so the parameter count stays fixed.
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
