 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Structured representation of a PhysicalDimension element of the mapping file
     /// </summary>
     public struct PhysicalDimension
     {
         /// <summary>
         /// (Optional) Id of the custom physical dimension
         /// </summary>
         public string Id;
 
         /// <summary>
         /// (Optional) Angle exponent
         /// </summary>
         public int AngleExp;
 
         /// <summary>
         /// (Optional) Length exponent
         /// </summary>
         public int LengthExp;
 
         /// <summary>
         /// (Optional) Mass exponent
         /// </summary>
         public int MassExp;
 
         /// <summary>
         /// (Optional) Time exponent
         /// </summary>
         public int TimeExp;
 
         /// <summary>
         /// (Optional) Temperature exponent
         /// </summary>
         public int TemperatureExp;
 
         /// <summary>
         /// (Optional) Current exponent
         /// </summary>
         public int CurrentExp;
 
         /// <summary>
         /// (Optional) MolarAmount exponent
         /// </summary>
         public int MolarAmountExp;
 
         /// <summary>
         /// (Optional) LuminousIntensity exponent
         /// </summary>
         public int LuminousIntensityExp;
 
         /// <summary>
         /// Creates a new instance of <see cref="PhysicalDimension"/> struct
         /// </summary>
         public PhysicalDimension()
         {
             // Zero for every exponent means that base quantity is absent. For example, a speed
             // would be LengthExp 1 and TimeExp -1 with all others 0. default(PhysicalDimension)
             // gives the same all-zero, dimensionless state.
             Id = null;
             AngleExp = 0;
             LengthExp = 0;
             MassExp = 0;
             TimeExp = 0;
             TemperatureExp = 0;
             CurrentExp = 0;
             MolarAmountExp = 0;
             LuminousIntensityExp = 0;
         }
     }
 }
