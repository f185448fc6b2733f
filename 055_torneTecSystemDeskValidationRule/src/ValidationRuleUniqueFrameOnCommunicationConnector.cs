namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.Communication;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Topology;
    using torneTec.SystemDesk.ValidationRules.Messages;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.Topology;
    using torneTec.SystemDesk.ValidationRulesBase;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

    /// <summary>
    /// A custom implementation of a normal rule <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase"/>. Used to check whether a frame is bound at a communication
    /// connector only once.
    /// </summary>
    public class ValidationRuleUniqueFrameOnCommunicationConnector : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleUniqueFrameOnCommunicationConnector"/> class.
        /// </summary>
        /// <param name="ruleId">The rule Id.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The severity.</param>
        public ValidationRuleUniqueFrameOnCommunicationConnector(
            string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
                : base(ruleId, entityType, validationOptions, severity, TopologyRulesResource.RuleDescriptionUniqueFrameOnCommunicationConnector)
        {
        }

        /// <summary>
        /// Performs the check for whether a frame is bound at a communication connector only once.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>Returns the result, which holds a message for each problem found. It is empty, if no problems were found.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // create the return object
            ValidationRuleResult returnCode = new ValidationRuleResult();

            // Cast the entity to a CommunicationConnectorValue
            CommunicationConnectorValue communicationConnectorValue = entity as CommunicationConnectorValue;

            // Any other entity type is a configuration error of the rule registry, not a model
            // problem, so it throws instead of returning an empty result.
            if (communicationConnectorValue != null)
            {
                List<FrameValue> frames = new List<FrameValue>();
                bool hasProblem = false;

                // Incoming and outgoing ports are checked separately, so the same frame may appear
                // once in each direction without being flagged.
                foreach (FramePortValue framePort in communicationConnectorValue.IncomingFramePorts)
                {
                    // Only alive targets are considered; triggerings whose target is no longer
                    // available do not count as a second binding.
                    foreach (FrameTriggeringValue frameTriggering in framePort.FrameTriggerings.AliveTargets)
                    {
                        FrameValue frame = frameTriggering.Frame;
                        if (frames.Contains(frame))
                        {
                            hasProblem = true;
                            // This break leaves only the inner loop; the outer loop keeps scanning
                            // further ports, which only costs time since one hit already decides
                            // the result.
                            break;
                        }
                        else
                        {
                            frames.Add(frame);
                        }
                    }
                }

                // The outgoing pass is skipped once a duplicate is found, because the rule reports
                // at most one message per connector.
                if (!hasProblem)
                {
                    // The list is reused, so it must be emptied; otherwise an incoming frame would
                    // be taken as a duplicate of the same outgoing frame.
                    frames.Clear();
                    foreach (FramePortValue framePort in communicationConnectorValue.OutgoingFramePorts)
                    {
                        foreach (FrameTriggeringValue frameTriggering in framePort.FrameTriggerings.AliveTargets)
                        {
                            FrameValue frame = frameTriggering.Frame;
                            if (frames.Contains(frame))
                            {
                                hasProblem = true;
                                break;
                            }
                            else
                            {
                                frames.Add(frame);
                            }
                        }
                    }
                }

                // At most one message per connector, however many frames are duplicated.
                if (hasProblem)
                {
                    returnCode.AddMessage(new ValidationRuleUniqueFrameOnCommunicationConnectorMessage(this.RuleName, communicationConnectorValue));
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return returnCode;
        }
    }
}
