/*
 * Validation rule that takes an ApplicationEntry and adds one
 * ApplicationEntryHasNoFrameTriggeringMessage when its FrameTriggering reference is null. Any
 * other element type raises an internal-error exception instead of returning a result.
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
    /// Check for ApplicationEntry that has no FrameTriggeringRef to LinFrameTriggering.
    /// </summary>
    public class ValidationRuleApplicationEntryMustHaveLinFrameTriggeringRef : ValidationRuleNormalBase {
        /// <summary>
        /// Passes the caller's rule id, entity type, options and severity to the base unchanged,
        /// and adds the fixed description text from CommunicationRulesResource.
        /// </summary>
        public ValidationRuleApplicationEntryMustHaveLinFrameTriggeringRef( string ruleId , Type entityType , ValidationOptions validationOptions , ValidationRuleSeverity severity )
            : base( ruleId , entityType , validationOptions , severity , CommunicationRulesResource.RuleDescriptionApplicationEntryMustHaveLinFrameTriggeringRef ) {
        }

        public override ValidationRuleResult Execute( BaseElement entity )
        {
            // When the reference is set, this result is returned with no messages, so an empty
            // result means the entry passed.
            ValidationRuleResult result = new ValidationRuleResult();

            ApplicationEntry applicationEntry = entity as ApplicationEntry;

            if ( applicationEntry != null )
            {
                if ( applicationEntry.FrameTriggering == null )
                {
                    result.AddMessage( new ApplicationEntryHasNoFrameTriggeringMessage( RuleName , applicationEntry ) );
                }
            }
            else
            {
                // Getting here means the engine gave this rule an element that is not an
                // ApplicationEntry. That is treated as a setup error, not a finding.
                throw new ValidationRulesInternalErrorException( Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage );
            }

            return result;
        }
    }
}
