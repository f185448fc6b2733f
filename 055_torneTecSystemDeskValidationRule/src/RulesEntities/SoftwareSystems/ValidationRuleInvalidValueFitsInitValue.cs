/*
 * Reports receivers that are set to replace invalid values when their init value is exactly the
 * invalid value of their data type. Execute picks a path by the entity's runtime type. For a port
 * element it walks the port's required sender-receiver interface part and tests each receiver com
 * spec. For a data element value it tests that value's own required com spec. Both paths apply the
 * same chain of guards and add one message per matching receiver to a fresh result, which comes
 * back empty when nothing matches.
 */
using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;



namespace torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems
{
    /// <summary>
    /// Validation rule that reports receivers whose init value equals the invalid value of their data type.
    /// </summary>
    public class ValidationRuleInvalidValueFitsInitValue : ValidationRuleNormalBase
    {
        public ValidationRuleInvalidValueFitsInitValue(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SoftwareSystemsRulesResource.RuleDescriptionInvalidValueFitsInitValue)
        { }

        /// <summary>
        /// Port elements are tried before data element values; any other entity type is an internal
        /// error, not an empty result.
        /// </summary>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            PortElement portLibrary = entity as PortElement;
            if (portLibrary != null)
            {
                return ExecuteForLibrary(portLibrary);
            }
            else
            {
                DataElementValue receiver = entity as DataElementValue;
                if (receiver != null)
                {
                    return ExceuteForSwa(receiver);
                }
            }

            throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
        }

        /// <summary>
        /// Each guard below leaves the result empty when it fails: no required com spec, a handling
        /// mode other than replace, a missing init value or data type, or no invalid value on the
        /// type.
        /// </summary>
        private ValidationRuleResult ExceuteForSwa(DataElementValue receiver)
        {
            ValidationRuleResult ruleResult = new ValidationRuleResult();

            if (receiver.RequiredComSpec != null)
            {
                if (receiver.RequiredComSpec.ReceiverHandleInvalid == HandleInvalidTypeEnum.replace)
                {
                    if (receiver.RequiredComSpec.InitValue != null && receiver.DataType != null)
                    {
                        double? doubleOption = receiver.DataType.InvalidValue;
                        // GetType().Equals demands the exact ConstantValue type, so init values of
                        // derived types are skipped rather than compared.
                        if (doubleOption != null && receiver.RequiredComSpec.InitValue.GetType().Equals(typeof(ConstantValue))) //  this SWA-path always refers to ConstantValue a simple value
                        {
                            // Plain double equality: an invalid value of 255 matches an init
                            // constant of 255.0 but not one of 254.999.
                            if (receiver.RequiredComSpec.InitValue.Constant == receiver.DataType.InvalidValue.Value)
                            {
                                ruleResult.AddMessage(new InvalidValueFitsInitValueMessage(receiver, RuleName));
                            }
                        }
                    }
                }
            }
            return ruleResult;
        }

        private ValidationRuleResult ExecuteForLibrary(PortElement port)
        {
            ValidationRuleResult ruleResult = new ValidationRuleResult();

            SenderReceiverInterfacePart interfacePart = port.InterfacePart as SenderReceiverInterfacePart;
            // Only required sender-receiver parts are inspected; provided parts and other
            // interface kinds give an empty result.
            if (interfacePart != null && interfacePart.InterfaceMode == InterfaceClass.Required)
            {
                foreach (var receiver in interfacePart.RequiredDataElementComSpecs)
                {
                    TestInvalidValueVsInitValue(receiver, port, ruleResult);
                }
            }
            return ruleResult;
        }

        /// <summary>
        /// Same test as the data element path, but the data type comes from the com spec's data
        /// element, and the message names the port together with that data element.
        /// </summary>
        private void TestInvalidValueVsInitValue(DataElementReceiverComSpec requiredDataElementComSpec, PortElement port, ValidationRuleResult result)
        {
            if (requiredDataElementComSpec.ReceiverHandleInvalid == HandleInvalidTypeEnum.replace)
            {
                if (requiredDataElementComSpec.InitValue != null && requiredDataElementComSpec.DataElement != null && requiredDataElementComSpec.DataElement.DataType != null)
                {
                    double? doubleOption = requiredDataElementComSpec.DataElement.DataType.InvalidValue;
                    if (doubleOption != null && requiredDataElementComSpec.InitValue.GetType().Equals(typeof(ConstantValue)))
                    {
                        if (requiredDataElementComSpec.InitValue.Constant == requiredDataElementComSpec.DataElement.DataType.InvalidValue.Value)
                        {
                            result.AddMessage(new InvalidValueFitsLibraryInitValueMessage(port, requiredDataElementComSpec.DataElement, RuleName));
                        }
                    }
                }
            }
        }
    }
}
