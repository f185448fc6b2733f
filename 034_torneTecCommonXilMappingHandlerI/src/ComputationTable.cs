 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Structured representation of a ComputationTable element of the mapping file
     /// </summary>
     public struct ComputationTable
     {
         /// <summary>
         /// (Optional) Id of the physical dimension of the condition testbench label
         /// </summary>
         public string Factor1QuotientPhysicalDimensionId;
 
         /// <summary>
         /// (Optional) Id eines physikalischen Dimension
         /// </summary>
         public string Factor2DivisorPhysicalDimensionId;
 
         /// <summary>
         /// (Optional) Id eines physikalischen Dimension
         /// </summary>
         public string ProductDividendPhysicalDimensionId;
 
         /// <summary>
         /// Creates a new instance of <see cref="ComputationTable"/> struct
         /// </summary>
         public ComputationTable()
         {
             // Gives the same state as default(ComputationTable): all three dimension ids null,
             // which stands for "not given", since each is optional.
             Factor1QuotientPhysicalDimensionId = null;
             Factor2DivisorPhysicalDimensionId = null;
             ProductDividendPhysicalDimensionId = null;
         }
     }
 }
