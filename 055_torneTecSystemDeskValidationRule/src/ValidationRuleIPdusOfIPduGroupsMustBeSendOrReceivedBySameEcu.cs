/*
 * Checks that every I-PDU placed in an ECU's I-PDU groups is carried by that ECU. Execute first
 * gathers into one set the ids of all I-PDUs reachable from the ECU's connectors, via frames in
 * frame triggerings and via I-PDU triggerings, on incoming and outgoing ports alike. It then
 * checks each referenced group and its directly contained groups against that set and adds one
 * message per I-PDU not found. The set is built once per ECU and only read by the group checks.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ValidationRulesBase;
using System;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System.Collections.Generic;


namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Defines the validation rule instance "ValidationRuleIPdusOfIPduGroupsMustBeSendOrReceivedBySameEcu".
    /// </summary>
    public class ValidationRuleIPdusOfIPduGroupsMustBeSendOrReceivedBySameEcu : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleIPdusOfIPduGroupsMustBeSendOrReceivedBySameEcu" /> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation rule severity.</param>
        public ValidationRuleIPdusOfIPduGroupsMustBeSendOrReceivedBySameEcu(String ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity) : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionIPdusOfIPduGroupsReferToSameEcu)
        { }

        /// <summary>
        /// The performed rule validation of the rule package.
        /// </summary>
        /// <param name="entity">The entity to be checked.</param>
        /// <returns>The validation rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult();
            EcuInstanceValue ecu = entity as EcuInstanceValue;
            if (ecu != null)
            {
                // The id set is only built when the ECU references at least one live group, so an
                // ECU without groups needs no connector traversal.
                if (ecu.IPduGroups.AliveTargets.Count > 0)
                {
                    HashSet<Guid> ipdusOfEcu = CollectIPdusOfEcu(ecu);

                    // determine IPdu groups
                    foreach (IPduGroupValue ipduGroup in ecu.IPduGroups.AliveTargets)
                    {
                        CheckIPduGroup(ecu, ipduGroup, ipdusOfEcu, result);

                        // Only one level of nesting is examined; groups contained inside a
                        // contained group are not visited.
                        foreach (IPduGroupValue ipduGroupInner in ipduGroup.ContainedIPduGroups.AliveTargets)
                        {
                            CheckIPduGroup(ecu, ipduGroupInner, ipdusOfEcu, result);
                        }
                    }
                }
            }
            else
            {
                // A non-ECU entity is treated as an internal error and throws, unlike the
                // frame-length rule, which returns an empty result.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            return result;
        }

        /// <summary>
        /// Adds one message for each live I-PDU of the group whose id is not in the ECU's set. An
        /// I-PDU that appears in two checked groups is reported once for each group.
        /// </summary>
        private void CheckIPduGroup(EcuInstanceValue ecu, IPduGroupValue ipduGroup, HashSet<Guid> ipdusOfEcu, ValidationRuleResult ruleResult)
        {
            foreach (IPduValue ipdu in ipduGroup.IPdus.AliveTargets)
            {
                if (!ipdusOfEcu.Contains(ipdu.Id))
                {
                    ruleResult.AddMessage(new IPdusOfIPduGroupsMustBeSendOrReceivedBySameEcuMessage(RuleName, ipdu, ipduGroup, ecu));
                }
            }
        }

        /// <summary>
        /// Walks all four port lists of every connector. Direction does not matter, so an I-PDU the
        /// ECU only receives counts the same as one it sends.
        /// </summary>
        private static HashSet<Guid> CollectIPdusOfEcu(EcuInstanceValue ecu)
        { 
            HashSet<Guid> ipdusOfEcu = new HashSet<Guid>();
            foreach (CommunicationConnectorValue connector in ecu.Connectors)
            {
                foreach (FramePortValue fPort in connector.IncomingFramePorts)
                {
                    CollectFrameTriggerings(fPort, ipdusOfEcu);
                }
            
                foreach (FramePortValue fPort in connector.OutgoingFramePorts)
                {
                    CollectFrameTriggerings(fPort, ipdusOfEcu);
                }
                foreach (IPduPortValue iPduPort in connector.IncomingIPduPorts)
                {
                    CollectIPduTriggerings(ipdusOfEcu, iPduPort);
                }
                
                foreach (IPduPortValue iPduPort in connector.OutgoingIPduPorts)
                {
                    CollectIPduTriggerings(ipdusOfEcu, iPduPort);
                }
            }

            return ipdusOfEcu;
        }

        /// <summary>
        /// Triggerings without a frame are skipped. Of a frame's mapped PDUs, only those that are
        /// I-PDU values are added.
        /// </summary>
        private static void CollectFrameTriggerings(FramePortValue framePort, HashSet<Guid> ipdusOfEcu)
        {
            foreach (FrameTriggeringValue triggering in framePort.FrameTriggerings.AliveTargets)
            {
                if (triggering.Frame != null)
                {
                    foreach (PduToFrameMappingValue mapping in triggering.Frame.PduToFrameMappings)
                    {
                        if (mapping.Pdu is IPduValue)
                        {
                            IPduValue ipdu = (IPduValue)mapping.Pdu;
                            // Each id is stored once; a PDU reached through several frames or
                            // ports adds no duplicate.
                            if (!ipdusOfEcu.Contains(ipdu.Id))
                            {
                                ipdusOfEcu.Add(ipdu.Id);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The parameter order is reversed relative to CollectFrameTriggerings: the set comes first
        /// here. Triggerings whose IPdu is null add nothing.
        /// </summary>
        private static void CollectIPduTriggerings(HashSet<Guid> ipdusOfEcu, IPduPortValue iPduPort)
        {
            foreach (IPduTriggeringValue triggering in iPduPort.IPduTriggerings.AliveTargets)
            {
                IPduValue ipdu = triggering.IPdu;
                if ((ipdu != null) && !ipdusOfEcu.Contains(ipdu.Id))
                {
                    ipdusOfEcu.Add(ipdu.Id);
                }
            }
        }
        
    }
}
