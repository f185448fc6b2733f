/*
 * Checks that all port argument lists of one internal behaviour agree for each provided
 * client-server interface type. Execute first groups the behaviour's argument lists by the type
 * element of their provided interface part, then flags a type when a provided port of that type
 * has no argument list of its own, and then compares every later list of a type with its first
 * list. The flagged types, kept as a set, each yield one message naming the ports whose interface
 * part has that type. Any entity other than an internal behaviour raises an internal-error
 * exception.
 */
using System.Collections.Generic;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This rule checks that DataTypeAssociatedConstants of all argument lists for
    /// a client server interface are compatible.
    /// </summary>
    //***********************************************************************************
    public class ValidationRulePortArguments : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the ValidationRule class. 
        /// All other parameters are initialized with their default 
        /// values from the associated external resource.
        /// </summary>
        /// <param name="ruleId">ID of the validation rule.</param>
        /// <param name="entityType">Defines for which entityType the rule 
        /// should be executed.</param>
        /// <param name="validationOptions">Defines for which validation options 
        /// are available for this rule. Any validation option may be combined
        /// with each other.</param>
        /// <param name="severity">Defines the severity of this rule.</param>
        //*****************************************************************
        public ValidationRulePortArguments(string ruleId, System.Type entityType,
                    ValidationOptions validationOptions, ValidationRuleSeverity severity)
                    : base(ruleId, entityType, validationOptions, severity,
                    SoftwareSystemsRulesResource.RuleDescriptionPortArguments)
        {
        }

        //***********************************************************************
        private static PortArgumentList FindByCSInterface(ClientServerInterfacePart csInterfacePart, List<PortArgumentList> argumentLists)
        {
            // Linear search that returns the first list whose target is this exact interface part,
            // or null when none matches.
            foreach (PortArgumentList argList in argumentLists)
            {
                if (argList.ClientServerInterfacePartTarget == csInterfacePart)
                {
                    return argList;
                }
            }
            return null;
        }

        /// <summary>
        /// Execute the rule for the given entity.
        /// </summary>
        /// <param name="entity">Entity which should be checked.</param>
        /// <returns>The result of the rule execution, can be null or a valid ValidationRuleResult object.
        /// </returns>
        //*****************************************************************
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult ruleResult = new ValidationRuleResult();
            // Maps each provided client-server interface type to the distinct argument lists that
            // target parts of that type; this grouping drives both later passes.
            Dictionary<ClientServerInterfaceType, List<PortArgumentList>> portArgumentListDictionaryOfProvidedInterfaces =
                                                      new Dictionary<ClientServerInterfaceType, List<PortArgumentList>>();
            // Used as a set of incompatible types; the bool value is never read, and indexer
            // assignment lets the same type be flagged several times without a duplicate-key
            // error.
            Dictionary<NamedEntity, bool> notCompatibleInterfaces = new Dictionary<NamedEntity, bool>();

            InternalBehaviourEntity iBehaviour = entity as InternalBehaviourEntity;
            if (null != iBehaviour)
            {
                // find all client server interfaces and collect PortArgumentLists for 
                // provided CS interfaces.
                foreach (PortArgumentList argList in iBehaviour.PortArgumentLists)
                {
                    ClientServerInterfacePart csInterface = argList.ClientServerInterfacePartTarget as ClientServerInterfacePart;
                    // Only provided interface parts take part; required parts and parts that are
                    // not client-server are skipped.
                    if (null != csInterface && csInterface.InterfaceMode == InterfaceClass.Provided)
                    {
                        List<PortArgumentList> argumentListList;
                        // The type element must be a ClientServerInterfaceType, otherwise the cast
                        // throws InvalidCastException.
                        if (!portArgumentListDictionaryOfProvidedInterfaces.TryGetValue((ClientServerInterfaceType)csInterface.TypeElement, out argumentListList))
                        {
                            argumentListList = new List<PortArgumentList>();
                            portArgumentListDictionaryOfProvidedInterfaces.Add((ClientServerInterfaceType)csInterface.TypeElement, argumentListList);
                        }
                        // Keeps each argument list only once per type even if the behaviour holds
                        // the same list twice.
                        if (argumentListList.Contains(argList) == false)
                        {
                            argumentListList.Add(argList);
                        }
                    }
                }

                // collect CS interfaces of ports without PortArgumentList.
                foreach (PortElement portElement in ((AtomicSoftwareComponentType)iBehaviour.Owner).Ports)
                {
                    ClientServerInterfacePart csInterface = portElement.InterfacePart as ClientServerInterfacePart;
                    if (null != csInterface && csInterface.InterfaceMode == InterfaceClass.Provided)
                    {
                        List<PortArgumentList> argumentLists;
                        // A port is only checked when its type already has at least one argument
                        // list; if no part of that type has a list, a port without one is not
                        // flagged.
                        if (portArgumentListDictionaryOfProvidedInterfaces.TryGetValue((ClientServerInterfaceType)csInterface.TypeElement, out argumentLists))
                        {
                            PortArgumentList argList = FindByCSInterface(csInterface, argumentLists);
                            if (null == argList)
                            {
                                // The type is incompatible because at least one provided port of
                                // it lacks an argument list while another part of the same type
                                // has one.
                                notCompatibleInterfaces[(NamedEntity)csInterface.TypeElement] = true;
                            }
                        }
                    }
                }

                // check compatibility of all PortArgumentLists for one CS interface
                foreach (KeyValuePair<ClientServerInterfaceType, List<PortArgumentList>> pair in portArgumentListDictionaryOfProvidedInterfaces)
                {
                    // Each stored list holds at least one entry, and the comparison loop starts at
                    // index 1, so a type with a single argument list is never compared.
                    if (1 <= pair.Value.Count)
                    {
                        // Every other list is compared only with this first list, not with each
                        // other.
                        IEntityList<DataTypeAssociatedConstant> args0 = pair.Value[0].Arguments;
                        for (int j = 1; j < pair.Value.Count; j++)
                        {
                            IEntityList<DataTypeAssociatedConstant> argsx = pair.Value[j].Arguments;
                            // For example, if the first list has two arguments and a later one has
                            // three, the counts differ and the type is flagged without comparing
                            // positions.
                            if (args0.Count != argsx.Count)
                            {
                                notCompatibleInterfaces[pair.Key] = true;
                            }
                            else
                            {
                                // Arguments are compared position by position; equal counts make
                                // indexing argsx safe.
                                for (int k = 0; k < args0.Count; k++)
                                {
                                    // A position whose first-list argument has no data type is
                                    // skipped, so it cannot cause a mismatch whatever the other
                                    // list holds there.
                                    if (null != args0[k].DataType)
                                    {
                                        // Whether a null data type on the argsx side counts as
                                        // compatible depends on IsCompatibleDataType.
                                        if (!args0[k].DataType.IsCompatibleDataType(argsx[k].DataType))
                                        {
                                            notCompatibleInterfaces[pair.Key] = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            // Runs only after a successful type check, so iBehaviour is non-null here; one message
            // is added per flagged type.
            foreach (NamedEntity baseElement in notCompatibleInterfaces.Keys)
            {
                // For example, ports "P1" and "P2" typed by the flagged interface give the list
                // "P1, P2".
                string portList = BuildPortList(baseElement, ((AtomicSoftwareComponentType)iBehaviour.Owner).Ports);

                // create message
                ruleResult.AddMessage(new ValidationRuleIncompatiblePortArgumentsMessage(base.RuleName, entity, baseElement, portList));
            }

            return ruleResult;
        }

        /// <summary>
        /// Joins with ", " the names of all ports whose interface part has exactly this type
        /// element, in port order; returns an empty string when no port matches.
        /// </summary>
        private static string BuildPortList(NamedEntity baseElement, IEntityList<PortElement> iEntityList)
        {
            string list = string.Empty;
            bool first = true;

            foreach (PortElement ele in iEntityList)
            {
                // Ports without an interface part are skipped so reading TypeElement cannot fail
                // on null.
                if ((null != ele.InterfacePart) && (ele.InterfacePart.TypeElement == baseElement)) {
                    // The first match sets the string and later matches append with a leading
                    // separator, so there is no trailing comma.
                    if (first)
                    {
                        list = ele.Name;
                        first = false;
                    }
                    else
                    {
                        list = list + ", " + ele.Name;
                    }
                }
            }

            return list;
        }
    }
}
