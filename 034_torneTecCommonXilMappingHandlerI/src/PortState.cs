 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// "Abstract" structured representation of a PortState element of the mapping file
     /// </summary>
     public class PortStateType
     {
 
     }
 
     /// <summary>
     /// "Abstract" structured representation of a PortStateConfigurationFileType element of the mapping file
     /// </summary>
     public class PortStateConfigurationFileType : PortStateType
     {
         /// <summary>
         /// Path to the port configuration file
         /// </summary>
         public readonly string PortConfigurationFile;
 
         /// <summary>
         /// Creates a new instance of <see cref="PortStateConfigurationFileType"/> class
         /// </summary>
         /// <param name="portConfigurationFile">Path to the port configuration file</param>
         public PortStateConfigurationFileType(string portConfigurationFile)
         {
             // The path is stored as given, without checks. The subclasses add the per-state
             // options: a loading type, an error file or a force flag. For
             // PortStateLoadingTypeType, LoadingType is not set by the constructor, so it stays at
             // the enum's first value, eUPLOAD, until assigned. For PortStateForceConfigType,
             // ForceConfig likewise stays false. A plain PortStateType instance carries no data
             // and is used only for the disconnected state. A target-state class lists one field
             // per state its port kind supports. Any of those fields may be null, and nothing here
             // requires exactly one to be set.
             PortConfigurationFile = portConfigurationFile;
         }
     }
 
     /// <summary>
     /// Loading type of a ECU-C state
     /// </summary>
     public enum LoadingTypeType
     {
         /// <summary>
         /// Read parameter values from ECU
         /// </summary>
         eUPLOAD,
 
         /// <summary>
         /// Write parameter values to ECU
         /// </summary>
         eDOWNLOAD
     }
 
     /// <summary>
     /// Structured representation of a PortStateLoadingTypeType element of the mapping file
     /// </summary>
     public class PortStateLoadingTypeType : PortStateConfigurationFileType
     {
         /// <summary>
         /// Loading type used for loading the parameter set
         /// </summary>
         public LoadingTypeType LoadingType;
 
         /// <summary>
         /// Creates a new instance of <see cref="PortStateLoadingTypeType"/> class
         /// </summary>
         /// <param name="portConfigurationFile">Path to the port configuration file</param>
         public PortStateLoadingTypeType(string portConfigurationFile) : base(portConfigurationFile)
         {
         }
     }
 
     /// <summary>
     /// Structured representation of a PortStateErrorConfigurationFileType element of the mapping file
     /// </summary>
     public class PortStateErrorConfigurationFileType : PortStateConfigurationFileType
     {
         /// <summary>
         /// Path to the port configuration file containing the error information
         /// </summary>
         public readonly string ErrorConfigurationFile;
 
         /// <summary>
         /// Creates a new instance of <see cref="PortStateErrorConfigurationFileType"/> class
         /// </summary>
         /// <param name="portConfigurationFile">Path to the port configuration file</param>
         /// <param name="errorConfigurationFile">Path to the port configuration file</param>
         public PortStateErrorConfigurationFileType(string portConfigurationFile, string errorConfigurationFile) : base(portConfigurationFile)
         {
             // Both paths are stored unchecked and may be null or equal. The error file is
             // separate from the port configuration file passed to the base class.
             ErrorConfigurationFile = errorConfigurationFile;
         }
     }
 
     /// <summary>
     /// Structured representation of a PortStateForceConfigType element of the mapping file
     /// </summary>
     public class PortStateForceConfigType : PortStateConfigurationFileType
     {
         /// <summary>
         /// Force more new connections of a port instance
         /// </summary>
         public bool ForceConfig;
 
         /// <summary>
         /// Creates a new instance of <see cref="PortStateForceConfigType"/> class
         /// </summary>
         /// <param name="portConfigurationFile">Path to the port configuration file</param>
         public PortStateForceConfigType(string portConfigurationFile) : base(portConfigurationFile)
         {
         }
     }
 
     /// <summary>
     /// Structured representation of a NetworkPortDefinitionTypeTargetState element of the mapping file
     /// </summary>
     public class NetworkPortDefinitionTypeTargetState
     {
         /// <summary>
         /// Port state <see cref="PortStateType"/> of disconnected port
         /// </summary>
         public PortStateType PortStateDisconnected;
         /// <summary>
         /// Port state <see cref="PortStateConfigurationFileType"/> of service Running
         /// </summary>
         public PortStateConfigurationFileType NetworkPortStateRunning;
         /// <summary>
         /// Port state <see cref="PortStateConfigurationFileType"/> of service Stopped
         /// </summary>
         public PortStateConfigurationFileType NetworkPortStateStopped;
     }
 
     /// <summary>
     /// Structured representation of a ECUMPortDefinitionTypeTargetState element of the mapping file
     /// </summary>
     public class ECUMPortDefinitionTypeTargetState
     {
         /// <summary>
         /// Port state <see cref="PortStateType"/> of disconnected port
         /// </summary>
         public PortStateType PortStateDisconnected;
         /// <summary>
         /// Port state <see cref="PortStateConfigurationFileType"/> of service MeasurementRunning
         /// </summary>
         public PortStateConfigurationFileType ECUMPortStateMeasurementRunning;
         /// <summary>
         /// Port state <see cref="PortStateConfigurationFileType"/> of service MeasurementStopped
         /// </summary>
         public PortStateConfigurationFileType ECUMPortStateMeasurementStopped;
     }
 
     /// <summary>
     /// Structured representation of a ECUCPortDefinitionTypeTargetState element of the mapping file
     /// </summary>
     public class ECUCPortDefinitionTypeTargetState
     {
         /// <summary>
         /// Port state <see cref="PortStateType"/> of disconnected port
         /// </summary>
         public PortStateType PortStateDisconnected;
         /// <summary>
         /// Port state <see cref="PortStateConfigurationFileType"/> of service Offline
         /// </summary>
         public PortStateConfigurationFileType ECUCPortStateOffline;
         /// <summary>
         /// Port state <see cref="PortStateLoadingTypeType"/> of service Online
         /// </summary>
         public PortStateLoadingTypeType ECUCPortStateOnline;
     }
 
     /// <summary>
     /// Structured representation of a EESPortDefinitionTypeTargetState element of the mapping file
     /// </summary>
     public class EESPortDefinitionTypeTargetState
     {
         /// <summary>
         /// Port state <see cref="PortStateErrorConfigurationFileType"/> of service Activated
         /// </summary>
         public PortStateErrorConfigurationFileType EESPortStateActivated;
         /// <summary>
         /// Port state <see cref="PortStateConfigurationFileType"/> of service Connected
         /// </summary>
         public PortStateConfigurationFileType EESPortStateConnected;
         /// <summary>
         /// Port state <see cref="PortStateType"/> of disconnected port
         /// </summary>
         public PortStateType PortStateDisconnected;
         /// <summary>
         /// Port state <see cref="PortStateErrorConfigurationFileType"/> of service Downloaded
         /// </summary>
         public PortStateErrorConfigurationFileType EESPortStateDownloaded;
     }
 
     /// <summary>
     /// Structured representation of a DiagPortDefinitionTypeTargetState element of the mapping file
     /// </summary>
     public class DiagPortDefinitionTypeTargetState
     {
         /// <summary>
         /// Port state <see cref="PortStateConfigurationFileType"/> of service Connected
         /// </summary>
         public PortStateConfigurationFileType DiagPortStateConnected;
         /// <summary>
         /// Port state <see cref="PortStateType"/> of disconnected port
         /// </summary>
         public PortStateType PortStateDisconnected;
     }
 
     /// <summary>
     /// Structured representation of a MAPortDefinitionTypeTargetState element of the mapping file
     /// </summary>
     public class MAPortDefinitionTypeTargetState
     {
         /// <summary>
         /// Port state <see cref="PortStateType"/> of disconnected port
         /// </summary>
         public PortStateType PortStateDisconnected;
         /// <summary>
         /// Port state <see cref="PortStateForceConfigType"/> of service Running
         /// </summary>
         public PortStateForceConfigType MAPortStateRunning;
         /// <summary>
         /// Port state <see cref="PortStateForceConfigType"/> of service Stopped
         /// </summary>
         public PortStateForceConfigType MAPortStateStopped;
     }
 }
