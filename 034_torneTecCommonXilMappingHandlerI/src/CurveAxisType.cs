 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Select a specific element in a curve
     /// </summary>
     public enum CurveAxisType
     {
         /// <summary>
         /// Axis type was not specified
         /// </summary>
         Unspecified = -1,
 
         /// <summary>
         /// Specify X-axis
         /// </summary>
         XAxis,
         
         /// <summary>
         /// Specify Function axis
         /// </summary>
         FcnAxis
     }
     
 }
