/*
 * Results of data operations. Result pairs a success flag with optional message information (an
 * id, a text and parameters) and offers shared Success and Error instances. BoolResult is always a
 * successful result whose IsTrue carries the answer, so a "no" is not a failure.
 */
using System.Collections.Generic;
using torneTec.Common.Foundation.FundamentalTypes;

namespace TorneTec.Evdevik.Data
{
    /// <summary>
    /// Outcome of a data operation: success flag and optional message (id, text, parameters).
    /// </summary>
    public interface IResult
    {
        bool Succeeded { get; }

        Triple<string, string, IList<Pair<string, object>>> MessageInformation { get; }
    }

    /// <summary>
    /// A result that answers a yes/no question.
    /// </summary>
    public interface IBoolResult : IResult
    {
        bool IsTrue { get; }
    }

    public class Result : IResult
    {
        public static readonly Result Success = new Result(true);

        public static readonly Result Error = new Result(false);

        public Result(bool succeeded)
            : this(succeeded, null)
        {
        }

        public Result(bool succeeded, Triple<string, string, IList<Pair<string, object>>> messageInformation)
        {
            Succeeded = succeeded;
            MessageInformation = messageInformation;
        }

        public bool Succeeded { get; }

        public Triple<string, string, IList<Pair<string, object>>> MessageInformation { get; }

        public override bool Equals(object obj)
        {
            var r = obj as Result;
            // The static object.Equals treats two null message triples as equal. Triple compares
            // its parts with default equality, so the parameter list is compared by the list's own
            // Equals.
            return r != null && r.Succeeded == Succeeded && Equals(r.MessageInformation, MessageInformation);
        }

        public override int GetHashCode()
        {
            // Uses only the flag. This agrees with Equals, because equal results always share the
            // flag.
            return Succeeded.GetHashCode();
        }
    }

    /// <summary>
    /// A successfully answered yes/no question.
    /// </summary>
    public class BoolResult : Result, IBoolResult
    {
        public static readonly BoolResult True = new BoolResult(true);

        public static readonly BoolResult False = new BoolResult(false);

        public BoolResult(bool isTrue)
            : base(true)
        {
            IsTrue = isTrue;
        }

        public bool IsTrue { get; }
    }

    /// <summary>
    /// Thrown for a failed data access.
    /// </summary>
    public class AccessException : System.Exception
    {
        public AccessException()
        {
        }

        public AccessException(string message)
            : base(message)
        {
        }
    }
}
