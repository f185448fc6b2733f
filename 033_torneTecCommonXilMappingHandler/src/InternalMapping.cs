namespace torneTec.Common.XilMappingHandler
{
    using System.Xml.Serialization;

    // HINT: THIS FILE IS NOT GENERATED! DON'T CHANGE THE NAME SPACE!

    internal enum CurveAxisType
    {
        /// <summary>
        /// A curve has one input axis and one function axis holding the results.
        /// </summary>
        XAxis,
        FcnAxis
    };

    /// <summary>
    /// A map has two input axes and one function axis.
    /// </summary>
    internal enum MapAxisType
    {
        XAxis,
        YAxis,
        FcnAxis
    };


    /// <summary>
    /// Value kinds a test bench can carry: scalars, then vectors, then matrices, each over float,
    /// int, uint, string and boolean.
    /// </summary>
    internal enum TestbenchValueType
    {
        /// <remarks/>
        FloatValue,

        /// <remarks/>
        IntValue,

        /// <remarks/>
        UintValue,

        /// <remarks/>
        StringValue,

        /// <remarks/>
        BooleanValue,

        /// <remarks/>
        IntVectorValue,

        /// <remarks/>
        FloatVectorValue,

        /// <remarks/>
        UintVectorValue,

        /// <remarks/>
        StringVectorValue,

        /// <remarks/>
        BooleanVectorValue,

        /// <remarks/>
        IntMatrixValue,

        /// <remarks/>
        UintMatrixValue,

        /// <remarks/>
        FloatMatrixValue,

        /// <remarks/>
        StringMatrixValue,

        /// <remarks/>
        BooleanMatrixValue,
    }

    /// <summary>
    /// Only the vector members of the value kinds, with the same names; the two enums share names,
    /// not numeric values, so convert by name.
    /// </summary>
    internal enum TestbenchVectorValueType
    {
        /// <remarks/>
        IntVectorValue,

        /// <remarks/>
        FloatVectorValue,

        /// <remarks/>
        UintVectorValue,

        /// <remarks/>
        StringVectorValue,

        /// <remarks/>
        BooleanVectorValue,
    }

    /// <summary>
    /// Only the matrix members of the value kinds; UintMatrixValue comes before FloatMatrixValue
    /// here, as in the full list.
    /// </summary>
    internal enum TestbenchMatrixValueType
    {
        /// <remarks/>
        IntMatrixValue,

        /// <remarks/>
        UintMatrixValue,

        /// <remarks/>
        FloatMatrixValue,

        /// <remarks/>
        StringMatrixValue,

        /// <remarks/>
        BooleanMatrixValue,
    }

    /// <summary>
    /// Variable kinds grouped by shape; the member order differs from the value kinds, so numeric
    /// values do not line up between them.
    /// </summary>
    internal enum FrameworkVarType
    {
        /// <remarks/>
        UIntVariable,

        /// <remarks/>
        IntVariable,

        /// <remarks/>
        FloatVariable,

        /// <remarks/>
        BoolVariable,

        /// <remarks/>
        StringVariable,

        /// <remarks/>
        UIntVectorVariable,

        /// <remarks/>
        IntVectorVariable,

        /// <remarks/>
        FloatVectorVariable,

        /// <remarks/>
        BoolVectorVariable,

        /// <remarks/>
        StringVectorVariable,

        /// <remarks/>
        UIntMatrixVariable,

        /// <remarks/>
        IntMatrixVariable,

        /// <remarks/>
        FloatMatrixVariable,

        /// <remarks/>
        BoolMatrixVariable,

        /// <remarks/>
        StringMatrixVariable,

        /// <remarks/>
        FloatIntCurveVariable,

        /// <remarks/>
        FloatFloatCurveVariable,

        /// <remarks/>
        FloatBoolCurveVariable,

        /// <remarks/>
        FloatStringCurveVariable,

        /// <remarks/>
        StringIntCurveVariable,

        /// <remarks/>
        StringFloatCurveVariable,

        /// <remarks/>
        StringBoolCurveVariable,

        /// <remarks/>
        StringStringCurveVariable,

        /// <remarks/>
        FloatFloatIntMapVariable,

        /// <remarks/>
        FloatFloatFloatMapVariable,

        /// <remarks/>
        FloatFloatBoolMapVariable,

        /// <remarks/>
        FloatFloatStringMapVariable,

        /// <remarks/>
        FloatStringIntMapVariable,

        /// <remarks/>
        FloatStringFloatMapVariable,

        /// <remarks/>
        FloatStringBoolMapVariable,

        /// <remarks/>
        FloatStringStringMapVariable,

        /// <remarks/>
        StringFloatIntMapVariable,

        /// <remarks/>
        StringFloatFloatMapVariable,

        /// <remarks/>
        StringFloatBoolMapVariable,

        /// <remarks/>
        StringFloatStringMapVariable,

        /// <remarks/>
        StringStringIntMapVariable,

        /// <remarks/>
        StringStringFloatMapVariable,

        /// <remarks/>
        StringStringBoolMapVariable,

        /// <remarks/>
        StringStringStringMapVariable,
    }
}
