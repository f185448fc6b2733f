 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Select an axis of a map
     /// </summary>
     public enum MapAxisType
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
         /// Specify Y-axis
         /// </summary>
         YAxis,
         
         /// <summary>
         /// Specify Function axis
         /// </summary>
         FcnAxis
     }
 
 }
