namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
    using torneTec.SystemDesk.ValidationRules.Messages;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

    /// <summary>
    /// A custom implementation of a normal rule <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase"/>. Used to check whether a <see cref="VariableValue"/> is
    /// consistent.
    /// </summary>
    public class ValidationRuleVariableConsistencyCheck : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleVariableConsistencyCheck"/> class.
        /// </summary>
        /// <param name="ruleId">The rule Id.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The severity.</param>
        public ValidationRuleVariableConsistencyCheck(
            string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
                : base(ruleId, entityType, validationOptions, severity, SoftwareSystemsRulesResource.RuleDescriptionVariableConsistencyCheck)
        {
        }

        /// <summary>
        /// Performs the check for whether a <see cref="VariableValue"/> is consistent.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>Returns the result, which holds a message for each problem found. It is empty, if no problems were found.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult returnCode = new ValidationRuleResult();

            // A failed check is reported once per entity, without saying which limit failed.
            if (!CheckVariableConsistency(entity))
            {
                // Elements inside a calibration array are reported on the array's owner, so the
                // message points at the element the user edits.
                if (entity.Owner is CalibrationArray || (entity.Owner is CalibrationArrayValue))
                {
                    entity = entity.Owner.Owner;
                }

                returnCode.AddMessage(new ValidationRuleVariableNotProperlyDefinedMessage(this.RuleName, entity));
            }

            return returnCode;
        }

        private static bool CheckVariableConsistency(BaseElement entity)
        {
            if (entity is VariableValue variableValue)
            {
                // A variable without a data type counts as consistent; there are no type limits to
                // compare against.
                return variableValue.DataType == null || (bool)variableValue.CheckVariableConsitency();
            }
            else if (entity is Variable variable)
            {
                return variable.DataType == null || (bool)variable.CheckVariableConsitency();
            }
            else if (entity is DataTypeStructElement dataTypeStructElement)
            {
                // Struct elements need both the local limits within the data type's limits and the
                // entity's own consistency check to pass.
                return dataTypeStructElement.DataType == null ||
                    (CheckLimitConsistency(dataTypeStructElement.LocalMinValue, dataTypeStructElement.MaxValue, dataTypeStructElement.DataType.MinValue, dataTypeStructElement.DataType.MaxValue) &&
                    (bool)dataTypeStructElement.CheckLimitConsistencyToDataType());
            }
            else if (entity is DataTypeStructElementValue dataTypeStructElementValue)
            {
                return dataTypeStructElementValue.DataType == null ||
                    (CheckLimitConsistency(dataTypeStructElementValue.LocalMinValue, dataTypeStructElementValue.MaxValue, dataTypeStructElementValue.DataType.MinValue, dataTypeStructElementValue.DataType.MaxValue) &&
                    (bool)dataTypeStructElementValue.CheckLimitConsistencyToDataType());
            }
            else
            {
                // no correct type to check
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
        }

        /// <summary>
        /// Returns true when a limit pair is incomplete. Example: local min 0 with type min -10
        /// passes; local max 300 with type max 255 fails.
        /// </summary>
        private static bool CheckLimitConsistency(Limit? localMin, Limit? localMax, Limit? typeMin, Limit? typeMax)
        {
            // Check whether localMin and typeMin are not null
            if (localMin != null && typeMin != null)
            {
                // The local min value has to be greater than or equal to the data type's one. Otherwise we are inconsistent.
                if (localMin.Value.Value < typeMin.Value.Value)
                {
                    return false;
                }
            }

            // Check whether localMax and typeMax are not null
            if (localMax != null && typeMax != null)
            {
                // The local max value has to be lower than or equal to the data type's one. Otherwise we are inconsistent.
                if (localMax.Value.Value > typeMax.Value.Value)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
