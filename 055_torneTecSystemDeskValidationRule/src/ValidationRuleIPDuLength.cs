using System;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// "ValidationRuleIPDuLength".
    /// </summary>
    public class ValidationRuleIPDuLength : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleIPDuLength" /> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation rule severity.</param>
        public ValidationRuleIPDuLength(String ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity) : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionIPDuLength)
        { }

        /// <summary>
        /// The performed rule validation of the rule package.
        /// </summary>
        /// <param name="entity">The entity to be checked.</param>
        /// <returns>The validation rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult();
            // Entities other than I-PDU triggerings, triggerings without a PDU, and triggerings
            // not owned by a channel inside a cluster are skipped with an empty result, not an
            // error.
            IPduTriggeringValue triggering = entity as IPduTriggeringValue;
            if (triggering == null)
            {
                return result;
            }

            IPduValue pdu = triggering.IPdu;
            if (pdu == null)
            {
                return result;
            }
   
            // Dcm I-PDUs and N-PDUs are not checked.
            if ((pdu is DcmIPduValue) || (pdu is NPduValue))
            {
                return result;
            }

            // get channel
            PhysicalChannelValue channel = triggering.Owner as PhysicalChannelValue;
            if (channel == null)
            {
                return result;
            }

            // get cluster
            CommunicationClusterValue cluster = channel.Owner as CommunicationClusterValue;
            if (cluster == null)
            {
                return result;
            }
            // A cluster of the exact base type carries no bus kind, so there is no limit to check
            // against.
            if (cluster.GetType().Equals(typeof(CommunicationClusterValue)))
            {
                // no distinction possible
                return result;
            }

            // PDU length is compared in bits against the cluster maximum in bytes; for example 8
            // bytes allow 64 bits. When the cluster limit is set and not exceeded, the bus-type
            // limit below is checked as well.
            if (cluster.MaxFrameLength.HasValue &&
                (pdu.Length > cluster.MaxFrameLength * 8))
            {
                result.AddMessage(new IPDuLengthMustBeLessClusterMaxFrameLengthMessage(RuleName, triggering, pdu, cluster));
            }
            else
            {
                // Check against the maximum values of the cluster type.
                int maxLength = 0;
                // The bus limits are in bits: CAN and LIN 64, FlexRay 2032. Any other derived
                // cluster type keeps 0, so every PDU on it is reported.
                if (cluster is CanClusterValue)
                {
                    maxLength = 64;
                }
                else if (cluster is LinClusterValue)
                {
                    maxLength = 64;
                }
                else if (cluster is FlexrayClusterValue)
                {
                    maxLength = 2032;
                }

                // A zero-length PDU is always reported.
                if ((pdu.Length == 0) ||
                    (pdu.Length > maxLength))
                {
                    result.AddMessage(new IPDuLengthMustBeLessClusterMaxFrameLengthMessage(RuleName, triggering, pdu, cluster));
                }

            }
            return result;
        }

    }
}
