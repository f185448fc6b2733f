 using System.Collections.Generic;
 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// A group of framework label ids that can hold child groups. Id is not checked, and nothing
     /// stops a group from appearing in its own Group list.
     /// </summary>
     public class GroupType
     {
         #region Members
 
         /// <summary>
         /// Identifies the group.
         /// </summary>
         public string Id;
 
         /// <summary>
         /// References a <see cref="FrameworkLabel"/>.
         /// </summary>
         public readonly List<string> FrameworkLabelId = new List<string>();
 
         /// <summary>
         /// Child groups. Code that walks them must recurse, because the nesting depth is not
         /// limited.
         /// </summary>
         public readonly List<GroupType> Group = new List<GroupType>();
 
         #endregion
     }
 }
