using torneTec.Common.VariableFramework.SdfConverter.SdfParser;
using torneTec.Common.VariableFramework.TrcParser;

namespace torneTec.Common.VariableFramework.SdfConverter
{
    /// <summary>
    /// Converts SDF files, and the TRC files they name, into variable descriptions.
    /// </summary>
    public interface ISdfConverter
    {
    }

    public class SdfConverter : ISdfConverter
    {
        private readonly ISdfParser sdfParser;
        private readonly ITrcParser trcParser;

        public SdfConverter(ISdfParser sdfParser, ITrcParser trcParser)
        {
            this.sdfParser = sdfParser;
            this.trcParser = trcParser;
        }
    }
}
