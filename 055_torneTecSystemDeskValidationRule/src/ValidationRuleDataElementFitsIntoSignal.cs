using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This rule checks that the used signal length suits a dataelement length.
    /// </summary>
    //********************************************
    public class ValidationRuleDataelementFitsIntoSignal : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the ValidationRuleDataelementFitsIntoSignal class. 
        /// All other parameters are initialized with their default 
        /// values from the associated external resource.
        /// </summary>
        /// <param name="ruleId">ID of the validation rule.</param>
        /// <param name="entityType">Defines for which entityType the rule 
        /// should be executed.</param>
        /// <param name="validationOptions">Defines for which validation options 
        /// are available for this rule. Any validation option may be combined with each other.</param>
        /// <param name="severity">Defines the severity of this rule.</param>
        //*****************************************************************
        public ValidationRuleDataelementFitsIntoSignal(string ruleId, System.Type entityType, 
            ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity,
                    SystemsRulesResource.RuleDescriptionDataelementFitsIntoSignal)
        {
        }

        /// <summary>
        /// Execute the rule for the given entity.
        /// </summary>
        /// <param name="entity">Entity which should be checked.</param>
        /// <returns>The result of the rule execution.</returns>
        //*****************************************************************
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult ruleResult = new ValidationRuleResult();

            SenderReceiverToSignalMappingValue mapping = entity as SenderReceiverToSignalMappingValue;
            if (null != mapping)
            {
                DataInterfaceElementValue dataElementOfMapping = null;
                // Only the first alive input element of the connection is checked, and it is used
                // only if it is a DataInterfaceElementValue.
                if ((null != mapping.Connection) && (null != mapping.Connection.InputInterfaceElements) && (0 < mapping.Connection.InputInterfaceElements.AliveTargets.Count))
                {
                    dataElementOfMapping = mapping.Connection.InputInterfaceElements.AliveTargets[0] as DataInterfaceElementValue;
                }
                SystemSignalValue gsgSignal = mapping.GetSignalAs<SystemSignalValue>();

                // An invalid mapping is reported on its own, without checking the signal length.
                if (mapping.IsValid == true)
                {
                    if ((null == dataElementOfMapping || null == gsgSignal) ||
                        (!MappingHelper.ValidateSignalLength(dataElementOfMapping, gsgSignal)))
                    {
                        // If the data element or the signal is missing, no length message is
                        // possible, so the mapping passes silently.
                        if ((null != gsgSignal) && (null != dataElementOfMapping))
                        {
                            ruleResult.AddMessage(new ValidationRuleDataelementFitsIntoSignalMessage(base.RuleName, gsgSignal, dataElementOfMapping));
                        }
                    }
                }
                else
                {
                    // The owner is passed only if it is a SystemValue, and null otherwise.
                    ruleResult.AddMessage(new ValidationRuleInvalidSignalMappingMessage(base.RuleName, mapping.Owner as SystemValue));
                }
            }
            else
            {
                // The rule is registered only for SenderReceiverToSignalMappingValue, so any other
                // type is an internal error.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return ruleResult;
        }
    }
}
