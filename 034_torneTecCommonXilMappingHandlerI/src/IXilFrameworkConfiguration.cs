 using System;
 using System.Collections.Generic;
 using System.IO;
 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Provides the interface for a XilFramework configuration, holding
     /// the mapping files and port definitions.
     /// </summary>
     public interface IXilFrameworkConfiguration
     {
         /// <summary>
         /// Error message describing the error that occurred in <see cref="Load(String)"/>, <see cref="Load(Stream)"/> or <see cref="Save(String, Version)"/>
         /// </summary>
         string ErrorMessage { get; }
 
         /// <summary>
         /// Version of underlying schema
         /// </summary>
         Version Version { get; }
 
         #region XML Elements
 
         #region OVERALL
 
         /// <summary>
         /// Stores an instance of this mapping representation object in a XilFramework configuration file.
         /// </summary>
         /// <param name="fileName">The name of the file to save the configuration to.</param>
         /// <param name="version">
         /// Defines the XIL framework version that will be used to save the mapping configuration.<br/>
         /// if specfied, it must be at max same version as the current object configuration <paramref name="version"/>.
         /// Null will create a regular configuration of type <see cref="Version"/>.
         /// </param>
         void Save(string fileName, Version version = null);
 
         /// <summary>
         /// Loads a configuration from an existing XilFramework configuration file. 
         /// If loading fails, the currently stored configuration will not be overridden
         /// and can still be accessed using the provided API.
         /// </summary>
         /// <param name="fileName">The name of the configuration file to load.</param>
         void Load(string fileName);
 
         /// <summary> 
         /// Loads a configuration from an existing XilFramework configuration file. 
         /// If loading fails, the currently stored configuration will not be overridden
         /// and can still be accessed using the provided API.
         /// </summary>
         /// <param name="fileStream">The file stream object of the configuration file to load.</param>
         void Load(Stream fileStream);
 
         #endregion
 
         #region Mapping Files
 
         /// <summary>
         /// MappingFile is a struct, so it is passed by value. Changing the caller's copy after
         /// adding it does not affect the stored entry.
         /// </summary>
         void AddMappingFile(MappingFile mappingFile);
 
         /// <summary>
         /// A read-only view of the mapping files added so far.
         /// </summary>
         IReadOnlyList<MappingFile> MappingFiles { get; }
 
         #endregion
 
         #region Port/Port Instance
 
         /// <summary>
         /// All port definitions across every port kind, typed as the common base class.
         /// </summary>
         IReadOnlyList<PortDefinition> PortDefinitions { get; }
 
         #region NetworkPortDefinitionPortTypeList
 
         /// <summary>
         /// Only the network ports. They also appear in PortDefinitions.
         /// </summary>
         IReadOnlyList<NetworkPortDefinition> NetworkPortDefinitions { get; }
 
         /// <summary>
         /// Adds one network port definition.
         /// </summary>
         void AddNetworkPortDefinition(NetworkPortDefinition networkPortDefinition);
         #endregion
 
         #region ECUMPortDefinitionPortTypeList
 
         /// <summary>
         /// Only the ECUM ports.
         /// </summary>
         IReadOnlyList<ECUMPortDefinition> ECUMPortDefinitions { get; }
 
         /// <summary>
         /// Adds one ECUM port definition.
         /// </summary>
         void AddECUMPortDefinition(ECUMPortDefinition ecumPortDefinition);
         #endregion
 
         #region ECUCPortDefinitionPortTypeList
 
         /// <summary>
         /// Only the ECUC ports.
         /// </summary>
         IReadOnlyList<ECUCPortDefinition> ECUCPortDefinitions { get; }
 
         /// <summary>
         /// Adds one ECUC port definition.
         /// </summary>
         void AddECUCPortDefinition(ECUCPortDefinition ecucPortDefinition);
         #endregion
 
         #region EESPortDefinitionPortTypeList
 
         /// <summary>
         /// Only the EES ports.
         /// </summary>
         IReadOnlyList<EESPortDefinition> EESPortDefinitions { get; }
 
         /// <summary>
         /// Adds one EES port definition.
         /// </summary>
         void AddEESPortDefinition(EESPortDefinition eesPortDefinition);
         #endregion
 
         #region DiagPortDefinitionPortTypeList
 
         /// <summary>
         /// Only the diagnostic ports.
         /// </summary>
         IReadOnlyList<DiagPortDefinition> DiagPortDefinitions { get; }
 
         /// <summary>
         /// Adds one diagnostic port definition.
         /// </summary>
         void AddDiagPortDefinition(DiagPortDefinition diagPortDefinition);
         #endregion
 
         #region MAPortDefinitionPortTypeList
 
         /// <summary>
         /// Only the MA ports.
         /// </summary>
         IReadOnlyList<MAPortDefinition> MAPortDefinitions { get; }
 
         /// <summary>
         /// Adds one MA port definition.
         /// </summary>
         void AddMAPortDefinition(MAPortDefinition maPortDefinition);
         #endregion
 
         #endregion
 
         #endregion
 
         #region Validation
         /// <summary>
         /// Validates all entries currently contained in the handler object againt the underlying XML schema.<br/>
         /// This is done automatically when loading or saving a mapping file, however if this method is called if entries are missing and the service shall be called on the missing fields.
         /// </summary>
         /// <returns>Returns <c>true</c> on valid entries, otherwise <c>false</c></returns>
         bool Validate();
         #endregion
     }
 }
