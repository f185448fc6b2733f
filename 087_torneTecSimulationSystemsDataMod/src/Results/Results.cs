/*
 * Defines the result and issue types the data model returns instead of throwing. A Result holds a
 * success flag and its own copy of the issues, and Result<T> adds the produced element. Issues
 * builds the known kinds of Issue, each coded by its factory method's name, and wraps one into a
 * failed result. Results are immutable, so adding issues or changing the element type always
 * creates a new result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using torneTec.SimulationSystems.DataModel.Abstractions.Results;

namespace torneTec.SimulationSystems.DataModel.Abstractions.Results
{
    /// <summary>
    /// The outcome of an operation: success or failure, and the issues found on the way; a
    /// successful result may still carry issues.
    /// </summary>
    public interface IResult
    {
        bool IsSuccess { get; }

        bool IsFailed { get; }

        IReadOnlyList<Issue> Issues { get; }
    }

    /// <summary>
    /// A result that carries the element the operation produced.
    /// </summary>
    public interface IResult<out T> : IResult
    {
        T ResultElement { get; }
    }

    /// <summary>
    /// One problem found, with a code that names its kind.
    /// </summary>
    public class Issue
    {
        public Issue(string code, string message, Exception exception = null)
        {
            Code = code;
            Message = message;
            Exception = exception;
        }

        public string Code { get; }

        public string Message { get; }

        public Exception Exception { get; }

        public override string ToString() => $"{Code}: {Message}";
    }
}

namespace torneTec.SimulationSystems.DataModel.Implementation.Results
{
    public class Result : IResult
    {
        public Result(bool isSuccess, IEnumerable<Issue> issues = null)
        {
            IsSuccess = isSuccess;
            // Copies the issues into a new list, so later changes to the passed sequence do not
            // show; null means no issues.
            Issues = (issues ?? Enumerable.Empty<Issue>()).ToList();
        }

        /// <summary>
        /// Returns a new instance on every read.
        /// </summary>
        public static Result Success => new Result(true);

        public bool IsSuccess { get; }

        public bool IsFailed => !IsSuccess;

        public IReadOnlyList<Issue> Issues { get; }

        /// <summary>
        /// Keeps the success flag as it is, so a successful result stays successful however many
        /// issues are added.
        /// </summary>
        public Result WithAdditionalIssues(IEnumerable<Issue> issues) => new Result(IsSuccess, Issues.Concat(issues));
    }

    public class Result<T> : Result, IResult<T>
    {
        /// <summary>
        /// Always successful with no issues, even when resultElement is null.
        /// </summary>
        public Result(T resultElement) : base(true)
        {
            ResultElement = resultElement;
        }

        public Result(bool isSuccess, IEnumerable<Issue> issues, T resultElement = default) : base(isSuccess, issues)
        {
            ResultElement = resultElement;
        }

        public T ResultElement { get; }
    }

    /// <summary>
    /// The issues the data model and its readers and writers report.
    /// </summary>
    public static class Issues
    {
        public static Issue XmlParsingError(XmlException exception) =>
            new Issue(nameof(XmlParsingError), $"The XML could not be parsed (line {exception.LineNumber}, position {exception.LinePosition}): {exception.Message}", exception);

        public static Issue ArgumentNull(string argumentName) =>
            new Issue(nameof(ArgumentNull), $"The argument '{argumentName}' must not be null.");

        public static Issue LimitedFunctionalityDueExternalImplementationType(object element) =>
            new Issue(nameof(LimitedFunctionalityDueExternalImplementationType), $"The element of type {element.GetType().FullName} is not backed by XML and cannot be handled.");

        public static Issue ElementHasNoParent(object element) =>
            new Issue(nameof(ElementHasNoParent), $"The element '{element}' has no parent.");

        public static Issue ElementCouldNotBeRemoved(object element) =>
            new Issue(nameof(ElementCouldNotBeRemoved), $"The element '{element}' could not be removed from its parent.");

        public static Issue SchemaViolation(XmlSchemaException exception) =>
            new Issue(nameof(SchemaViolation), $"Schema violation (line {exception.LineNumber}, position {exception.LinePosition}): {exception.Message}", exception);

        public static Issue EmptyPath() =>
            new Issue(nameof(EmptyPath), "A path must be given.");

        public static Result ToResult(this Issue issue) => new Result(false, new[] { issue });

        /// <summary>
        /// Failed, with the single issue and the element left at default for T.
        /// </summary>
        public static Result<T> ToResult<T>(this Issue issue) => new Result<T>(false, new[] { issue });
    }
}

namespace torneTec.SimulationSystems.DataModel.Extensions
{
    using torneTec.SimulationSystems.DataModel.Implementation.Results;

    public static class ResultExtensions
    {
        /// <summary>
        /// Wraps one item in a new list of length one.
        /// </summary>
        public static List<T> ToListOf<T>(this T item) => new List<T> { item };

        /// <summary>
        /// Keeps the outcome and the issues, without an element.
        /// </summary>
        public static IResult<T> ConvertTo<T>(this IResult result) => new Result<T>(result.IsSuccess, result.Issues);
    }
}
