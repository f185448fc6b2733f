using System;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation;
using torneTec.Common.ContentTypes.PlatformDescription.V1;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation
{
    /// <summary>
    /// R0001: For each instance of an IPlatformDescription the property ShortName must be specified.
    /// </summary>
    public class R0001ShortNameExistence: AbstractValidationRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="R0001ShortNameExistence"/> class.
        /// </summary>
        /// <param name="validator">The validator containing this validation rule.</param>
        public R0001ShortNameExistence(IValidator validator) : base(validator)
        {
            // The rule is registered for the IPlatformDescription interface.
            // GetValidationRulesForType finds it for concrete classes through their interfaces.
            RuleId = FoundationMain.GetRuleId(1);
            Enabled = true;
            Severity = ValidationSeverityEnum.Error;
            ValidatedTypes.Add(typeof(torneTec.Common.ContentTypes.PlatformDescription.V1.IPlatformDescription));
        }

        /// <summary>
        /// Validates the rule.
        /// </summary>
        /// <param name="element">The instance to validate.</param>
        public override void Validate(object element)
        {
            IPlatformDescription platformDescription = element as IPlatformDescription;

            if (null != platformDescription)
            {
                // The count goes up once for each description that is checked, whether or not its
                // short name is missing.
                this.Validator.NumOfValidatedElements++;

                // The runtime class name, not the interface name, is written into the message as
                // {ElementType}.
                string elementType = element.GetType().Name;
                // A short name made only of whitespace counts as missing, just like null or empty.
                if (String.IsNullOrWhiteSpace(platformDescription.ShortName))
                {
                    IValidationEventArgs args = FoundationMain.ValidatorFactory.CreateShortNameDoesNotExistEventArgs(elementType, "ShortName", RuleId);
                    Validator.SubmitMessage(platformDescription, args);
                }
            }
        }
    }
}
