 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Provides the interface for all mergers, responsible for merging
     /// two to many mapping representations.
     /// </summary>
     public interface IMerger
     {
         /// <summary>
         /// Number of Mapping Files added to the merger
         /// </summary>
         int NumberOfXilMapperFiles { get; }
 
         /// <summary>
         /// Number of XilMapping objects added to the Merger
         /// </summary>
         int NumberOfXilMapperObjects { get; }
         
         /// <summary>
         /// Number of Elements to merge
         /// </summary>
         int NumberOfElementsToMerge { get; }
         
         #region Adder Methods
 
         /// <summary>
         /// Add a single xil mapping file to the merger.
         /// </summary>
         /// <param name="applicationProcess">The name of the process the model runs in.</param>
         /// <param name="originator">The ECU (or CYVANIX) name to distinguish different mapping files.</param>
         /// <param name="modelFile">The name of the model file.</param>
         /// <param name="addApplicationProcessNameToTestbenchLabels">Whether to add the name of the application process to the testbench label names or not.</param>
         /// <param name="addModelNameToTestbenchLabels">Whether to add the name of the model to the testbench label names or not.</param>
         /// <param name="filePath">The path to the mapping file.</param>
         void AddXilMapperFile(string applicationProcess, string originator, string modelFile, bool addApplicationProcessNameToTestbenchLabels, bool addModelNameToTestbenchLabels, string filePath);
 
         /// <summary>
         /// Add a single xil mapping object to the merger.
         /// </summary>
         /// <param name="applicationProcess">The name of the process the model runs in.</param>
         /// <param name="originator">The ECU (or CYVANIX) name to distinguish different mapping files.</param>
         /// <param name="addApplicationProcessNameToTestbenchLabels">Whether to add the name of the application process to the testbench label names or not.</param>
         /// <param name="addModelNameToTestbenchLabels">Whether to add the name of the model to the testbench label names or not.</param>
         /// <param name="xilMapping">The mapping object</param>
         void AddXilMapperObject(string applicationProcess, string originator, bool addApplicationProcessNameToTestbenchLabels, bool addModelNameToTestbenchLabels, IXilMapping xilMapping);
 
         #endregion
 
         #region Merge Methods
 
         /// <summary>
         /// Merges all mapping file and objects added using <see cref="AddXilMapperFile"/> and <see cref="AddXilMapperObject"/>.
         /// </summary>
         /// <param name="testBenchLabelListPortId">Port ID used for a specific port instance in the testbench. This port has to be available.</param>
         /// <returns>An object containing messages and status information about merge result. <br/>
         /// Never returns <c>null</c>.</returns>
         IMergeResult Merge(string testBenchLabelListPortId = null);
 
         #endregion
     }
 }
