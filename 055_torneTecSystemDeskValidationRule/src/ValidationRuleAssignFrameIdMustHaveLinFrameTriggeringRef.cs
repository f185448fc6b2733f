/*
 * Validation rule for AssignFrameId elements that adds one
 * AssignFrameIdHasNoLinFrameTriggeringMessage when AssignedFrameTriggering is null; otherwise it
 * returns an empty result. It uses the same cast, check and throw steps as the ApplicationEntry
 * rule.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules {
    /// <summary>
    /// Check for AssignedFrameId that has no AssignedFrameTriggering.
    /// </summary>
    public class ValidationRuleAssignFrameIdMustHaveLinFrameTriggeringRef : ValidationRuleNormalBase {
        /// <summary>
        /// Binds the rule to its fixed description from CommunicationRulesResource; every other
        /// setting comes from the caller.
        /// </summary>
        public ValidationRuleAssignFrameIdMustHaveLinFrameTriggeringRef( string ruleId , Type entityType , ValidationOptions validationOptions , ValidationRuleSeverity severity )
            : base( ruleId , entityType , validationOptions , severity , CommunicationRulesResource.RuleDescriptionAssignFrameIdMustHaveLinFrameTriggeringRef ) {
        }

        public override ValidationRuleResult Execute( BaseElement entity )
        {
            ValidationRuleResult result = new ValidationRuleResult();

            // The as cast gives null for any other type, which is what sends a mismatched element
            // to the exception below.
            AssignFrameId assignFrameId = entity as AssignFrameId;

            if ( assignFrameId != null )
            {
                if ( assignFrameId.AssignedFrameTriggering == null )
                {
                    // RuleName comes from the base class and tags the message with this rule.
                    result.AddMessage( new AssignFrameIdHasNoLinFrameTriggeringMessage( RuleName , assignFrameId ) );
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException( Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage );
            }
            return result;
        }
    }
}
