 using System;
 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Structured representation of a MappingFile element of the mapping file
     /// </summary>
     public struct MappingFile
     {
         /// <summary>
         /// The Logical name of the XIL mapping file
         /// </summary>
         public readonly string Name;
 
         /// <summary>
         /// Access to the file name of the XIL mapping file
         /// </summary>
         public string File;
 
         /// <summary>
         /// Creates a new instance of <see cref="MappingFile"/> class
         /// </summary>
         /// <param name="name">The Logical name of the XIL mapping file</param>
         /// <exception cref="ArgumentNullException">Parameter <paramref name="name"/> must not be null</exception>
         public MappingFile(string name)
         {
             // An empty name is rejected as well as null. The parameterless default(MappingFile)
             // still yields a null Name, because it bypasses this constructor.
             if (String.IsNullOrEmpty(name))
             {
                 throw new ArgumentNullException("name");
             }
 
             Name = name;
             // File is optional and starts null. It is settable even though Name is readonly.
             File = null;
         }
     }
 }
