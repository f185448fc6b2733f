using System;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation
{
    /// <summary>
    /// Factory for creating validators for the Foundation model.
    /// </summary>
    public class FoundationValidatorFactory
    {
        /// <summary>
        /// Creates an instance of <see cref="IValidationEventArgs"/> for the 'ShortNameDoesNotExist' issue.
        /// </summary>
        /// <param name="elementType">The element type where the issue was detected.</param>
        /// <param name="propertyName">The name of the mandatory property.</param>
        /// <param name="ruleId">The ID of the validation rule that revealed the issue; e.g. R0001.</param>
        /// <returns>An instance of <see cref="IValidationEventArgs"/>.</returns>
        public virtual IValidationEventArgs CreateShortNameDoesNotExistEventArgs(string elementType, string propertyName, string ruleId)
        {
            // The message ID and severity come from the shared factory on FoundationMain, not from
            // this instance, so an override of CreateValidationEventArgs in a subclass is not used
            // here.
            IValidationEventArgs result = FoundationMain.ValidatorFactory.CreateValidationEventArgs(FoundationMain.GetMessageId(1), ValidationSeverityEnum.Error);
            result.Issue = "ShortNameDoesNotExist";
            result.Parameters.AddNewGenericParameter("ElementType", elementType);
            result.Parameters.AddNewGenericParameter("PropertyName", propertyName);
            result.RawText = "Mandatory property {ElementType}.{PropertyName} does not exist.";
            // The rule ID is optional. Without it, no RuleId parameter is added and the text has
            // no trailing bracket, so a null or empty ruleId only gives a shorter message.
            if (!String.IsNullOrEmpty(ruleId))
            {
                result.Parameters.AddNewGenericParameter("RuleId", ruleId);
                result.RawText += " [{RuleId}]";
            }
            return result;
        }

        /// <summary>
        /// Creates an instance of <see cref="IValidationEventArgs"/> for a issue where a mandatory property of elements of the type <see cref="IAbstractDataType"/> doesn't exist.
        /// </summary>
        /// <param name="elementType">The element type where the issue was detected.</param>
        /// <param name="issue">The issue.</param>
        /// <param name="propertyName">The name of the mandatory property.</param>
        /// <param name="ruleId">The ID of the validation rule that revealed the issue; e.g. R0001.</param>
        /// <returns>An instance of <see cref="IValidationEventArgs"/>.</returns>
        public virtual IValidationEventArgs CreateAbstractDataTypeMandatoryPropertyDoesNotExistEventArgs(string elementType, string issue, string propertyName, string ruleId)
        {
            // All three texts are inserted into the message template, so each must be non-blank.
            // ruleId alone may be empty. The exception type is ArgumentNullException even when the
            // value is only whitespace.
            if (String.IsNullOrWhiteSpace(elementType))
            {
                throw new ArgumentNullException(nameof(elementType));
            }
            if (String.IsNullOrWhiteSpace(issue))
            {
                throw new ArgumentNullException(nameof(issue));
            }
            if (String.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentNullException(nameof(propertyName));
            }
            IValidationEventArgs result = FoundationMain.ValidatorFactory.CreateValidationEventArgs(FoundationMain.GetMessageId(1), ValidationSeverityEnum.Error);
            // The caller sets the issue name, so R0002 and R0003 share this template but can still
            // be told apart by Issue.
            result.Issue = issue;
            result.Parameters.AddNewGenericParameter("ElementType", elementType);
            result.Parameters.AddNewGenericParameter("PropertyName", propertyName);
            result.RawText = "The property IAbstractDataType.{PropertyName} is mandatory for each existing abstract data type in the {ElementType}. An existing abstract data type is missing the IAbstractDataType.{PropertyName} mandatory element in the {ElementType}.";
            if (!String.IsNullOrEmpty(ruleId))
            {
                result.Parameters.AddNewGenericParameter("RuleId", ruleId);
                result.RawText += " [{RuleId}]";
            }
            return result;
        }

        /// <summary>
        /// Creates an instance of <see cref="IValidationEventArgs"/> for a issue where the property <see cref="IAbstractDataType.NativeType"/> doesn't exist for the numeric data types <see cref="DataTypeCategoryEnum.SignedInteger"/> or <see cref="DataTypeCategoryEnum.UnsignedInteger"/>.
        /// </summary>
        /// <param name="elementType">The element type where the issue was detected.</param>
        /// <param name="categoryName">The category name of the abstract datatype.</param>
        /// <param name="propertyName">The name of the mandatory property.</param>
        /// <param name="ruleId">The ID of the validation rule that revealed the issue; e.g. R0006.</param>
        /// <returns>An instance of <see cref="IValidationEventArgs"/>.</returns>
        public virtual IValidationEventArgs CreateNumericAbstractDataTypeNativeTypeDoesNotExistEventArgs(string elementType, string categoryName, string propertyName, string ruleId)
        {
            // The same non-blank rule applies here. categoryName fills the {CategoryName}
            // placeholder, and a blank value would leave a visible gap in the text.
            if (String.IsNullOrWhiteSpace(elementType))
            {
                throw new ArgumentNullException(nameof(elementType));
            }
            if (String.IsNullOrWhiteSpace(categoryName))
            {
                throw new ArgumentNullException(nameof(categoryName));
            }
            if (String.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentNullException(nameof(propertyName));
            }
            IValidationEventArgs result = FoundationMain.ValidatorFactory.CreateValidationEventArgs(FoundationMain.GetMessageId(1), ValidationSeverityEnum.Error);
            result.Issue = "NumericAbstractDataTypeNativeTypeDoesNotExist";
            result.Parameters.AddNewGenericParameter("ElementType", elementType);
            result.Parameters.AddNewGenericParameter("PropertyName", propertyName);
            result.Parameters.AddNewGenericParameter("CategoryName", categoryName);
            result.RawText = "The property IAbstractDataType.{PropertyName} is mandatory for each existing numeric abstract data type in the {ElementType}. An existing abstract numeric data type with the category {CategoryName} is missing the IAbstractDataType.{PropertyName} mandatory element in the {ElementType}.";
            if (!String.IsNullOrEmpty(ruleId))
            {
                result.Parameters.AddNewGenericParameter("RuleId", ruleId);
                result.RawText += " [{RuleId}]";
            }
            return result;
        }

        /// <summary>
        /// Adds semantic validation rules to the validator.
        /// </summary>
        /// <param name="validator">The validator.</param>
        void AddSemanticValidationRules(IValidator validator)
        {
            // Rules are added before Initialize is called on the validator. Initialize builds the
            // per-type lookup from Rules, so a rule added after that is never run.
            validator.Rules.Add(new R0001ShortNameExistence(validator));
            validator.Rules.Add(new R0002AbstractDataTypeCategoryExistence(validator));
            validator.Rules.Add(new R0003AbstractDataTypeNumberOfBitsExistence(validator));
            validator.Rules.Add(new R0004AbstractDataTypeNativeTypeExistence(validator));
        }

        /// <summary>
        /// Creates an instance of <see cref="IDataFormatValidator"/>.
        /// </summary>
        /// <returns>An instance of <see cref="IDataFormatValidator"/>.</returns>
        public virtual IDataFormatValidator CreateDataFormatValidator()
        {
            DataFormatValidator validator = new DataFormatValidator();
            // When an issue with either of these names is submitted to the data format validator,
            // SubmitMessage throws FatalValidationEventException. Only this validator has such a
            // list; the semantic validator just collects messages.
            validator.FatalValidationEventIssues.Add("EnumValueOutOfRange");
            validator.FatalValidationEventIssues.Add("PatternConstraintFailed");
            // Initialize must come after the fatal list is filled and after any rules are added.
            // It clears counters and events and rebuilds the rule lookup.
            validator.Initialize();
            return validator;
        }

        /// <summary>
        /// Creates an instance of <see cref="ISemanticValidator"/>.
        /// </summary>
        /// <returns>An instance of <see cref="ISemanticValidator"/>.</returns>
        public virtual ISemanticValidator CreateSemanticValidator()
        {
            // This validator gets the R0001 to R0004 rules and an empty fatal list, so it never
            // throws for a submitted issue.
            ISemanticValidator validator = new SemanticValidator();
            AddSemanticValidationRules(validator);
            validator.Initialize();
            return validator;
        }

        /// <summary>
        /// Creates an instance of <see cref="IValidationEventArgs"/>.
        /// </summary>
        /// <param name="messageId">The message id.</param>
        /// <param name="severity">The severity; see <see cref="ValidationSeverityEnum"/>.</param>
        /// <returns>An instance of <see cref="IValidationEventArgs"/>.</returns>
        public IValidationEventArgs CreateValidationEventArgs(string messageId, ValidationSeverityEnum severity = ValidationSeverityEnum.Error)
        {
            IValidationEventArgs result = new ValidationEventArgs(messageId, severity);
            // The issue starts as a generic placeholder. Every specific factory method overwrites
            // it.
            result.Issue = "ValidationEventOccurred";
            return result;
        }

        /// <summary>
        /// Creates an instance of <see cref="IValidationEventArgs"/> for the 'ValidationStarted' issue.
        /// </summary>
        /// <param name="xmlFile">The XML file to validate. The parameter can be an absolute file path or an URI; it can also be null or an empty string.</param>
        /// <returns>An instance of <see cref="IValidationEventArgs"/>.</returns>
        public virtual IValidationEventArgs CreateValidationStartedEventArgs(string xmlFile)
        {
            IValidationEventArgs result = CreateValidationEventArgs(FoundationMain.GetMessageId(0), ValidationSeverityEnum.Error);
            result.Issue = "ValidationStarted";
            // The severity passed to the constructor is replaced with Info, so this event counts
            // as an info and not as an error.
            result.Severity = ValidationSeverityEnum.Info;
            // An empty or blank path gives a generic message with no XmlFile parameter.
            if (String.IsNullOrWhiteSpace(xmlFile))
            {
                result.RawText = "Validating PackageDescription data";
            }
            else
            {
                Uri uri;
                // With RelativeOrAbsolute, most non-empty strings parse, including relative paths.
                // The generic branch is used only when parsing fails; both branches produce the
                // same text.
                if (Uri.TryCreate(xmlFile, UriKind.RelativeOrAbsolute, out uri))
                {
                    result.Parameters.AddNewUriParameter("XmlFile", uri);
                    result.RawText = "Validating XML file {XmlFile}";
                }
                else
                {
                    result.Parameters.AddNewGenericParameter("XmlFile", xmlFile);
                    result.RawText = "Validating XML file {XmlFile}";
                }
            }
            return result;
        }

        /// <summary>
        /// Creates an instance of <see cref="IValidationEventArgs"/> for the 'XmlValidationFailed' issue.
        /// </summary>
        /// <param name="args">The instance of <see cref="System.Xml.Schema.ValidationEventArgs"/> containing information about the validation failed event.</param>
        /// <returns>An instance of <see cref="IValidationEventArgs"/>.</returns>
        public virtual IValidationEventArgs CreateXmlValidationFailedEventArgs(System.Xml.Schema.ValidationEventArgs args)
        {
            IValidationEventArgs result = CreateValidationEventArgs(FoundationMain.GetMessageId(1), ValidationSeverityEnum.Error);
            result.Issue = "XmlValidationFailed";
            // Only Warning and Error are mapped. Any other severity value throws instead of being
            // reported.
            if (args.Severity == System.Xml.Schema.XmlSeverityType.Warning)
            {
                result.Severity = ValidationSeverityEnum.Warning;
            }
            else if (args.Severity == System.Xml.Schema.XmlSeverityType.Error)
            {
                result.Severity = ValidationSeverityEnum.Error;
            }
            else
            {
                throw new ArgumentOutOfRangeException("Unsupported value of args.Severity: " + args.Severity);
            }
            // This reads args.Exception without a null check, so the schema event must carry an
            // exception.
            result.Parameters.AddNewGenericParameter("LineNumber", args.Exception.LineNumber);
            result.Parameters.AddNewGenericParameter("LinePosition", args.Exception.LinePosition);
            result.Parameters.AddNewGenericParameter("Message", args.Message);
            result.RawText = "XML validation failed in line {LineNumber}, column {LinePosition}: {Message}";
            return result;
        }

        /// <summary>
        /// Creates an instance of <see cref="IValidationEventArgs"/> for the 'PatternConstraintFailed' issue.
        /// </summary>
        /// <param name="elementPath">The element path in the tree structure of the XML around the element that issued the validation event; e.g. AUTOSAR/FOOBAR[12]/BAR.</param>
        /// <param name="propertyName">The name of the affected property.</param>
        /// <param name="value">The value of the affected property; can be null.</param>
        /// <param name="ruleId">The ID of the validation rule that revealed the issue; e.g. R0001.</param>
        /// <returns>An instance of <see cref="IValidationEventArgs"/>.</returns>
        public virtual IValidationEventArgs CreatePatternConstraintFailedEventArgs(string elementPath, string propertyName, object value, string ruleId = null)
        {
            IValidationEventArgs result = CreateValidationEventArgs(FoundationMain.GetMessageId(2), ValidationSeverityEnum.Error);
            result.Issue = "PatternConstraintFailed";
            result.Parameters.AddNewGenericParameter("ElementPath", elementPath);
            result.Parameters.AddNewGenericParameter("PropertyName", propertyName);
            // A null value is recorded as the text "(null)" so that the {Value} placeholder is
            // still filled.
            if (value != null)
            {
                result.Parameters.AddNewGenericParameter("Value", value.ToString());
            }
            else
            {
                result.Parameters.AddNewGenericParameter("Value", "(null)");
            }
            // With no property name, the shorter message that does not use {PropertyName} or
            // {Value} is chosen. The Value parameter is still added.
            if (!String.IsNullOrEmpty(propertyName))
            {
                result.RawText = "Invalid value for property {ElementPath}.{PropertyName}. The pattern constraint failed for value: {Value}.";
            }
            else
            {
                result.RawText = "Validation failed for element {ElementPath}.";
            }
            if (!String.IsNullOrEmpty(ruleId))
            {
                result.Parameters.AddNewGenericParameter("RuleId", ruleId);
                result.RawText += " [{RuleId}]";
            }
            return result;
        }

        /// <summary>
        /// Creates an instance of <see cref="IValidationEventArgs"/> for the 'EnumValueOutOfRange' issue.
        /// </summary>
        /// <param name="elementPath">The element path in the tree structure of the XML around the element that issued the validation event; e.g. AUTOSAR/FOOBAR[12]/BAR.</param>
        /// <param name="propertyName">The name of the affected property.</param>
        /// <param name="value">The value of the affected property; can be null.</param>
        /// <returns>An instance of <see cref="IValidationEventArgs"/>.</returns>
        public virtual IValidationEventArgs CreateEnumValueOutOfRangeEventArgs(string elementPath, string propertyName, string value)
        {
            // An enum value is not given a rule ID, so this message never ends with a bracketed
            // rule ID.
            IValidationEventArgs result = CreateValidationEventArgs(FoundationMain.GetMessageId(1), ValidationSeverityEnum.Error);
            result.Issue = "EnumValueOutOfRange";
            result.Parameters.AddNewGenericParameter("ElementPath", elementPath);
            result.Parameters.AddNewGenericParameter("PropertyName", propertyName);
            if (value != null)
            {
                result.Parameters.AddNewGenericParameter("Value", value.ToString());
            }
            else
            {
                result.Parameters.AddNewGenericParameter("Value", "(null)");
            }
            result.RawText = "Invalid value for enum property {ElementPath}.{PropertyName}: {Value}";
            return result;
        }

        /// <summary>
        /// Creates an instance of <see cref="IValidationEventArgs"/> for the 'UnexpectedXmlNode' issue.
        /// </summary>
        /// <param name="parentNodeQualifiedName">The qualified name of the parent XML node; e.g. 'SIP:SIP:DO-IP-EX'.</param>
        /// <param name="qualifiedName">The qualified (invalid) XML node name; e.g. 'SIP:SIP:DO-IP-EX:INVALID-NODE'.</param>
        /// <param name="lineNumber">The line in the XML where the issue was regocnized.</param>
        /// <param name="columnNumber">The column in the XML where the issue was regocnized.</param>
        /// <returns>An instance of <see cref="IValidationEventArgs"/>.</returns>
        public virtual IValidationEventArgs CreateUnexpectedXmlNodeEventArgs(string parentNodeQualifiedName, string qualifiedName, int lineNumber = -1, int columnNumber = -1)
        {
            IValidationEventArgs result = CreateValidationEventArgs(FoundationMain.GetMessageId(3), ValidationSeverityEnum.Error);
            result.Issue = "UnexpectedXmlNode";
            result.Parameters.AddNewGenericParameter("ParentNodeQualifiedName", parentNodeQualifiedName);
            result.Parameters.AddNewGenericParameter("QualifiedName", qualifiedName);
            result.Parameters.AddNewGenericParameter("LineNumber", lineNumber);
            result.Parameters.AddNewGenericParameter("ColumnNumber", columnNumber);
            result.RawText = "Unexpected XML node '{QualifiedName}' found";
            // -1 is the default that means the position is unknown. The position clause is added
            // only when both numbers are known, although both parameters are always recorded.
            if (lineNumber != -1 && columnNumber != -1)
            {
                result.RawText += " in line {LineNumber}, column {ColumnNumber}";
            }
            result.RawText += ". The parent XML node was '{ParentNodeQualifiedName}'.";
            return result;
        }
    }
}
