 using System.Collections.Generic;
 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Structured representation of a Table element of the mapping file
     /// </summary>
     public struct ConversionTable
     {
         /// <summary>
         /// Unique Id to identify the conversion table within the mapping file
         /// </summary>
         public string Id;
 
         /// <summary>
         /// (Optional) description which is provided as a metadata for table
         /// </summary>
         public string Description;
 
         /// <summary>
         /// Contains a list of string mappings
         /// </summary>
         public readonly List<StringMapping> StringMapping;
 
         /// <summary>
         /// Creates a new instance of <see cref="ConversionTable"/> struct
         /// </summary>
         public ConversionTable()
         {
             Description = null;
             Id = null;
             // Only this constructor creates the list. default(ConversionTable), array elements
             // and uninitialised fields skip it and leave StringMapping null. Copying the struct
             // copies the list reference, so both copies then add to the same list.
             StringMapping = new List<StringMapping>();
         }
     }
 }
