using System;
using System.Collections.Generic;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation
{
    /// <summary>
    /// Base class for all validation rules.
    /// </summary>
    public abstract class AbstractValidationRule : IValidationRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbstractValidationRule"/> class.
        /// </summary>
        /// <param name="validator">The validator containing this validation rule.</param>
        public AbstractValidationRule(IValidator validator)
        {
            // The rule keeps the validator it was built with and reports to it and counts on it.
            // Adding the rule to another validator's Rules list does not change where it reports.
            this.Validator = validator;
        }

        /// <summary>
        /// Gets the validator containing this validation rule.
        /// </summary>
        /// <value>
        /// The validator.
        /// </value>
        public virtual IValidator Validator { get; private set; }

        /// <summary>
        /// Gets the rule ID; e.g. R0001.
        /// </summary>
        /// <value>
        /// The rule ID.
        /// </value>
        public string RuleId { get; protected set; }

        /// <summary>
        /// Gets or sets a value indicating whether the rule is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if the rule is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Gets or sets the severity of the rule.
        /// </summary>
        /// <value>
        /// The severity.
        /// </value>
        public virtual ValidationSeverityEnum Severity { get; set; } = ValidationSeverityEnum.Error;

        /// <summary>
        /// Gets a list of types to be validated by the rule.
        /// </summary>
        /// <value>
        /// A list of types to be validated by the rule.
        /// </value>
        public virtual IList<Type> ValidatedTypes { get; } = new List<Type>();

        /// <summary>
        /// Validates the rule.
        /// </summary>
        /// <param name="element">The instance to validate.</param>
        public abstract void Validate(object element);
    }
}
