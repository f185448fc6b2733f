namespace torneTec.Common.VariableFramework.SdfConverter.SdfParser
{
    /// <summary>
    /// Reads SDF (system description) files.
    /// </summary>
    public interface ISdfParser
    {
    }

    public class SdfParser : ISdfParser
    {
    }
}
