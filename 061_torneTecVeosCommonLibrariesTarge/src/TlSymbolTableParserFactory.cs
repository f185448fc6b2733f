using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Implementation;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser
{
    /// <summary>
    /// Provides a public static factory class generating instances of
    /// independent <see cref="ISymbolTableParser"/> interface implementations.
    /// </summary>
    public static class TlSymbolTableParserFactory
    {
        /// <summary>
        /// Creates a new <see cref="IParserEngine"/> instance that can be used for parsing.
        /// </summary>
        /// <returns>
        /// Returns a new instance of an <see cref="IParserEngine"/> that should be used
        /// for parsing.
        /// </returns>
        public static IParserEngine CreateNewParserEngine()
        {
            // Each call returns a new engine, so engines share no retry settings.
            return new ParserEngine();
        }
    }
}
