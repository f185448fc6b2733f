 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// "Abstract" structured representation of a PortType element of the mapping file
     /// </summary>
     public class PortDefinition
     {
         /// <summary>
         /// Vendor name of the port
         /// </summary>
         public readonly string VendorName;
 
         /// <summary>
         /// Product name of the port
         /// </summary>
         public readonly string ProductName;
 
         /// <summary>
         /// Product version of the port
         /// </summary>
         public readonly string ProductVersion;
 
         /// <summary>
         /// Unique name of the port instance
         /// </summary>
         public readonly string InstanceName;
 
         /// <summary>
         /// Start up order of all available port instances
         /// </summary>
         public readonly uint InitOrder;
 
         /// <summary>
         /// Shutdown order of all available port instances
         /// </summary>
         public readonly uint ShutdownOrder;
 
         /// <summary>
         /// Creates a new instance of <see cref="PortDefinition"/> class
         /// </summary>
         /// <param name="vendorName">Vendor name of the port</param>
         /// <param name="productName">Product name of the port</param>
         /// <param name="productVersion">Product version of the port</param>
         /// <param name="instanceName">Unique name of the port instance</param>
         /// <param name="initOrder">Start up order of all available port instances</param>
         /// <param name="shutdownOrder">Shutdown order of all available port instances</param>
         public PortDefinition(string vendorName, string productName, string productVersion, string instanceName, uint initOrder, uint shutdownOrder)
         {
             // All six values are stored as given. No string is checked for null or empty, and
             // InstanceName is not checked for uniqueness.
             VendorName = vendorName;
             ProductName = productName;
             ProductVersion = productVersion;
             InstanceName = instanceName;
             // InitOrder and ShutdownOrder are independent numbers. Nothing ties one to the other,
             // so a port may start first and also stop first. Equal values across ports are not
             // rejected. How ties are resolved is left to the code that orders the ports.
             InitOrder = initOrder;
             ShutdownOrder = shutdownOrder;
         }
     }
 
     /// <summary>
     /// Structured representation of a NetworkPortDefinition element of the mapping file
     /// </summary>
     public class NetworkPortDefinition : PortDefinition
     {
         /// <summary>
         /// Target port state of this port
         /// </summary>
         public readonly NetworkPortDefinitionTypeTargetState TargetState;
 
         /// <summary>
         /// Structured representation of a NetworkPortDefinition element of the mapping file
         /// </summary>
         public NetworkPortDefinition(
             NetworkPortDefinitionTypeTargetState targetState,
             string vendorName, string productName, string productVersion, string instanceName,
             uint initOrder, uint shutdownOrder) : base(vendorName, productName, productVersion, instanceName, initOrder, shutdownOrder)
         {
             // The target state is stored by reference and may be null. The field is readonly, but
             // the fields of the state object stay assignable afterwards.
             TargetState = targetState;
         }
     }
 
     /// <summary>
     /// Structured representation of a ECUMPortDefinition element of the mapping file
     /// </summary>
     public class ECUMPortDefinition : PortDefinition
     {
         /// <summary>
         /// Target port state of this port
         /// </summary>
         public readonly ECUMPortDefinitionTypeTargetState TargetState;
 
         /// <summary>
         /// Structured representation of a ECUMPortDefinition element of the mapping file
         /// </summary>
         public ECUMPortDefinition(
             ECUMPortDefinitionTypeTargetState targetState,
             string vendorName, string productName, string productVersion, string instanceName,
             uint initOrder, uint shutdownOrder) : base(vendorName, productName, productVersion, instanceName, initOrder, shutdownOrder)
         {
             // The same contract as the other port kinds: the target state is kept by reference,
             // unchecked and possibly null.
             TargetState = targetState;
         }
     }
 
     /// <summary>
     /// Structured representation of a ECUCPortDefinition element of the mapping file
     /// </summary>
     public class ECUCPortDefinition : PortDefinition
     {
         /// <summary>
         /// Target port state of this port
         /// </summary>
         public readonly ECUCPortDefinitionTypeTargetState TargetState;
 
         /// <summary>
         /// Structured representation of a ECUCPortDefinition element of the mapping file
         /// </summary>
         public ECUCPortDefinition(
             ECUCPortDefinitionTypeTargetState targetState,
             string vendorName, string productName, string productVersion, string instanceName,
             uint initOrder, uint shutdownOrder) : base(vendorName, productName, productVersion, instanceName, initOrder, shutdownOrder)
         {
             // The target state is kept by reference and may be null. Its online state is the one
             // that carries a loading type.
             TargetState = targetState;
         }
     }
 
     /// <summary>
     /// Structured representation of a EESPortDefinition element of the mapping file
     /// </summary>
     public class EESPortDefinition : PortDefinition
     {
         /// <summary>
         /// Target port state of this port
         /// </summary>
         public readonly EESPortDefinitionTypeTargetState TargetState;
 
         /// <summary>
         /// Structured representation of a EESPortDefinition element of the mapping file
         /// </summary>
         public EESPortDefinition(
             EESPortDefinitionTypeTargetState targetState,
             string vendorName, string productName, string productVersion, string instanceName,
             uint initOrder, uint shutdownOrder) : base(vendorName, productName, productVersion, instanceName, initOrder, shutdownOrder)
         {
             // The target state is kept by reference and may be null. Its activated and downloaded
             // states each carry an error configuration file.
             TargetState = targetState;
         }
     }
 
     /// <summary>
     /// Structured representation of a DiagPortDefinition element of the mapping file
     /// </summary>
     public class DiagPortDefinition : PortDefinition
     {
         /// <summary>
         /// Target port state of this port
         /// </summary>
         public readonly DiagPortDefinitionTypeTargetState TargetState;
 
         /// <summary>
         /// Structured representation of a DiagPortDefinition element of the mapping file
         /// </summary>
         public DiagPortDefinition(
             DiagPortDefinitionTypeTargetState targetState,
             string vendorName, string productName, string productVersion, string instanceName,
             uint initOrder, uint shutdownOrder) : base(vendorName, productName, productVersion, instanceName, initOrder, shutdownOrder)
         {
             // The target state is kept by reference and may be null. It defines only the
             // connected and disconnected states.
             TargetState = targetState;
         }
     }
 
     /// <summary>
     /// Structured representation of a MAPortDefinition element of the mapping file
     /// </summary>
     public class MAPortDefinition : PortDefinition
     {
         /// <summary>
         /// Target port state of this port
         /// </summary>
         public readonly MAPortDefinitionTypeTargetState TargetState;
 
         /// <summary>
         /// Structured representation of a MAPortDefinition element of the mapping file
         /// </summary>
         public MAPortDefinition(
             MAPortDefinitionTypeTargetState targetState,
             string vendorName, string productName, string productVersion, string instanceName,
             uint initOrder, uint shutdownOrder) : base(vendorName, productName, productVersion, instanceName, initOrder, shutdownOrder)
         {
             // The target state is kept by reference and may be null. Its running and stopped
             // states carry the force flag.
             TargetState = targetState;
         }
     }
 }
