using System.Collections.Generic;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// A Message to inform the user that no Rules where found for a certain Element.
    /// </summary>
    internal class ValidationNoRulesFoundSingleMessage : InfoMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationNoRulesFoundSingleMessage"/> class.
        /// </summary>
        /// <param name="entities">The entities.</param>
        internal ValidationNoRulesFoundSingleMessage(List<BaseElement> entities)
        {
            this.ModuleName = torneTec.SystemDesk.Components.ValidationManager.Properties.Resources.SystemDeskComponentName;

            this.MainModuleNumber = 93;
            this.SubModuleNumber = 400;
            this.MessageCode = 1140;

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

            // The name is the only parameter. It becomes a link only when the helper returned a
            // detail id.
            if (!string.IsNullOrEmpty(detailId))
            {
                this.AddParameter(name, detailId);
            }
            else
            {
                this.AddParameter(name);
            }
        }
    }
}
