using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation
{
    /// <summary>
    /// Abstract base class for all validators.
    /// </summary>
    /// <remarks>
    /// The base class uses the visitor design pattern for validating the Foundation model instances.
    /// </remarks>
    public abstract class AbstractValidator : AbstractVisitor, IValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbstractValidator"/> class.
        /// </summary>
        protected AbstractValidator()
            : base()
        {
        }

        /// <summary>
        /// Gets the lists of validation rules to apply on an artifact.
        /// </summary>
        /// <value>
        /// The lists of validation rules.
        /// </value>
        public virtual IList<IValidationRule> Rules { get; } = new List<IValidationRule>();

        /// <summary>
        /// Gets the names of issues that causes an exception when those issues are submitted to this instance.
        /// </summary>
        /// <value>
        /// The issues that cause an exception when submitted.
        /// </value>
        public IList<string> FatalValidationEventIssues { get; } = new List<string>();

        /// <summary>
        /// Gets the validation events.
        /// </summary>
        /// <value>
        /// The validation events.
        /// </value>
        public virtual IList<IValidationEventArgs> ValidationEvents { get; } = new List<IValidationEventArgs>();

        /// <summary>
        /// Gets or sets the context element.
        /// </summary>
        /// <value>
        /// The context element.
        /// </value>
        public virtual object ContextElement
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the dictionary containing the validation rules for AUTOSAR types.
        /// </summary>
        /// <value>
        /// The validation rules for AUTOSAR types.
        /// </value>
        IDictionary<Type, IList<IValidationRule>> ValidationRulesPerTypeDictionary { get; set; } = new Dictionary<Type, IList<IValidationRule>>();

        /// <summary>
        /// Occurs when a validation event should be handled.
        /// </summary>
        public event EventHandler<IValidationEventArgs> ValidationEventHandler;

        /// <summary>
        /// Gets the number of validated elements.
        /// </summary>
        /// <value>
        /// The number of validated elements.
        /// </value>
        public uint NumOfValidatedElements { get; set; }

        /// <summary>
        /// Gets the number of submitted infos.
        /// </summary>
        /// <value>
        /// The number of submitted infos.
        /// </value>
        public uint NumOfInfos { get; private set; }

        /// <summary>
        /// Gets the number of submitted warnings.
        /// </summary>
        /// <value>
        /// The number of submitted warnings.
        /// </value>
        public uint NumOfWarnings { get; private set; }

        /// <summary>
        /// Gets the number of submitted errors.
        /// </summary>
        /// <value>
        /// The number of submitted errors.
        /// </value>
        public uint NumOfErrors { get; private set; }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public virtual void Initialize()
        {
            // Initialize resets everything: counters, events and the lookup. Calling it between
            // runs starts a clean run, but calling it after validation discards the results.
            NumOfValidatedElements = 0;
            NumOfInfos = 0;
            NumOfWarnings = 0;
            NumOfErrors = 0;
            ValidationRulesPerTypeDictionary.Clear();
            ValidationEvents.Clear();

            foreach (IValidationRule rule in Rules)
            {
                // Disabled rules are left out when the lookup is built. Changing Enabled later has
                // no effect until Initialize is called again.
                if (rule.Enabled)
                {
                    foreach (Type type in rule.ValidatedTypes)
                    {
                        // A rule may list several types, and several rules may share one type. The
                        // lists keep the order of registration.
                        if (ValidationRulesPerTypeDictionary.ContainsKey(type))
                        {
                            ValidationRulesPerTypeDictionary[type].Add(rule);
                        }
                        else
                        {
                            ValidationRulesPerTypeDictionary.Add(type, new List<IValidationRule> { rule });
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Gets the validation rules for a type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The validation rules for the type.</returns>
        protected virtual IList<IValidationRule> GetValidationRulesForType(Type type)
        {
            // The result is cached per type. Entries added here stay until the next Initialize.
            IList<IValidationRule> validationRulesForInterface = new List<IValidationRule>();

            if (ValidationRulesPerTypeDictionary.ContainsKey(type))
            {
                return ValidationRulesPerTypeDictionary[type];
            }

            // Add the dictionary entry. Otherwise this method will be called recursively until 
            // the system is out of memory.
            ValidationRulesPerTypeDictionary.Add(type, validationRulesForInterface);

            // Only interfaces are searched, not base classes. A rule registered for a class type
            // applies only to that exact type.
            Type[] interfaceTypes = type.GetInterfaces();
            foreach (var interfaceType in interfaceTypes)
            {
                var validationRulesForParentInterface = GetValidationRulesForType(interfaceType);
                foreach (IValidationRule rule in validationRulesForParentInterface)
                {
                    // The Contains check prevents a rule reached through two interfaces from
                    // running twice on the same element.
                    if (!validationRulesForInterface.Contains(rule))
                    {
                        validationRulesForInterface.Add(rule);
                    }
                }
            }

            return validationRulesForInterface;
        }

        /// <summary>
        /// Visits the specified item.
        /// </summary>
        /// <typeparam name="TT">The type of item to visit.</typeparam>
        /// <param name="item">The item to visit.</param>
        /// <param name="role">A optional context string.</param>
        public override void Visit<TT>(TT item, string role = null)
        {
            // The runtime type is used, not TT. AcceptVisitor passes the base interface as TT, so
            // the rules are chosen by the concrete class.
            IList<IValidationRule> rules = GetValidationRulesForType(item.GetType());

            foreach (IValidationRule rule in rules)
            {
                rule.Validate(item);
            }
        }

        /// <summary>
        /// Submits messages to this instance.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="validationEventArgs">Instance containing information about validation events.</param>
        public virtual void SubmitMessage(object sender, IValidationEventArgs validationEventArgs)
        {
            // Handlers are called before counting and before the fatal check, so they see every
            // event, including severity None and events that end in an exception.
            ValidationEventHandler?.Invoke(sender, validationEventArgs);

            switch (validationEventArgs.Severity)
            {
                case ValidationSeverityEnum.Info:
                    NumOfInfos++;
                    break;

                case ValidationSeverityEnum.Warning:
                    NumOfWarnings++;
                    break;

                case ValidationSeverityEnum.Error:
                    NumOfErrors++;
                    break;

                // Severity values outside these four throw before anything is counted or stored.
                default:
                    throw new ArgumentOutOfRangeException();

                case ValidationSeverityEnum.None:
                    break;
            }

            // An event with severity None reaches the handlers but is neither counted nor stored.
            if (validationEventArgs.Severity == ValidationSeverityEnum.None)
            {
                return;
            }

            ValidationEvents.Add(validationEventArgs);
            if (validationEventArgs.CancelValidation)
            {
                // MaxLevel belongs to the visitor base class. Setting it to Int32.MinValue stops
                // further visiting. Cancelling returns before the fatal check, so a cancelled
                // fatal issue does not throw.
                MaxLevel = Int32.MinValue;
                return;
            }

            if (FatalValidationEventIssues.Contains(validationEventArgs.Issue))
            {
                // The event is stored and counted before the throw, so it still shows in
                // ValidationEvents afterwards.
                throw new FatalValidationEventException(validationEventArgs.GetMessageText(true));
            }
        }

        /// <summary>
        /// Gets the validation messages.
        /// </summary>
        /// <param name="maxNumOfDisplayedMessages">The maximum number of displayed messages.</param>
        /// <returns>Validation messages.</returns>
        public virtual string GetValidationMessages(int maxNumOfDisplayedMessages = Int32.MaxValue)
        {
            if (ValidationEvents.Count == 0)
            {
                return String.Empty;
            }

            StringBuilder messageText = new StringBuilder();
            var i = 0;
            // The limit is clamped to the number of events. A limit of zero or less lists none and
            // reports all of them as skipped.
            for (; ((i < maxNumOfDisplayedMessages) && (i < ValidationEvents.Count)); i++)
            {
                var validationEvent = ValidationEvents[i];
                messageText.AppendLine(validationEvent.GetMessageText());
            }
            // For example, 12 events with a limit of 10 give 10 lines and then "... 2 more
            // messages skipped ...".
            if (ValidationEvents.Count > i)
            {
                messageText.Append(String.Format(" ... {0} more messages skipped ...{1}", ValidationEvents.Count - i, Environment.NewLine));
            }

            return messageText.ToString();
        }
    }
}
