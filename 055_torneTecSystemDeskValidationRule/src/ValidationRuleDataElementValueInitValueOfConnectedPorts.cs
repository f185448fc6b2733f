using System.Text;
using System.Collections.Generic;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This rule checks that the combination of init value and array size of connected 
    /// DataElementValues is an allowed combination.
    /// </summary>
    public class ValidationRuleDataElementValueInitValueOfConnectedPorts : ValidationRuleNormalBase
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
        public ValidationRuleDataElementValueInitValueOfConnectedPorts(string ruleId, 
            System.Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity, bool enabledForDefaultConfiguration) 
            : base(ruleId, entityType, validationOptions, severity, enabledForDefaultConfiguration,
                   SoftwareSystemsRulesResource.RuleDescriptionDataElementValueInitValueOfConnectedPorts)
        {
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
            // This stays null unless a message is added, which matches the documented "can be
            // null" result.
            ValidationRuleResult ruleResult = null;

            DataElementValue dataElementValue = entity as DataElementValue;
            if (null != dataElementValue)
            {
                ruleResult = ExecuteInternal(ruleResult, dataElementValue);
            }
            else
            {
                // The rule is registered only for DataElementValue, so any other entity type is an
                // internal configuration error, not a model finding.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return ruleResult;
        }

        private ValidationRuleResult ExecuteInternal(ValidationRuleResult ruleResult, DataElementValue dataElementValue)
        {
            bool ruleOk = true;
            StringBuilder valueOfProvidedPorts = new StringBuilder();
            StringBuilder valueOfRequiredPort = new StringBuilder();
            try
            {
                if (null != dataElementValue)
                {
                    // An unconnected element has nothing to compare against, so the rule passes
                    // with an empty result.
                    List<IInterfaceElementValue> dataElementValues = ((IInterfaceElementValue)dataElementValue).GetAllConnectedAtomicInterfaceElements();
                    if (0 < dataElementValues.Count)
                    {
                        // This gets the peers of the first connected element, so it holds the
                        // elements on this element's own side of the connection.
                        List<IInterfaceElementValue> sourceElements = dataElementValues[0].GetAllConnectedAtomicInterfaceElements();
                        uint numberOfRequiredValues;
                        uint numberOfProvidedValues;
                        DataElementValue valueOfRequiredElement;
                        DataElementValue valueOfProvidedElement;
                        // This cast assumes every DataElementValue is a DataInterfaceElementValue.
                        // If this element is required, its direct peers are the providers and the
                        // list from the first peer is the required side.
                        if (((DataInterfaceElementValue)dataElementValue).IsRequired)
                        {
                            numberOfProvidedValues = GetNumberOfInitValues(dataElementValues, out valueOfProvidedElement, valueOfProvidedPorts);
                            numberOfRequiredValues = GetNumberOfInitValues(sourceElements, out valueOfRequiredElement, valueOfRequiredPort);
                        }
                        else
                        {
                            numberOfRequiredValues = GetNumberOfInitValues(dataElementValues, out valueOfRequiredElement, valueOfRequiredPort);
                            numberOfProvidedValues = GetNumberOfInitValues(sourceElements, out valueOfProvidedElement, valueOfProvidedPorts);
                        }

                        // 0 required values allows at most one provided value. 1 required value is
                        // fine alone but gives a warning when a provided value also exists. 2 or
                        // more required values is always an error.
                        switch (numberOfRequiredValues)
                        {
                            case 0: // no required value set and no provided or one provided value set -> ok
                                if (1 < numberOfProvidedValues)
                                {
                                    ruleOk = false; // no required value set but more than one provided value -> error
                                }
                                break;
                            case 1: // one required value set and no provided value -> ok
                                if (0 < numberOfProvidedValues)
                                {
                                    ruleResult = new ValidationRuleResult();
                                    // The required side's init value wins, so any value set on the
                                    // sender side is reported only as a warning.
                                    ruleResult.AddMessage(new ValidationRuleInitValueOfReceiverPortIgnoredMessage(base.RuleName, dataElementValue));  // if ComSpcec of receiver defines a init value self defined value on sender port will ignored -> warning
                                }
                                break;
                            default:
                                ruleOk = false;
                                break;
                        }
                    }
                }

                // After this point the result is never null, so Execute returns an object for
                // every DataElementValue.
                if (null == ruleResult)
                {
                    ruleResult = new ValidationRuleResult();
                }

                if (!ruleOk)
                {
                    // The message lists only the provided-side element names, even when the
                    // required side caused the error.
                    ruleResult.AddMessage(new ValidationRuleDataElementValueInitValueOfConnectedPortsMessage(base.RuleName, dataElementValue, valueOfProvidedPorts.ToString()));
                }
            }
            catch (TargetNotAvailableException)
            {
                // The result may already hold the receiver warning, so it is reused rather than
                // replaced.
                if (null == ruleResult)
                {
                    ruleResult = new ValidationRuleResult();
                }
                // A connected element whose target is unavailable is reported as an improperly
                // defined data type instead of an init value mismatch.
                ruleResult.AddMessage(new ValidationRuleDataTypeMustBeProperlyDefinedMessage(base.RuleName, dataElementValue));
            }

            return ruleResult;
        }

        /// <summary>
        /// This counts init values that differ from the last one counted, not distinct values. For
        /// example, values A, B, A count as 3, while A, A, B count as 2. Elements with no init
        /// value do not count, so an all-empty list returns 0.
        /// </summary>
        private static uint GetNumberOfInitValues(IEnumerable<IInterfaceElementValue> list, out DataElementValue elementValue, StringBuilder elementList)
        {
            uint numberOfValues = 0;
            ConstantValue firstConstantValue = null;

            elementValue = null;
            // The foreach casts each element to DataElementValue, so any other element type throws
            // InvalidCastException here.
            foreach (DataElementValue deValue in list)
            {
                ConstantValue tmpConstantValue = null;
                // When both ComSpecs exist, the required ComSpec's init value takes precedence
                // over the provided one.
                if (deValue.IsRequiredComSpecAvailable)
                {
                    tmpConstantValue = deValue.RequiredComSpec.InitValue;
                }
                else if (deValue.IsProvidedComSpecAvailable)
                {
                    tmpConstantValue = deValue.ProvidedComSpec.InitValue;
                }
                if (null != tmpConstantValue)
                {
                    if ((null == firstConstantValue) || !DoCheck.IsEqual(firstConstantValue.Constant, tmpConstantValue.Constant))
                    {
                        ++numberOfValues;
                        firstConstantValue = tmpConstantValue;
                        elementValue = deValue;
                        // The names are comma-separated, with no separator before the first one.
                        if (0 < elementList.Length)
                        {
                            elementList.Append(", ");
                        }
                        // This builds a four-part name from three owner levels, so it expects each
                        // element to be nested at least three levels deep.
                        elementList.Append(((INamedEntity)deValue.Owner.Owner.Owner).Name + "." + ((INamedEntity)deValue.Owner.Owner).Name + "." + ((INamedEntity)deValue.Owner).Name + "." + deValue.Name);
                    }
                }
            }

            // elementValue names the source only when exactly one init value was found. When
            // several were found it is cleared, and with none it is already null.
            if (1 < numberOfValues)
            {
                elementValue = null;
            }

            return numberOfValues;
        }
    }
}
