 using System;
 using System.Collections.Generic;
 using System.IO;
 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Provides the TypeSafe API for the Xil-Mapping schema.<br/>
     /// This interface is to be used together with the XilMappingHandlerFactory for Xil-Mapping actions.<br/>
     /// Additional elements (properties) will be added as needed. 
     /// For this extension, we always keep backward compatibility.<br/>
     /// The order in which elements are set and retrieved using this API is only preserved per element type. 
     /// </summary>
     public interface IXilMapping
     {
         /// <summary>
         /// Error message describing the error that occurred in <see cref="Load(String)"/>, <see cref="Load(Stream)"/> or <see cref="Save(String, Version)"/>
         /// </summary>
         string ErrorMessage { get; }
 
         /// <summary>
         /// Version of underlying schema
         /// </summary>
         Version Version{ get; }
 
         #region XML Elements
 
         #region OVERALL
 
         /// <summary>
         /// Stores an instance of this mapping representation object in an XML file.
         /// </summary>
         /// <param name="fileName">The name of the file to save the object to.</param>
         /// <param name="version">
         /// Defines the XIL framework mapping version that will be used to save the mapping configuration.<br/>
         /// if specfied, it must be at max same version as the current object configuration <paramref name="version"/>.
         /// Null will create a regular configuration of type <see cref="Version"/>.
         /// </param>
         void Save(string fileName, Version version = null);
         
         /// <summary>
         /// Loads an object using an XilMapping (v1.3.1) file.
         /// </summary>
         /// <param name="fileName">The name of the xil mapping file to load.</param>
         void Load(string fileName);
 
         /// <summary>
         /// Loads an object using a stream representing an XilMapping (v1.3.1) file. The xil mapping file is usually embedded in a hemes configuration file.
         /// </summary>
         /// <param name="fileStream">The file stream to the xil mapping file.</param>
         void Load(Stream fileStream);
 
         #endregion
         
         #region XILL
         #region UnitS
 
         /// <summary>
         /// Defines the physical unit a framework label is valid in. 
         /// Units are used to calculate conversions from units in the framework to unit in the testbench and back in case they are represented by different physical dimensions, 
         /// e. g. are not one-to-one representations. 
         /// For example, the framework value 'speed' might be stored in meters per second with unit factor '0.001' while in the testbench speed is expected in kilometers per hour where unit factor 3.6. 
         /// By dividing [meters / second] by factor 0.001 and multiplying [kilometre / second] by factor 3.6 <c>m/s</c> can be converted to <c>km/h</c> when passing data from the framework to the testbench or vice versa.   
         /// </summary>
         /// <param name="unit">Data structure holding information about the unit. <see cref="Unit"/></param>
         void AddUnit(Unit unit);
         
         /// <summary>
         /// Reads information about Units.
         /// </summary>
         IReadOnlyList<Unit> Units { get; }
         #endregion
 
         #region ConversionTableS
 
         /// <summary>
         /// Defines a conversion table either pass to the framework or testbench label reference. 
         /// Conversion tables are used when the framework expects values in a different representation than the testbench provides and currents units cannot be used for conversion. 
         /// </summary>
         /// <param name="conversionTable">Data structure holding information about the conversion table. <see cref="ConversionTable"/></param>
         void AddConversionTable(ConversionTable conversionTable);
         
         /// <summary>
         /// Reads information about Conversion Tables.
         /// </summary>
         IReadOnlyList<ConversionTable> ConversionTables { get; }
         
         #endregion
 
         #region ComputationtableS
         /// <summary>
         /// Computation tables are only allowed for use if a mapping is based on one-elements vector or scalars. 
         /// If a mapping refers to curves, map, and component labels, the computation table element is not allowed. 
         /// </summary>
         /// <param name="computationTable">Data structure holding information about the computation table. <see cref="ComputationTable"/></param>
         void AddComputationTable(ComputationTable computationTable);
 
         /// <summary>
         /// Computation tables provide functions to compute on float data to recalculate physical dimensions. 
         /// The multiplication or division of a factor 1 and a factor 2 with the result being saved under product/dividend is supported.
         /// As result of a computation table the testbench defines needed physical dimension.   
         /// </summary>
         /// <param name="physicalDimension">Data structure holding information about the physical dimension <see cref="PhysicalDimension"/></param>
         void AddPhysicalDimension(PhysicalDimension physicalDimension);   
 
         /// <summary>
         /// Reads inforamtion about physical dimensions.
         /// </summary>
         IReadOnlyList<PhysicalDimension> PhysicalDimensions { get; }
 
         /// <summary>
         /// Reads information about computation tables.
         /// </summary>
         IReadOnlyList<ComputationTable> ComputationTables { get; }
 
         #endregion
 
         #region TestbenchLabelS and FrameworkLabelS
 
         /// <summary>
         /// Label List and their meta information (e.g. constraints) situated in a port instance running within the testbench. 
         /// This information is planned to replace the element 'variableDescription' from HEMES enum file. 
         /// This is based on the fact that the current test runtime framework can retrieve information about the variables and xil-mappings can comprise this information. 
         /// The element 'testbenchLabel' holds meta information about the variables used in the testbench such as physical unit, datatype and constraints like minimum and maximum values. 
         /// </summary>
         /// <param name="testbenchLabel">Data structure holding information about the label <see cref="TestbenchLabel"/></param>
         void AddTestbenchLabel(TestbenchLabel testbenchLabel);
 
         /// <summary>
         /// Reads information about test bench labels
         /// </summary>
         IReadOnlyList<TestbenchLabel> TestbenchLabels { get; }
 
         /// <summary>
         /// Returns a list of all testbench labels that are assigned to the provided <paramref name="frameworkLabel"/>
         /// </summary>
         /// <param name="frameworkLabel"></param>
         /// <returns></returns>
         IReadOnlyList<TestbenchLabel> GetTestbenchLabels(string frameworkLabel);
 
         /// <summary>
         /// Variable List, datatypes and additional constraints situated in the framework runtime. 
         /// This information is planned to replace the element 'variableDescription' from HEMES enum file. 
         /// The element 'frameworkLabel' holds meta information about the variables used in the framework such as datatype and constraints like minimum and maximum values. 
         /// </summary>
         /// <param name="frameworkLabel">Data structure holding information about the label <see cref="FrameworkLabel"/></param>
         void AddFrameworkLabel(FrameworkLabel frameworkLabel);
 
         /// <summary>
         /// Reads Information about framework labels
         /// </summary>
         IReadOnlyList<FrameworkLabel> FrameworkLabels { get; }
 
         #endregion
 
         #region GROUP
 
         /// <summary>
         /// Identifies a group with arbitrary many children. Testbench labels can only be assigned to a framework label. 
         /// Hence, to display framework labels a group needs to be defined. Multiple hierarchical groups are supported.<br/>
         /// Adds a group to the root group level
         /// </summary>
         /// <param name="frameworkLabelGroup">Data struct holding information about the group <see cref="GroupType"/> </param>
         void AddFrameworkLabelGroup(GroupType frameworkLabelGroup);
 
         /// <summary>
         /// Adds a sub group to the given parent group that can contain references to framework labels.
         /// </summary>
         /// <param name="parentGroupId"></param>
         /// <param name="frameworkLabelGroup"></param>
         /// <returns> <c>true</c> if group could be found based on <paramref name="parentGroupId"/> </returns>
         bool AddFrameworkLabelGroup(string parentGroupId, GroupType frameworkLabelGroup);
 
         /// <summary>
         /// Adds a group.
         /// </summary>
         /// <param name="group">Data struct holding information about the group <see cref="GroupType"/></param>
         void AddGroup(GroupType group);
 
         /// <summary>
         /// Reads information about groups.
         /// </summary>
         IReadOnlyList<GroupType> Groups { get; }
 
         #endregion
 
         #region MAPPING
 
         #region LabelMappingS
 
         /// <summary>
         /// Merges label sets of the testbench and the framework together. 
         /// It also adds label conversions, in case that framework and the testbench provide the same variable in different units. 
         /// In addition this element merges the information from the raw enum file and the variable description file. 
         /// If label mappings are defined, all testbench labels need to have mappings. 
         /// Either one-to-one mappings or mappings of framework labels which support mappings to testbench labels are allowed. Each testbench label can only be represented in a single mapping.
         /// </summary>
         /// <param name="labelMapping">Data structure holding information about the mapping. <see cref="LabelMapping"/></param>
         void AddLabelMapping(LabelMapping labelMapping);
 
         /// <summary>
         /// Reads information about Label Mapping objects
         /// </summary>
         IReadOnlyList<LabelMapping> LabelMappings { get; }
 
         #endregion
 
         #region RasterMappingS
 
         /// <summary>
         /// Defines a mapping between raster in the framework and test bench.
         /// </summary>
         /// <param name="rasterMapping">Data structure holding information about the raster. <see cref="RasterMapping"/></param>
         void AddRasterMapping(RasterMapping rasterMapping);
         
         /// <summary>
         /// Reads information about raster mapping.
         /// </summary>
         IReadOnlyList<RasterMapping> RasterMappings { get; }
         #endregion
 
         #region String mappings
         /// <summary>
         /// Defines a mapping between framework and testbench strings for a given port.
         /// </summary>
         /// <param name="stringMappingGroup">Data structure holding information about the group.<see cref="StringMappingGroup"/></param>
         void AddStringMappingGroup(StringMappingGroup stringMappingGroup);
 
         /// <summary>
         /// Reads information about string mapping.
         /// </summary>
         IReadOnlyList<StringMappingGroup> StringMappingGroups { get; }
         
         #endregion
 
         #endregion
 
         #endregion
 
         #endregion
 
         #region Validation
         /// <summary>
         /// Validates all entries currently contained in the handler object againt the underlying XML schema.<br/>
         /// This is done automatically when loading or saving a mapping file, however if this method is called if entries are missing and the service shall be called on the missing fields.<br/>
         /// Please note that only group/sub groups that have been pointed to by other elements (<see cref="FrameworkLabelReference"/> or <see cref="TestbenchLabelReference"/>) will be exported during <see cref="Save(String, Version)"/>.
         /// </summary>
         /// <returns>Returns <c>true</c> on valid entries, otherwise <c>false</c></returns>
         bool Validate();
         #endregion
 
         /// <summary>
         /// Allows to change all following metadata elements based on name <paramref name="oldPortId"/>  with new name <paramref name="newPortId"/>: 
         /// <br/> - Test Bench Labels
         /// <br/> - Raster Mapping
         /// <br/> - String Mapping
         /// <br/> - EcucPorts
         /// </summary>
         /// <param name="oldPortId"></param>
         /// <param name="newPortId"></param>
         /// <returns>
         /// Returns the number of changed elements.
         /// </returns> 
         int ReplacePortIds(string oldPortId, string newPortId);
 
     }
 }
