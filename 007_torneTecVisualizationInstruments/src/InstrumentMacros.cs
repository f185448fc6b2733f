/*
 * Defines placeholder tokens, each written as {%NAME%}, that stand for instrument and connection
 * details inside text templates. Composite members join single tokens with a slash and square
 * brackets. Once each token is replaced, one such constant yields a complete label.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Every member is a public const string, so other assemblies compile the literal text into
    /// their own code. A change to a token only reaches them after they are rebuilt.
    /// </summary>
    public static class InstrumentMacros
    {
        public const string Address = "{%ADDRESS%}";

        public const string Block = "{%BLOCK%}";

        public const string BlockConnection = "{%CONBLOCK%}/{%CONNECTION%}";

        /// <summary>
        /// With connection block B, connection C and unit U, this renders as B/C[U].
        /// </summary>
        public const string BlockConnectionUnit = "{%CONBLOCK%}/{%CONNECTION%}[{%CONUNIT%}]";

        public const string BlockVariable = "{%BLOCK%}/{%VARIABLE%}";

        public const string Connection = "{%CONNECTION%}";

        /// <summary>
        /// This uses the CONBLOCK token rather than the BLOCK token used by Block, so the two are
        /// substituted separately.
        /// </summary>
        public const string ConnectionBlock = "{%CONBLOCK%}";

        public const string ConnectionUnit = "{%CONUNIT%}";

        public const string DataType = "{%DATATYPE%}";

        public const string Description = "{%DESCRIPTION%}";

        public const string Device = "{%DEVICE%}";

        public const string DisplayMode = "{%DISPLAYMODE%}";

        public const string DisplayModeConverted = "{%DISPLAYMODECONVERTED%}";

        public const string DisplayModeSource = "{%DISPLAYMODESOURCE%}";

        public const string Index = "{%INDEX%}";

        public const string Instrument = "{%INSTRUMENT%}";

        public const string InstrumentDescription = "{%INSTRUMENTDESCRIPTION%}";

        public const string MaxValue = "{%MAXVALUE%}";

        public const string MinValue = "{%MINVALUE%}";

        public const string Mode = "{%MODE%}";

        public const string OriginPath = "{%ORIGINPATH%}";

        public const string Path = "{%PATH%}";

        public const string ReadOnly = "{%READONLY%}";

        public const string SignalName = "{%SIGNALNAME%}";

        public const string Unit = "{%UNIT%}";

        /// <summary>
        /// The token text is UNIT_FUNC, not the member name, and templates must match that spelling
        /// exactly.
        /// </summary>
        public const string UnitFunctionValues = "{%UNIT_FUNC%}";

        public const string UnitWorkingPointX = "{%UNIT_WPOINTX%}";

        public const string UnitWorkingPointY = "{%UNIT_WPOINTY%}";

        public const string UnitXAxis = "{%UNIT_XAXIS%}";

        public const string UnitYAxis = "{%UNIT_YAXIS%}";

        public const string Value = "{%VALUE%}";

        public const string Variable = "{%VARIABLE%}";

        public const string VariableWorkingPointX = "{%VARIABLE_WPOINTX%}";

        public const string VariableWorkingPointY = "{%VARIABLE_WPOINTY%}";

        public const string VariableXAxis = "{%VARIABLE_XAXIS%}";

        public const string VariableYAxis = "{%VARIABLE_YAXIS%}";

        public const string XAxisDefault = "{%XAXIS_DEFAULTLABEL%}";

        public const string YAxisDefault = "{%YAXIS_DEFAULTLABEL%}";
    }
}
