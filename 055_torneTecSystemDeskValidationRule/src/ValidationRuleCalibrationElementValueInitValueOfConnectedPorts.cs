namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
    using torneTec.SystemDesk.ValidationRules.Messages;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

    /// <summary>
    /// A custom implementation of a normal rule <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase"/>. Used to check whether a calibration element
    /// value's value is used as the init value of the sender or the receiver.
    /// </summary>
    public class ValidationRuleCalibrationElementValueInitValueOfConnectedPorts : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleCalibrationElementValueInitValueOfConnectedPorts"/> class.
        /// </summary>
        /// <param name="ruleId">The rule Id.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The severity.</param>
        /// <param name="enabledForDefaultConfiguration">if set to <c>true</c> [enabled for default configuration].</param>
        public ValidationRuleCalibrationElementValueInitValueOfConnectedPorts(
            string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity, bool enabledForDefaultConfiguration)
                : base(ruleId, entityType, validationOptions, severity, enabledForDefaultConfiguration, SoftwareSystemsRulesResource.RuleDescriptionCalibrationElementValueInitValueOfConnectedPorts)
        {
        }

        /// <summary>
        /// Performs the check for whether a calibration element value's value is used as the init value of the sender or the receiver.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>Returns the result, which holds a message for each problem found. It is empty, if no problems were found.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // The result is created later by ExecuteInternal, which always returns a non-null
            // result for a calibration element.
            ValidationRuleResult returnCode = null;

            if (entity is CalibrationElementValue calibrationElement)
            {
                returnCode = ExecuteInternal(returnCode, calibrationElement);
            }
            else
            {
                // no correct type to check
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return returnCode;
        }

        private ValidationRuleResult ExecuteInternal(ValidationRuleResult ruleResult, CalibrationElementValue calibrationElementValue)
        {
            bool result = true;

            try
            {
                // The required side is read from the element's connections, and the provided side
                // from the first of those connections.
                List<IInterfaceElementValue> requiredList = calibrationElementValue.GetAllConnectedAtomicInterfaceElements();

                if (requiredList.Count > 0)
                {
                    List<IInterfaceElementValue> providedList = requiredList[0].GetAllConnectedAtomicInterfaceElements();

                    // This check is always true here, as the element was dereferenced just above.
                    if (calibrationElementValue != null)
                    {
                        uint count;
                        if (calibrationElementValue.IsRequired)
                        {
                            // Exactly one distinct init value must exist on the relevant side. No
                            // value or two differing values are both reported; equal values count
                            // once.
                            count = GetNumberOfInitValues(requiredList, out CalibrationElementValue errorValue);
                        }
                        else
                        {
                            count = GetNumberOfInitValues(providedList, out CalibrationElementValue errorValue);
                        }

                        if (1 != count)
                        {
                            result = false;
                        }
                    }
                }

                if (ruleResult == null)
                {
                    ruleResult = new ValidationRuleResult();
                }
                if (!result)
                {
                    ruleResult.AddMessage(new ValidationRuleCalibrationElementValueUsesInitValueOfSenderOrReveiverMessage(this.RuleName, calibrationElementValue));
                }
            }
            catch (TargetNotAvailableException)
            {
                if (ruleResult == null)
                {
                    ruleResult = new ValidationRuleResult();
                }

                ruleResult.AddMessage(new ValidationRuleDataTypeMustBeProperlyDefinedMessage(this.RuleName, calibrationElementValue));
            }

            return ruleResult;
        }

        /// <summary>
        /// Counts how many times the init value changes along the list, not the number of distinct
        /// values. Example: A, B, A gives 3.
        /// </summary>
        private static uint GetNumberOfInitValues(IEnumerable<IInterfaceElementValue> list, out CalibrationElementValue elementValue)
        {
            uint count = 0;
            ConstantValue init = null;
            elementValue = null;

            foreach (IInterfaceElementValue interfaceElement in list)
            {
                if (interfaceElement is CalibrationElementValue calibrationElement)
                {
                    ConstantValue initValue = null;

                    if (calibrationElement.IsProvidedComSpecAvailable)
                    {
                        initValue = calibrationElement.ProvidedComSpec.InitValue;
                    }

                    if (initValue != null)
                    {
                        // Equal init values in a row are counted once; only a differing value
                        // increases the count.
                        if (init == null || !DoCheck.IsEqual(init.Constant, initValue.Constant))
                        {
                            count++;
                            init = initValue;
                            elementValue = calibrationElement;
                        }
                    }
                }
            }

            // The output element is only kept when exactly one init value was found; with several
            // there is no single source.
            if (1 < count)
            {
                elementValue = null;
            }

            return count;
        }
    }
}
