/*
 * Checks the length of a frame triggering's frame against its cluster. The frame, the owning
 * physical channel and the owning cluster are resolved in turn; any missing link ends the check
 * with an empty result. A cluster's own MaxFrameLength is checked first. Otherwise a fixed limit
 * chosen by cluster subtype applies, and a zero length is also reported. Clusters whose runtime
 * type is exactly the base cluster class are skipped, because no subtype limit can be picked.
 */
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
    /// "ValidationRuleFrameLength".
    /// </summary>
    public class ValidationRuleFrameLength : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleFrameLength" /> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation rule severity.</param>
        public ValidationRuleFrameLength(String ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity) : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionFrameLength)
        { }

        /// <summary>
        /// The performed rule validation of the rule package.
        /// </summary>
        /// <param name="entity">The entity to be checked.</param>
        /// <returns>The validation rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult();
            FrameTriggeringValue triggering = entity as FrameTriggeringValue;
            // Entities of other types return an empty result instead of throwing.
            if (triggering == null)
            {
                return result;
            }

            FrameValue frame = triggering.Frame;
            if (frame == null)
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
            // This compares exact types, so only an instance of the base class itself returns
            // here. CAN, LIN and FlexRay subclasses continue.
            if(cluster.GetType().Equals(typeof(CommunicationClusterValue)))
			{
				// no distinction possible
				return result;
			}

            // The else branch runs whenever this test fails, including when a MaxFrameLength is
            // set but not exceeded. Example: MaxFrameLength 64 and FrameLength 10 on a CAN cluster
            // pass this test, but 10 > 8 below still adds a message.
            if (cluster.MaxFrameLength.HasValue &&
                (frame.FrameLength > cluster.MaxFrameLength))
            {
                // When the cluster maximum is exceeded, only this one message is added and the
                // subtype check is not run.
                result.AddMessage(new FrameLengthMustBeLessClusterMaxFrameLengthMessage(RuleName, triggering, frame, cluster));
            }
            else
            {
                // Check against the maximum values of the cluster type.
                int maxLength = 0;
                if (cluster is CanClusterValue)
                {
                    maxLength = 8;
                }
                else if (cluster is LinClusterValue)
                {
                    maxLength = 8;
                }
                else if (cluster is FlexrayClusterValue)
                {
                    maxLength = 254;
                }
 
                // A cluster subtype not matched above keeps maxLength 0, so every frame on it is
                // reported. A frame length of 0 is reported on every cluster type.
                if ((frame.FrameLength == 0) ||
                    (frame.FrameLength > maxLength))
                {
                    result.AddMessage(new FrameLengthMustBeLessClusterMaxFrameLengthMessage(RuleName, triggering, frame, cluster));
                }
           }    
     
            return result;
         }

    }
}
