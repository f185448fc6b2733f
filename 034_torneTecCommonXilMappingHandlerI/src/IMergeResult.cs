 using System.Collections.Generic;
 using System.IO;
 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// The outcome of one merge. Save is meant to be called even when AnyError is true, so that
     /// the log is written. XilMapperLogFile is null when there were no messages.
     /// </summary>
     public interface IMergeResult
     {
         /// <summary>
         /// List of messages for details about the operation.
         /// </summary>
         IReadOnlyList<IXilMappingMessage> Messages { get; }
 
         /// <summary>
         /// Register if a severity care shall be raised - True if an error was raised.
         /// </summary>
         bool AnyError { get; }
 
         /// <summary>
         /// Register if a warning was raised.
         /// </summary>
         bool AnyWarning { get; }
 
         /// <summary>
         /// Saves merged results to files. Should be called even in case of errors to save the log file.
         /// Original files are added an index value: "number of merged elements (framework labels, testbench labels, physical dimensions, units, groups)". 
         /// Logfile is also added to collection. The log file can be found in the location of the first file in the merge chain.
         /// </summary>
         /// <param name="directory">The directory to save the merged files to.</param>
         /// <param name="applicationName">Used to generate the log file name.</param>
         /// <returns> <c>true</c> on success. </returns>
         bool Save(string applicationName, string directory);
 
         /// <summary>
         /// Provides a handle to the mapping file if needed
         /// </summary>
         FileInfo XilMapperFile { get; }
 
         /// <summary>
         /// Provides a handle to the log file if needed. 
         /// <see cref="XilMapperLogFile"/> is <c>null</c> if log file is empty (no log messages)
         /// </summary>
         FileInfo XilMapperLogFile { get; }
 
         /// <summary>
         /// Provides a handle to the xil-mapping handler object if needed
         /// </summary>
         IXilMapping XilMapping { get; }
     }
 }
