using System.Collections.Generic;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>Class for the rule ValidationRuleMultipleSwcInstances</summary>
    public class ValidationRuleMultipleSwcInstances : ValidationRuleNormalBase
    {
        /// <summary>
        /// Rebuilt on every Execute call, so the rule instance holds state and is not meant for
        /// concurrent runs.
        /// </summary>
        private Dictionary<AtomicSoftwareComponentType, List<AtomicSoftwareComponentValue>> swcValueToTypeMappings;
        private EcuConfiguration testEntity;

        /// <summary>
        /// Constructor of ValidationRuleMultipleSwcInstances.
        /// </summary>
        /// <param name="ruleId">rule ID defined in a dictionary for rules.</param>
        /// <param name="entityType">Type of the entity to be checked.</param>
        /// <param name="validationOptions">Options of the validation check.</param>
        /// <param name="severity">Rule severity.</param>
        public ValidationRuleMultipleSwcInstances(
            string ruleId,
            System.Type entityType,
            ValidationOptions validationOptions,
            ValidationRuleSeverity severity)
            : base(
                ruleId,
                entityType,
                validationOptions,
                severity,
                RulesEntities.EcuConfigurations.EcuConfigurationsRulesResource.RuleDescriptionMultipleSwcInstances)
        { }

        /// <summary>Execute the (implemented) rule for the entity.</summary>
        /// <param name="entity">Entity of the tested project.</param>
        /// <returns>Collection of result messages.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            var result = new ValidationRuleResult();
            // Stored in a field because CreateSwcTypeMapping uses it when it builds the
            // asynchronous-link message.
            testEntity = entity as EcuConfiguration;
            if (testEntity != null)
            {
                // Must run before the loop below, since it creates the dictionary that loop reads.
                CreateSwcTypeMapping(testEntity.GetAllAtomicSoftwareComponents(), result);

                foreach (var swcValueList in swcValueToTypeMappings.Values)
                {
                    // Only types used by two or more instances are checked.
                    if (swcValueList.Count > 1)
                    {
                        // Only the first instance's selected behavior is examined; every instance
                        // in the list shares the same type.
                        var behavior = testEntity.GetSelectedInternalBehavior(swcValueList[0]);
                        if (behavior != null)
                        {
                            // The library link is cast directly; a link of another type throws
                            // InvalidCastException.
                            InternalBehaviourEntity internalBehavior = (InternalBehaviourEntity)behavior.LibraryElementLink;

                            // check if the attribute supportsMultipleInstantiation is set false or not and create a new message if this is the case
                            if (!internalBehavior.SupportsMultipleInstantiation)
                                result.AddMessage(new ValidationRuleMultipleSwcInstancesMessage(internalBehavior, RuleName, testEntity));
                        }
                    }
                }
            }
            else
            {
                // Only EcuConfiguration entities are expected; anything else is a registration
                // error.
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            return result;
        }

        /// <summary>
        /// Adds to the dictionary swcValueToTypeMappings if a swc type is used more than once in the system.
        /// From the documentation...
        /// Iterate all AUTOSAR SW Component Instances in the EcuConfiguration, grouping each AUTOSAR software 
        /// component instance according to its AutosarSoftwareComponentType (regardless of possible VFB overrides). 
        /// Then determine all distinct software component types in this regrouped list where the respective 
        /// AUTOSAR software component instance occurs in two separate AUTOSAR software component instances, 
        /// i.e. two software component instances refer to the same AUTOSAR software component type (referring to a Classic or Adaptive InternalBehavior). 
        /// </summary>
        /// <param name="swcs">The component values of the selected ECU Configuration.</param>      
        /// <param name="ruleResult">To add messages to the result.</param>
        private void CreateSwcTypeMapping(IEnumerable<AtomicSoftwareComponentValue> swcs, ValidationRuleResult ruleResult)
        {
            swcValueToTypeMappings = new Dictionary<AtomicSoftwareComponentType, List<AtomicSoftwareComponentValue>>();
            // Ensures at most one asynchronous-link message per execution, however many instances
            // are out of sync.
            bool asynchronFactExistsFlag = false;
            foreach (var swc in swcs)
            {
                //check condition: The corresponding AtomicSoftwareComponentType may not be nonexistent. 
                // This means that the AtomicSoftwareInstance must have a library element link.
                if (swc.LibraryLinkStatus != LibraryLinkStatusEnum.None && swc.LibraryElementLink != null)
                {
                    // An instance joins the mapping only when it is in sync or its local version
                    // equals that of its library element.
                    if (swc.LibraryLinkStatus == LibraryLinkStatusEnum.Enabled)
                    {
                        if (swc.IsElementInSync || swc.LocalVersion == swc.LibraryElementLink.LocalVersion)
                            AddSwc((AtomicSoftwareComponentType)swc.LibraryElementLink, swc);
                    }
                    // check asynchronous library link
                    else if (swc.LibraryLinkStatus == LibraryLinkStatusEnum.Disabled)
                    {
                        // Out-of-sync asynchronous instances are left out of the mapping, so they
                        // never count towards multiple instantiation.
                        if (swc.IsElementInSync || swc.LocalVersion == swc.LibraryElementLink.LocalVersion)
                            AddSwc((AtomicSoftwareComponentType)swc.LibraryElementLink, swc);

                        // asynchronLink exists => set a message
                        else if (!asynchronFactExistsFlag)
                        {
                            // there is at least one asynchronLink
                            var message = new ValidationRuleMultipleSwcInstancesSystemAsyncMessage(RuleName, testEntity);
                            ruleResult.AddMessage(message);
                            asynchronFactExistsFlag = true;
                        }
                    }
                    else
                    {
                        // Any status other than the three handled ones aborts the whole rule.
                        throw new ValidationRulesInternalErrorException("Unknown Library Link status.");
                    }

                }
            }
        }

        /// <summary>
        /// Generates a new entry in the dictionary if the swc type has not yet existed or updates the new entry.
        /// </summary>
        /// <param name="swcType">The AUTOSAR software component type.</param>
        /// <param name="swcValue">The AUTOSAR software component value.</param>
        private void AddSwc(AtomicSoftwareComponentType swcType, AtomicSoftwareComponentValue swcValue)
        {
            List<AtomicSoftwareComponentValue> list;

            // check whether the swc type exists or not
            if (!swcValueToTypeMappings.TryGetValue(swcType, out list))
            {
                list = new List<AtomicSoftwareComponentValue>();
                swcValueToTypeMappings.Add(swcType, list);
            }

            list.Add(swcValue);
        }
    }
}
