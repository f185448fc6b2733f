 /*
  * Lists the data types a framework label can declare (FrameworkLabel.Type holds one of them):
  * five scalar kinds, then their vector and matrix forms, then curve and map kinds.
  */
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Represents all possible data types supported in the Framework Label Customizing List.
     /// </summary>
     public enum VariableType
     {
         /// <summary>
         /// No values are given, so members count up from 0 in declaration order; inserting or
         /// reordering a member shifts every later value.
         /// </summary>
         UIntVariable,
         IntVariable,
         FloatVariable,
         BoolVariable,
         StringVariable,
         UIntVectorVariable,
         IntVectorVariable,
         FloatVectorVariable,
         BoolVectorVariable,
         StringVectorVariable,
         UIntMatrixVariable,
         IntMatrixVariable,
         FloatMatrixVariable,
         BoolMatrixVariable,
         StringMatrixVariable,
         /// <summary>
         /// Curve kinds start at 15, after the fifteen scalar, vector and matrix kinds.
         /// </summary>
         FloatIntCurveVariable,
         FloatFloatCurveVariable,
         FloatBoolCurveVariable,
         FloatStringCurveVariable,
         StringIntCurveVariable,
         StringFloatCurveVariable,
         StringBoolCurveVariable,
         StringStringCurveVariable,
         /// <summary>
         /// Map kinds run from 23 to 38; each map name combines three element types, while curve
         /// names combine two.
         /// </summary>
         FloatFloatIntMapVariable,
         FloatFloatFloatMapVariable,
         FloatFloatBoolMapVariable,
         FloatFloatStringMapVariable,
         FloatStringIntMapVariable,
         FloatStringFloatMapVariable,
         FloatStringBoolMapVariable,
         FloatStringStringMapVariable,
         StringFloatIntMapVariable,
         StringFloatFloatMapVariable,
         StringFloatBoolMapVariable,
         StringFloatStringMapVariable,
         StringStringIntMapVariable,
         StringStringFloatMapVariable,
         StringStringBoolMapVariable,
         StringStringStringMapVariable
     }
 
 }
