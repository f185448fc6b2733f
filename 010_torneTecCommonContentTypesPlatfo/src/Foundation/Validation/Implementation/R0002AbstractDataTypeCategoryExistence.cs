using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using torneTec.Common.ContentTypes.PlatformDescription.V1;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation
{
    /// <summary>
    /// R0002: For each existing instance of an IAbstractDataType the property Category must be specified.
    /// </summary>
    public class R0002AbstractDataTypeCategoryExistence: AbstractValidationRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="R0002AbstractDataTypeCategoryExistence"/> class.
        /// </summary>
        /// <param name="validator">The validator containing this validation rule.</param>
        public R0002AbstractDataTypeCategoryExistence(IValidator validator)
            : base(validator)
        {
            RuleId = FoundationMain.GetRuleId(2);
            Enabled = true;
            Severity = ValidationSeverityEnum.Error;
            ValidatedTypes.Add(typeof(torneTec.Common.ContentTypes.PlatformDescription.V1.IPlatformDescription));
        }

        /// <summary>
        /// The category of the abstract data type does not exist.
        /// </summary>
        const string AbstractDataTypeCategoryDoesNotExistIssue = "AbstractDataTypeCategoryDoesNotExist";
        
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
                // An empty collection produces no messages and adds nothing to the count.
                // AbstractDataTypes itself must not be null.
                if (platformDescription.AbstractDataTypes.Count > 0)
                {
                    foreach (var abstractDataType in platformDescription.AbstractDataTypes)
                    {
                        // Each data type adds one to the count, whether or not its category
                        // exists.
                        Validator.NumOfValidatedElements++;

                        if (!abstractDataType.HasCategory)
                        {
                            IValidationEventArgs args = FoundationMain.ValidatorFactory.CreateAbstractDataTypeMandatoryPropertyDoesNotExistEventArgs(elementType, AbstractDataTypeCategoryDoesNotExistIssue, "Category", RuleId);
                            // The message is raised with the containing description as sender, not
                            // with the data type.
                            Validator.SubmitMessage(platformDescription, args);
                        }
                    }
                }
            }
        }
    }
}
