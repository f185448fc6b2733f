using System;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using torneTec.Common.ContentTypes.PlatformDescription.V1;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation
{
    /// <summary>
    /// R0004: For each existing instance of an IAbstractDataType where the property Category is DataTypeCategoryEnum.SignedInteger or DataTypeCategoryEnum.UnsignedInteger the property NativeType must be specified.
    /// </summary>
    public class R0004AbstractDataTypeNativeTypeExistence: AbstractValidationRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="R0004AbstractDataTypeNativeTypeExistence"/> class.
        /// </summary>
        /// <param name="validator">The validator containing this validation rule.</param>
        public R0004AbstractDataTypeNativeTypeExistence(IValidator validator)
            : base(validator)
        {
            RuleId = FoundationMain.GetRuleId(4);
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
                var elementType = element.GetType().Name;
                if (platformDescription.AbstractDataTypes.Count > 0)
                {
                    foreach (var abstractDataType in platformDescription.AbstractDataTypes)
                    {
                        // A type with no category is skipped here, because R0002 already reports
                        // it. So a type missing both category and native type gives one error, not
                        // two.
                        if (abstractDataType.HasCategory)
                        {
                            // R0004: Ensure that a numeric data type has a native type
                            //        DataTypeCategory: SignedInteger or UnsignedInteger
                            if ((abstractDataType.Category == DataTypeCategoryEnum.SignedInteger)
                                || (abstractDataType.Category == DataTypeCategoryEnum.UnsignedInteger))
                            {
                                // Only integer types are counted. For example, 4 types of which 2
                                // are integers add 2.
                                Validator.NumOfValidatedElements++;

                                // A blank native type counts as missing.
                                if (String.IsNullOrWhiteSpace(abstractDataType.NativeType))
                                {
                                    // The category enum name, for example SignedInteger, fills
                                    // {CategoryName}.
                                    IValidationEventArgs args = FoundationMain.ValidatorFactory.CreateNumericAbstractDataTypeNativeTypeDoesNotExistEventArgs(elementType, abstractDataType.Category.ToString(), "NativeType", RuleId);
                                    Validator.SubmitMessage(platformDescription, args);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
