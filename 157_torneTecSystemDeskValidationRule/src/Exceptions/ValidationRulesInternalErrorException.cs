using System;

namespace torneTec.SystemDesk.ValidationRulesBase.Exceptions
{
    /// <summary>
    /// Thrown by a rule that cannot check what it was given (e.g. bound to a wrong entity type);
    /// the validation manager reports it as an internal error of the rule.
    /// </summary>
    [Serializable]
    public class ValidationRulesInternalErrorException : Exception
    {
        public ValidationRulesInternalErrorException(string message)
            : base(message)
        {
        }
    }
}
