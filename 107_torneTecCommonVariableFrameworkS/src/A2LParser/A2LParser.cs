namespace torneTec.Common.VariableFramework.A2LParser
{
    /// <summary>
    /// Reads A2L (ASAM MCD-2 MC) files.
    /// </summary>
    public interface IA2LParser
    {
    }

    public class A2LParser : IA2LParser
    {

    }
}
