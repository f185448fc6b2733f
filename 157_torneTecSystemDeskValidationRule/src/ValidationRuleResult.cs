using System.Collections.Generic;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRulesBase.Messages;

namespace torneTec.SystemDesk.ValidationRulesBase
{
    /// <summary>
    /// The findings of one rule on one entity: a list of message hierarchies (a message and the
    /// messages that explain it) and their counts by severity.
    /// </summary>
    public partial class ValidationRuleResult
    {
        private readonly List<BaseMessageHierarchy> messages = new List<BaseMessageHierarchy>();

        public ValidationRuleResult()
        {
        }

        public ValidationRuleResult(ValidationRuleBase rule, BaseElement entity)
        {
            Rule = rule;
            Entity = entity;
        }

        /// <summary>A result holding one error with the given text.</summary>
        public ValidationRuleResult(ValidationRuleBase rule, BaseElement entity, string errorText)
            : this(rule, entity)
        {
            AddMessage(errorText);
        }

        public ValidationRuleBase Rule { get; private set; }

        public BaseElement Entity { get; private set; }

        public List<BaseMessageHierarchy> Messages
        {
            get { return messages; }
        }

        public BaseMessageHierarchy AddMessage(BaseMessage message)
        {
            BaseMessageHierarchy hierarchy = new BaseMessageHierarchy(message);
            messages.Add(hierarchy);
            return hierarchy;
        }

        /// <summary>Adds an error message with the given text.</summary>
        public BaseMessageHierarchy AddMessage(string errorText)
        {
            return AddMessage(new ValidationRuleErrorMessage(errorText));
        }

        public int ErrorMessageCountRecursive
        {
            get { return Count(Severity.Error); }
        }

        public int WarningMessageCountRecursive
        {
            get { return Count(Severity.Warning); }
        }

        public int SevereErrorMessageCountRecursive
        {
            get { return Count(Severity.Fatal); }
        }

        private int Count(Severity severity)
        {
            int count = 0;
            foreach (BaseMessageHierarchy hierarchy in messages)
                count += hierarchy.CountRecursive(severity);
            return count;
        }
    }
}
