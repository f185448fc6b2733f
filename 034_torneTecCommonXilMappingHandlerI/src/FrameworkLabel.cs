 using System;
 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Structured representation of a FrameworkLabel element of the mapping file
     /// </summary>
     public class FrameworkLabel : LabelBase
     {
         #region Members
 
         /// <summary>
         /// Datatype of the variable
         /// </summary>
         public readonly VariableType Type;
 
         /// <summary>
         /// (Optional) variable specific type constraint information
         /// </summary>
         public MetadataBase Metadata;
 
         #endregion
 
         #region Construction
 
         /// <summary>
         /// Creates a new instance of <see cref="FrameworkLabel"/> class
         /// </summary>
         /// <param name="id">Unique Id within whole mapping file</param>
         /// <param name="type">Type of the variable</param>
         /// <exception cref="System.ArgumentNullException">Parameter <paramref name="id"/> must not be null</exception>
         public FrameworkLabel(string id, VariableType type) : base(id)
         {
             // Type is readonly and fixed here. Metadata stays null until a caller assigns it. The
             // base constructor has already thrown if id is null or empty.
             Type = type;
         }
 
         #endregion
     }
 }
