 using System;
 using System.Collections.Generic;
 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Structured representation of a StringMappingType element of the mapping file
     /// </summary>
     public class StringMapping
     {
         #region Members
 
         /// <summary>
         /// String used by the framework
         /// </summary>
         public readonly string FrameworkString;
 
         /// <summary>
         /// String used by the test bench
         /// </summary>
         public readonly string TestbenchString;
 
         #endregion
 
         #region Construction
 
         /// <summary>
         /// Creates a new instance of <see cref="StringMapping"/> class
         /// </summary>
         /// <param name="frameworkString">String used by the framework</param>
         /// <param name="testbenchString">String used by the test bench</param>
         public StringMapping(string frameworkString, string testbenchString)
         {
             // Neither string is checked. Null and empty values are kept, and duplicate pairs are
             // not detected here.
             FrameworkString = frameworkString;
             TestbenchString = testbenchString;
         }
 
         #endregion
     }
 
     /// <summary>
     /// Structured representation of a StringMappingGroupType element of the mapping file
     /// </summary>
     public class StringMappingGroup
     {
         #region Members
 
         /// <summary>
         /// Identfier of the port instance containing the label
         /// </summary>
         public readonly string PortId;
 
         /// <summary>
         /// Starts empty and is filled by the caller. Duplicate or conflicting framework strings
         /// are not rejected.
         /// </summary>
         public readonly List<StringMapping> StringMapping = new List<StringMapping>();
 
         #endregion
 
         #region Construction
 
         /// <summary>
         /// Groups string mappings under one port.
         /// </summary>
         public StringMappingGroup(string portId)
         {
             // portId is not checked for null or empty, unlike TestbenchLabel and RasterMapping.
             PortId = portId;
         }
 
         #endregion
     }
 }
