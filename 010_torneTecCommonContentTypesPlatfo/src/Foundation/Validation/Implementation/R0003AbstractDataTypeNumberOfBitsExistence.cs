using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using torneTec.Common.ContentTypes.PlatformDescription.V1;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation
{
    /// <summary>
    /// R0003: For each existing instance of an IAbstractDataType the property NumberOfBits must be specified.
    /// </summary>
    public class R0003AbstractDataTypeNumberOfBitsExistence : AbstractValidationRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="R0003AbstractDataTypeNumberOfBitsExistence"/> class.
        /// </summary>
        /// <param name="validator">The validator containing this validation rule.</param>
        public R0003AbstractDataTypeNumberOfBitsExistence(IValidator validator)
            : base(validator)
        {
            RuleId = FoundationMain.GetRuleId(3);
            Enabled = true;
            Severity = ValidationSeverityEnum.Error;
            ValidatedTypes.Add(typeof(torneTec.Common.ContentTypes.PlatformDescription.V1.IPlatformDescription));
        }

        /// <summary>
        /// The NumberOfBits of the abstract data type does not exist.
        /// </summary>
        const string AbstractDataTypeNumberOfBitsDoesNotExistIssue = "AbstractDataTypeNumberOfBitsDoesNotExist";

        /// <summary>
        /// Validates the rule.
        /// </summary>
        /// <param name="element">The instance to validate.</param>
        public override void Validate(object element)
        {
            IPlatformDescription platformDescription = element as IPlatformDescription;

            if (null != platformDescription)
            {
                var elementType = element.GetType().Name;
                // An empty list of data types gives no messages and no count.
                if (platformDescription.AbstractDataTypes.Count > 0)
                {
                    foreach (var abstractDataType in platformDescription.AbstractDataTypes)
                    {
                        // The count goes up once for each data type checked, so a description with
                        // three types adds 3.
                        Validator.NumOfValidatedElements++;

                        if (!abstractDataType.HasNumberOfBits)
                        {
                            // The shared mandatory-property template is used; NumberOfBits and its
                            // own issue name tell this case apart from R0002.
                            IValidationEventArgs args = FoundationMain.ValidatorFactory.CreateAbstractDataTypeMandatoryPropertyDoesNotExistEventArgs(elementType, AbstractDataTypeNumberOfBitsDoesNotExistIssue, "NumberOfBits", RuleId);
                            Validator.SubmitMessage(platformDescription, args);
                        }
                    }
                }
            }
        }
    }
}
