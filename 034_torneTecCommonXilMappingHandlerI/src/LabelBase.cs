 using System;
 using System.Collections.Generic;
 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Base class for all labels
     /// </summary>
     public class LabelBase
     {
         #region Members
 
         /// <summary>
         /// Unique Id to identify the label within the mapping file
         /// </summary>
         public readonly string Id;
 
         /// <summary>
         /// (Optional) metadata for the unit, which represents the value
         /// </summary>
         public string UnitId;
 
         /// <summary>
         /// (Optional) metadata for the unit, which represents the X-axis
         /// </summary>
         public string XAxisUnitId;
 
         /// <summary>
         /// (Optional) metadata for the unit, which represents the Y-axis
         /// </summary>
         public string YAxisUnitId;
 
         /// <summary>
         /// (Optional) a description for the label
         /// </summary>
         public string Description;
 
         /// <summary>
         /// (Optional) list of custom properties
         /// </summary>
         public readonly List<KeyValuePair<string, string>> CustomProperties
             = new List<KeyValuePair<string, string>>();
 
         #endregion
 
         #region Construction
 
         /// <summary>
         /// Creates a new instance of <see cref="LabelBase"/> class
         /// </summary>
         /// <param name="id">Unique Id within whole mapping file</param>
         /// <exception cref="ArgumentNullException">Parameter <paramref name="id"/> must not be null</exception>
         public LabelBase(string id)
         {
             // An empty id is rejected too, though the exception type is ArgumentNullException. Id
             // is readonly, so after this it can never be null or empty.
             if (String.IsNullOrEmpty(id))
             {
                 throw new ArgumentNullException("id");
             }
             Id = id;
         }
 
         #endregion
 
         #region Methods
 
         /// <summary>
         /// Add custom properties
         /// </summary>
         public void AddCustomProperty(string name, string value)
         {
             // Appends without any check, so duplicate names, null names and null values are all
             // kept. Insertion order is preserved.
             CustomProperties.Add(new KeyValuePair<string, string>(name, value));
         }
 
         #endregion
     }
 }
