using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.ValidationRulesBase.Messages;

namespace torneTec.SystemDesk.ValidationRulesBase
{
    public partial class ValidationRuleResult
    {
        /// <summary>Adds a message of the given severity with the given text.</summary>
        public BaseMessageHierarchy AddMessage(string text, ValidationRuleSeverity severity)
        {
            return AddMessage(new ValidationRuleTextMessage(text, severity));
        }

        /// <summary>
        /// Adds a message of the given severity with the given text; the messages the container
        /// collected (the reasons) are nested under it.
        /// </summary>
        public BaseMessageHierarchy AddMessage(string text, ValidationRuleSeverity severity, EntityMessageContainer messageContainer)
        {
            BaseMessageHierarchy hierarchy = AddMessage(text, severity);
            if (messageContainer != null)
            {
                foreach (var message in messageContainer.Messages)
                {
                    if (message != null)
                        hierarchy.AddChild(message);
                }
            }
            return hierarchy;
        }
    }
}
