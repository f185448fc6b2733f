/*
 * Checks that the port argument lists of one internal behaviour agree for each library
 * client-server interface type. Only provided interfaces with an enabled, non-null library link
 * are considered. First the behaviour's argument lists are grouped by the library interface type
 * they link to. Then the owning component's ports are walked, and a type is flagged when a
 * matching port's own interface value has no list in that group. Finally every list in a group is
 * compared with the first by argument count and data type compatibility. Each flagged type yields
 * one message naming every port whose interface links to it.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This rule checks if PortArguments entries are conform to the CS interface's arguments.
    /// In this case it observes if operation of the same CS interface for same pair of ib-port
    /// should have same arguments.
    /// </summary>
    public class ValidationRulePortArgumentsValues : ValidationRuleNormalBase
    {
        #region constructors

        public ValidationRulePortArgumentsValues(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SoftwareSystemsRulesResource.RuleDescriptionPortArguments)
        {
        }

        #endregion
        #region ValidationRule implementation

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult();

            // Keyed by the library interface type, so different interface values that link to the
            // same library type share one list.
            Dictionary<ClientServerInterfaceType, List<PortArgumentListValue>> portArgumentLists = new Dictionary<ClientServerInterfaceType, List<PortArgumentListValue>>();
            // Used as a set: the stored value is always true and only the keys are read, so a type
            // flagged several times still produces one message.
            Dictionary<NamedEntity, bool> badPorts = new Dictionary<NamedEntity, bool>();

            // this rule assumes that it gets InternalBehaviourEntity
            InternalBehaviourEntityValue ib = entity as InternalBehaviourEntityValue;
            if (ib != null)
            {
                // first collect all corresponding PortArgument entries in Internal Behavior
                foreach (PortArgumentListValue entry in ib.PortArgumentLists)
                {
                    // Entries whose interface is not a client-server interface value become null
                    // here and are skipped by the condition below.
                    ClientServerInterfaceValue csInterfaceReference = entry.InterfaceValue as ClientServerInterfaceValue;
                    // in IB only for not RTE Applications
                    if (csInterfaceReference != null && csInterfaceReference.LibraryLinkStatus == LibraryLinkStatusEnum.Enabled 
                        && csInterfaceReference.LibraryElementLink != null && csInterfaceReference.InterfaceMode == InterfaceClass.Provided)
                    {
                        List<PortArgumentListValue> metaList;
                        // Creates a group the first time a library interface type is seen.
                        if (!portArgumentLists.TryGetValue((ClientServerInterfaceType)csInterfaceReference.LibraryElementLink, out metaList))
                        {
                            metaList = new List<PortArgumentListValue>();
                            portArgumentLists.Add((ClientServerInterfaceType)csInterfaceReference.LibraryElementLink, metaList);
                        }
                        // Keeps an entry from being listed twice in its group, which would
                        // otherwise add a redundant comparison.
                        if (!metaList.Contains(entry))
                        {
                            metaList.Add(entry);
                        }
                    }
                }

                // then look for all corresponding ports within SWC ...
                foreach (PortValue port in ((SoftwareComponentValue)(AtomicSoftwareComponentValue)ib.Owner).PortValues)
                {
                    ClientServerInterfaceValue csInterfaceReference = port.InterfaceValue as ClientServerInterfaceValue;
                    List<PortArgumentListValue> currentCSInterfaceList;
                    // in IB only for not RTE Applications
                    if (csInterfaceReference != null && csInterfaceReference.LibraryLinkStatus == LibraryLinkStatusEnum.Enabled 
                        && csInterfaceReference.LibraryElementLink != null && csInterfaceReference.InterfaceMode == InterfaceClass.Provided
                        && portArgumentLists.TryGetValue((ClientServerInterfaceType)csInterfaceReference.LibraryElementLink, out currentCSInterfaceList))
                    {
                        // The match is by the port's own interface value, not by the library type.
                        // A port is flagged when no list in the group refers to exactly its
                        // interface value.
                        PortArgumentListValue csPortArgument = FindByCSInterface(csInterfaceReference, currentCSInterfaceList);

                        // ... and report missing entries
                        if (csPortArgument == null)
                        {
                            // The key is the same library link object used as the group key, so a
                            // type flagged here and again by the argument comparison is reported
                            // once.
                            badPorts[(NamedEntity)csInterfaceReference.LibraryElementLink] = true;
                        }
                    }
                }

                // at last check all entries for equal arguments lists
                foreach (KeyValuePair<ClientServerInterfaceType, List<PortArgumentListValue>> entry in portArgumentLists)
                {
                    // empty list can not (?) happen but length 1 list can 
                    if (entry.Value.Count >= 1)
                    {
                        IEntityList<DataTypeAssociatedConstantValue> referenceConstraint = entry.Value[0].Arguments;
                        for (int iIndex = 1; iIndex < entry.Value.Count; iIndex++)
                        {
                            IEntityList<DataTypeAssociatedConstantValue> otherConstraint = entry.Value[iIndex].Arguments;

                            // Example: the first list has 2 arguments and another has 3, so the
                            // type is flagged and the element-wise check is skipped for that pair.
                            if (referenceConstraint.Count != otherConstraint.Count)
                            {
                                badPorts[entry.Key] = true;
                            }
                            else
                            {
                                for (int iArgumentIndex = 0; iArgumentIndex < referenceConstraint.Count; iArgumentIndex++)
                                {
                                    // Compatibility is asked of the reference argument's data
                                    // type. An argument with no data type on the reference side is
                                    // skipped. The comparisons continue after a mismatch, since
                                    // setting the flag again is harmless.
                                    if (referenceConstraint[iArgumentIndex].DataType != null && !referenceConstraint[iArgumentIndex].DataType.IsCompatibleDataType(otherConstraint[iArgumentIndex].DataType))
                                    {
                                        badPorts[entry.Key] = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Reached for any entity that is not an InternalBehaviourEntityValue, including
                // null.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            foreach (NamedEntity badPort in badPorts.Keys)
            {
                // The owner is cast again for each flagged type so that the port list can be
                // rebuilt for the message.
                string sPortNames = BuildPortList(badPort, ((SoftwareComponentValue)(AtomicSoftwareComponentValue)ib.Owner).PortValues);
                result.AddMessage(new ValidationRuleIncompatiblePortArgumentsMessage(RuleName, entity, badPort, sPortNames));
            }

            return result;
        }

        /// <summary>
        /// Builds the list of port names. Does not check if there are no ports with the same CS Interface.
        /// </summary>
        /// <param name="baseElement">Element to receive port names.</param>
        /// <param name="iEntityList">IEntity list with port names.</param>
        /// <returns>String with the port names.</returns>
        private static string BuildPortList(NamedEntity baseElement, System.Collections.Generic.IEnumerable<PortValue> iEntityList)
        {
            // Stays empty when no port links to the element.
            string sResult = string.Empty;
            bool first = true;
            foreach (PortValue port in iEntityList)
            {
                // The object cast makes this a reference identity comparison with the library
                // element. Ports without an interface are skipped. Example: if ports A and B link
                // to the element, the result is "A, B".
                if (port.InterfaceValue != null && (object)port.InterfaceValue.LibraryElementLink == baseElement)
                {
                    if (first)
                    {
                        sResult = port.Name;
                        first = false;
                    }
                    else
                    {
                        sResult += ", " + port.Name;
                    }
                }
            }

            return sResult;
        }

        /// <summary>
        /// Finds PortArgument entry for the CS Interface
        /// </summary>
        private static PortArgumentListValue FindByCSInterface(ClientServerInterfaceValue csInterfacePart, List<PortArgumentListValue> argumentLists)
        {
            // Returns the first list whose interface value equals the given one by ==, or null
            // when no list matches.
            foreach (PortArgumentListValue arglist in argumentLists)
            {
                if (arglist.InterfaceValue == csInterfacePart)
                {
                    return arglist;
                }
            }

            return null;
        }

        #endregion

    } // end of class definition
}
