namespace torneTec.SystemDesk.ValidationRulesBase
{
    /// <summary>
    /// One validation run as the callers of the validation manager see it: start it with Do.
    /// </summary>
    public interface IValidateProcedure
    {
        /// <summary>Runs the validation; true when no error was found.</summary>
        bool Do();
    }
}
