namespace torneTec.Common.VariableFramework.TrcParser
{
    /// <summary>
    /// The TRC parser as the variable-description framework creates and registers it; reading and
    /// writing go through <see cref="TrcSerializer"/>.
    /// </summary>
    public interface ITrcParser
    {
    }

    public class TrcParser : TrcSerializer, ITrcParser
    {
    }
}
