 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Structured representation of a Unit element of the mapping file
     /// </summary>
     public struct Unit
     {
         /// <summary>
         /// Id of the physical dimension of the unit
         /// </summary>
         public string PhysicalDimensionId;
 
         /// <summary>
         /// Unique Id to identify the unit within the mapping file
         /// </summary>
         public string Id;
 
         /// <summary>
         /// (Optional) Unit factor to be used for recalculation of unit
         /// </summary>
         public double Factor;
 
         /// <summary>
         /// (Optional) Unit offset to be used for recalculation of unit
         /// </summary>
         public double Offset;
 
         /// <summary>
         /// (Optional) suggested name to display
         /// </summary>
         public string DisplayName;
 
         /// <summary>
         /// (Optional) description which is provided as a metadata for the unit
         /// </summary>
         public string Description;
 
         /// <summary>
         /// (Optional) Defines, if the value, represented by this unit, defines an absolute value
         /// </summary>
         public bool IsAbsolute;
 
         /// <summary>
         /// Creates a new instance of <see cref="Unit"/> struct
         /// </summary>
         public Unit()
         {
             // Factor defaults to 0, not 1, so a unit meant as a scale must set Factor explicitly.
             // default(Unit) gives the same values.
             PhysicalDimensionId = null;
             Id = null;
             Factor = 0;
             Offset = 0;
             DisplayName = null;
             Description = null;
             IsAbsolute = false;
         }
     }
 }
