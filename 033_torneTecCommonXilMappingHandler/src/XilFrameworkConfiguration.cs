/*
 * Wraps one lazily created FrameworkConfiguration object, which is loaded from a file or stream,
 * filled through the Add methods, and saved or validated by delegating to it. Reading goes the
 * other way: the list properties walk the stored mapping file and port definition lists and build
 * new interface-side objects from the stored XSD-side ones, covering mapping files and six port
 * definition kinds. Each Add method creates any missing level of the stored tree before appending,
 * and turns the caller's target state into a single stored Item. Until a Load or an Add call runs,
 * the state stays null and every read reports defaults.
 */
using System;
using System.IO;
using System.Collections.Generic;

using torneTec.Common.XilMappingHandlerInterfaces;

namespace torneTec.Common.XilMappingHandler
{
    /// <summary>
    ///  Class to represent the Xil framework configuration
    /// </summary>
    public class XilFrameworkConfiguration : IXilFrameworkConfiguration
    {
        /// <summary>
        ///  Object of the generated framework configuration XSD
        /// </summary>
        FrameworkConfiguration frameworkConfiguration = null;

        /// <summary>
        ///  The error message when an error occurred. Will be
        ///  an empty string when no error occurred.
        /// </summary>
        public string ErrorMessage => frameworkConfiguration == null ? string.Empty : frameworkConfiguration.ErrorMessage;

        /// <summary>
        ///  The version of the Framework Configuration XSD
        /// </summary>
        public Version Version => frameworkConfiguration == null ? new Version(0, 0, 0, 0) : frameworkConfiguration.Version;

        /// <summary>
        ///  Saves the framework configuration
        /// </summary>
        /// <param name="fileName">Fully qualified name of the
        /// file to be written</param>
        /// <param name="version">Optional XSD version used for
        /// validation. Default is latest version.</param>
        public void Save(string fileName, Version version = null)
        {
            // An empty string is rejected the same way as null, so both raise
            // ArgumentNullException naming fileName before anything is written.
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException(nameof(fileName));
            }

            // With no prior Load or Add call there is nothing to write, so Save returns without
            // creating a file and without raising an error.
            if (frameworkConfiguration != null)
            {
                // Writing and any version-based validation are handed to the stored object; this
                // wrapper checks nothing of its own beyond the file name.
                frameworkConfiguration.Save(fileName, version);
            }
        }

        /// <summary>
        ///  Loads an existing framework configuration
        /// </summary>
        /// <param name="fileName">Fully qualified name of the
        /// file to be loaded</param>
        public void Load(string fileName)
        {
            // Same guard as in Save: null and empty names both fail at once, before the loader is
            // reached.
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException(nameof(fileName));
            }

            // The loaded object replaces the stored one outright, so mapping files and port
            // definitions added earlier through the Add methods are discarded, not merged.
            frameworkConfiguration = FrameworkConfiguration.Load(fileName);
        }

        /// <summary>
        ///  Loads an existing framework configuration
        /// </summary>
        /// <param name="fileStream">The stream of the
        /// file to be loaded</param>
        public void Load(Stream fileStream)
        {
            // Only null is checked here; this method does not examine whether the stream is
            // readable or where it is positioned.
            if (fileStream == null)
            {
                throw new ArgumentNullException(nameof(fileStream));
            }

            // As with the file overload, the result replaces any configuration that was built or
            // loaded before.
            frameworkConfiguration = FrameworkConfiguration.Load(fileStream);
        }

        /// <summary>
        ///  Add a mapping file description consisting of the
        ///  logical name and the related file name to the
        ///  list of mapping files
        /// </summary>
        /// <param name="mappingFile">Mapping file description</param>
        public void AddMappingFile(MappingFile mappingFile)
        {
            // Adding is allowed before any Load: the first Add call creates an empty
            // configuration, which a later Load call would then overwrite.
            if (frameworkConfiguration == null)
            {
                frameworkConfiguration = new FrameworkConfiguration();
            }

            // A loaded configuration may carry no mapping file list, so the list is created on
            // demand rather than assumed to exist.
            if (frameworkConfiguration.MappingFileList == null)
            {
                frameworkConfiguration.MappingFileList = new List<FrameworkConfigurationMappingFile>();
            }

            // Name maps to Name and File maps to the stored Value. Duplicates are not detected, so
            // adding the same logical name twice leaves two entries, and MappingFiles returns
            // both.
            frameworkConfiguration.MappingFileList.Add(new FrameworkConfigurationMappingFile() { Name = mappingFile.Name, Value = mappingFile.File });
        }

        /// <summary>
        ///  List of mapping files consisting of the logical name
        ///  and the related file name as mapping file description
        /// </summary>
        public IReadOnlyList<MappingFile> MappingFiles
        {
            get
            {
                // A new list is built on each read, so the result is a snapshot: entries appended
                // later by AddMappingFile do not appear in a list that was already returned.
                List<MappingFile> mappingFiles = new List<MappingFile>();

                // Both levels are checked because the configuration may be unset and a loaded one
                // may lack the list; either case yields an empty list instead of null.
                if (frameworkConfiguration != null && frameworkConfiguration.MappingFileList != null)
                {
                    foreach (FrameworkConfigurationMappingFile mappingFile in frameworkConfiguration.MappingFileList)
                    {
                        // The stored Value goes back into File, mirroring AddMappingFile. A new
                        // MappingFile is made for each entry, so editing a returned item does not
                        // change the stored configuration.
                        mappingFiles.Add(new MappingFile(mappingFile.Name) { File = mappingFile.Value });
                    }
                }

                return mappingFiles;
            }
        }

        /// <summary>
        /// Converts one stored diag entry into the interface type. The argument's runtime type must
        /// be DiagPortDefinitionType, because the result of the as cast below is used without a
        /// null test; every caller checks with is first. The six common fields are copied
        /// unchanged, and the returned target state object is created even when the stored entry
        /// has none.
        /// </summary>
        DiagPortDefinition ToDiagPortDefinitionType(PortDefinitionType portDefinition)
        {
            DiagPortDefinitionType diagPortdefinitionType = portDefinition as DiagPortDefinitionType;

            DiagPortDefinition result = new DiagPortDefinition(new torneTec.Common.XilMappingHandlerInterfaces.DiagPortDefinitionTypeTargetState(),
                portDefinition.VendorName,
                portDefinition.ProductName,
                portDefinition.ProductVersion,
                portDefinition.InstanceName,
                portDefinition.InitOrder,
                portDefinition.ShutdownOrder);

            // A stored entry without a target state leaves both members of the new, empty target
            // state null.
            if (diagPortdefinitionType.TargetState != null)
            {
                // The stored target state holds one Item whose runtime type tells which state was
                // chosen; a connected state carries its port configuration file across.
                if (diagPortdefinitionType.TargetState.Item is DiagPortStateConnectedType)
                {
                    result.TargetState.DiagPortStateConnected = new PortStateConfigurationFileType(((DiagPortStateConnectedType)diagPortdefinitionType.TargetState.Item).PortConfigurationFile);
                }

                // The disconnected state has no payload, so a bare PortStateType marks it. If Item
                // is of neither tested type, no member is set.
                if (diagPortdefinitionType.TargetState.Item is PortStateDisconnectedType)
                {
                    result.TargetState.PortStateDisconnected = new PortStateType();
                }
            }

            return result;
        }

        /// <summary>
        /// Follows the same pattern as the diag conversion, for ECUC entries. The argument must
        /// really be an ECUCPortDefinitionType, and one member of the target state is filled
        /// according to the runtime type of the stored Item, or none if it matches no tested type.
        /// </summary>
        ECUCPortDefinition ToECUCPortDefinitionType(PortDefinitionType portDefinition)
        {
            ECUCPortDefinitionType ecucPortdefinitionType = portDefinition as ECUCPortDefinitionType;

            ECUCPortDefinition result = new ECUCPortDefinition(new torneTec.Common.XilMappingHandlerInterfaces.ECUCPortDefinitionTypeTargetState(),
                portDefinition.VendorName,
                portDefinition.ProductName,
                portDefinition.ProductVersion,
                portDefinition.InstanceName,
                portDefinition.InitOrder,
                portDefinition.ShutdownOrder);

            // A null stored target state leaves all three state members of the result null.
            if (ecucPortdefinitionType.TargetState != null)
            {
                if (ecucPortdefinitionType.TargetState.Item is PortStateDisconnectedType)
                {
                    result.TargetState.PortStateDisconnected = new PortStateType();
                }

                // The offline state carries only a port configuration file.
                if (ecucPortdefinitionType.TargetState.Item is ECUCPortStateOfflineType)
                {
                    result.TargetState.ECUCPortStateOffline = new PortStateConfigurationFileType(((ECUCPortStateOfflineType)ecucPortdefinitionType.TargetState.Item).PortConfigurationFile);
                }

                // The online state also carries a loading type, in addition to the port
                // configuration file.
                if (ecucPortdefinitionType.TargetState.Item is ECUCPortStateOnlineType)
                {
                    result.TargetState.ECUCPortStateOnline = new PortStateLoadingTypeType(((ECUCPortStateOnlineType)ecucPortdefinitionType.TargetState.Item).PortConfigurationFile)
                    {
                        // The enum is converted by its numeric value, not its name: a stored value
                        // whose underlying number is 1 becomes the interface enum member numbered
                        // 1. AddECUCPortDefinition casts back the same way, so a round trip keeps
                        // the number.
                        LoadingType = (torneTec.Common.XilMappingHandlerInterfaces.LoadingTypeType)((ECUCPortStateOnlineType)ecucPortdefinitionType.TargetState.Item).LoadingType
                    };
                }
            }

            return result;
        }

        /// <summary>
        /// Converts an ECUM entry in the same way; apart from disconnected, the two measurement
        /// states each carry one port configuration file.
        /// </summary>
        ECUMPortDefinition ToECUMPortDefinitionType(PortDefinitionType portDefinition)
        {
            ECUMPortDefinitionType ecumPortdefinitionType = portDefinition as ECUMPortDefinitionType;

            ECUMPortDefinition result = new ECUMPortDefinition(new torneTec.Common.XilMappingHandlerInterfaces.ECUMPortDefinitionTypeTargetState(),
                portDefinition.VendorName,
                portDefinition.ProductName,
                portDefinition.ProductVersion,
                portDefinition.InstanceName,
                portDefinition.InitOrder,
                portDefinition.ShutdownOrder);

            if (ecumPortdefinitionType.TargetState != null)
            {
                if (ecumPortdefinitionType.TargetState.Item is PortStateDisconnectedType)
                {
                    result.TargetState.PortStateDisconnected = new PortStateType();
                }

                // Each ECUM measurement state becomes a PortStateConfigurationFileType that holds
                // only the port configuration file.
                if (ecumPortdefinitionType.TargetState.Item is ECUMPortStateMeasurementRunningType)
                {
                    result.TargetState.ECUMPortStateMeasurementRunning = new PortStateConfigurationFileType(((ECUMPortStateMeasurementRunningType)ecumPortdefinitionType.TargetState.Item).PortConfigurationFile);
                }

                if (ecumPortdefinitionType.TargetState.Item is ECUMPortStateMeasurementStoppedType)
                {
                    result.TargetState.ECUMPortStateMeasurementStopped = new PortStateConfigurationFileType(((ECUMPortStateMeasurementStoppedType)ecumPortdefinitionType.TargetState.Item).PortConfigurationFile);
                }
            }

            return result;
        }

        /// <summary>
        /// Converts an EES entry. Four stored Item types are recognised: activated and downloaded
        /// both map to PortStateErrorConfigurationFileType, built from the port file and then the
        /// error file, while connected carries only the port file.
        /// </summary>
        EESPortDefinition ToEESPortDefinitionType(PortDefinitionType portDefinition)
        {
            EESPortDefinitionType eesPortdefinitionType = portDefinition as EESPortDefinitionType;

            EESPortDefinition result = new EESPortDefinition(new torneTec.Common.XilMappingHandlerInterfaces.EESPortDefinitionTypeTargetState(),
                portDefinition.VendorName,
                portDefinition.ProductName,
                portDefinition.ProductVersion,
                portDefinition.InstanceName,
                portDefinition.InitOrder,
                portDefinition.ShutdownOrder);

            if (eesPortdefinitionType.TargetState != null)
            {
                if (eesPortdefinitionType.TargetState.Item is EESPortStateActivatedType)
                {
                    // The arguments go port file first, error file second; swapping them would
                    // exchange the two files in the result without any error.
                    result.TargetState.EESPortStateActivated = new PortStateErrorConfigurationFileType(((EESPortStateActivatedType)eesPortdefinitionType.TargetState.Item).PortConfigurationFile, ((EESPortStateActivatedType)eesPortdefinitionType.TargetState.Item).ErrorConfigurationFile);
                }

                if (eesPortdefinitionType.TargetState.Item is EESPortStateConnectedType)
                {
                    result.TargetState.EESPortStateConnected = new PortStateConfigurationFileType(((EESPortStateConnectedType)eesPortdefinitionType.TargetState.Item).PortConfigurationFile);
                }

                if (eesPortdefinitionType.TargetState.Item is PortStateDisconnectedType)
                {
                    result.TargetState.PortStateDisconnected = new PortStateType();
                }

                if (eesPortdefinitionType.TargetState.Item is EESPortStateDownloadedType)
                {
                    result.TargetState.EESPortStateDownloaded = new PortStateErrorConfigurationFileType(((EESPortStateDownloadedType)eesPortdefinitionType.TargetState.Item).PortConfigurationFile, ((EESPortStateDownloadedType)eesPortdefinitionType.TargetState.Item).ErrorConfigurationFile);
                }
            }

            return result;
        }

        /// <summary>
        /// Converts an MA entry. The running and stopped states each carry a port configuration
        /// file plus the ForceConfig value.
        /// </summary>
        MAPortDefinition ToMAPortDefinitionType(PortDefinitionType portDefinition)
        {
            MAPortDefinitionType maPortdefinitionType = portDefinition as MAPortDefinitionType;

            MAPortDefinition result = new MAPortDefinition(new torneTec.Common.XilMappingHandlerInterfaces.MAPortDefinitionTypeTargetState(),
                portDefinition.VendorName,
                portDefinition.ProductName,
                portDefinition.ProductVersion,
                portDefinition.InstanceName,
                portDefinition.InitOrder,
                portDefinition.ShutdownOrder);

            if (maPortdefinitionType.TargetState != null)
            {
                if (maPortdefinitionType.TargetState.Item is PortStateDisconnectedType)
                {
                    result.TargetState.PortStateDisconnected = new PortStateType();
                }

                if (maPortdefinitionType.TargetState.Item is MAPortStateRunningType)
                {
                    result.TargetState.MAPortStateRunning = new PortStateForceConfigType(((MAPortStateRunningType)maPortdefinitionType.TargetState.Item).PortConfigurationFile)
                    {
                        // ForceConfig is not passed to the constructor here, so it is set in the
                        // initializer right after construction.
                        ForceConfig = ((MAPortStateRunningType)maPortdefinitionType.TargetState.Item).ForceConfig
                    };
                }

                if (maPortdefinitionType.TargetState.Item is MAPortStateStoppedType)
                {
                    result.TargetState.MAPortStateStopped = new PortStateForceConfigType(((MAPortStateStoppedType)maPortdefinitionType.TargetState.Item).PortConfigurationFile)
                    {
                        ForceConfig = ((MAPortStateStoppedType)maPortdefinitionType.TargetState.Item).ForceConfig
                    };
                }
            }

            return result;
        }

        /// <summary>
        /// Converts a network entry. Running and stopped each carry one port configuration file,
        /// and disconnected carries none.
        /// </summary>
        NetworkPortDefinition ToNetworkPortDefinitionType(PortDefinitionType portDefinition)
        {
            NetworkPortDefinitionType networkPortdefinitionType = portDefinition as NetworkPortDefinitionType;

            NetworkPortDefinition result = new NetworkPortDefinition(new torneTec.Common.XilMappingHandlerInterfaces.NetworkPortDefinitionTypeTargetState(),
                portDefinition.VendorName,
                portDefinition.ProductName,
                portDefinition.ProductVersion,
                portDefinition.InstanceName,
                portDefinition.InitOrder,
                portDefinition.ShutdownOrder);

            if (networkPortdefinitionType.TargetState != null)
            {
                if (networkPortdefinitionType.TargetState.Item is PortStateDisconnectedType)
                {
                    result.TargetState.PortStateDisconnected = new PortStateType();
                }

                if (networkPortdefinitionType.TargetState.Item is NetworkPortStateRunningType)
                {
                    result.TargetState.NetworkPortStateRunning = new PortStateConfigurationFileType(((NetworkPortStateRunningType)networkPortdefinitionType.TargetState.Item).PortConfigurationFile);
                }

                if (networkPortdefinitionType.TargetState.Item is NetworkPortStateStoppedType)
                {
                    result.TargetState.NetworkPortStateStopped = new PortStateConfigurationFileType(((NetworkPortStateStoppedType)networkPortdefinitionType.TargetState.Item).PortConfigurationFile);
                }
            }

            return result;
        }

        /// <summary>
        ///  List of port definitions
        /// </summary>
        public IReadOnlyList<PortDefinition> PortDefinitions
        {
            get
            {
                // Builds a mixed list in stored order, so an entry keeps its position among all
                // port definitions whatever its kind. For example, stored entries MA, Diag, MA
                // come back as MAPortDefinition, DiagPortDefinition, MAPortDefinition.
                List<PortDefinition> portDefinitions = new List<PortDefinition>();

                // Only the configuration and the list holder are tested here; with either one
                // missing, the result is empty.
                if (frameworkConfiguration != null && frameworkConfiguration.PortDefinitionList != null)
                {
                    // Each entry is tested against all six kinds and the matching conversion is
                    // called, which meets the runtime type precondition of the To methods. An
                    // entry of none of these kinds is left out.
                    foreach (PortDefinitionType portDefinition in frameworkConfiguration.PortDefinitionList.Items)
                    {
                        if (portDefinition is DiagPortDefinitionType)
                        {
                            portDefinitions.Add(ToDiagPortDefinitionType(portDefinition));
                        }

                        if (portDefinition is ECUCPortDefinitionType)
                        {
                            portDefinitions.Add(ToECUCPortDefinitionType(portDefinition));
                        }

                        if (portDefinition is ECUMPortDefinitionType)
                        {
                            portDefinitions.Add(ToECUMPortDefinitionType(portDefinition));
                        }

                        if (portDefinition is EESPortDefinitionType)
                        {
                            portDefinitions.Add(ToEESPortDefinitionType(portDefinition));
                        }

                        if (portDefinition is MAPortDefinitionType)
                        {
                            portDefinitions.Add(ToMAPortDefinitionType(portDefinition));
                        }

                        if (portDefinition is NetworkPortDefinitionType)
                        {
                            portDefinitions.Add(ToNetworkPortDefinitionType(portDefinition));
                        }
                    }
                }

                // The list holds items typed as the base PortDefinition, so callers need a type
                // test or cast to reach a kind-specific target state.
                return portDefinitions;
            }
        }

        /// <summary>
        ///  List of diag port definitions
        /// </summary>
        public IReadOnlyList<DiagPortDefinition> DiagPortDefinitions
        {
            get
            {
                // The typed getters share one shape: filter the stored mixed list by runtime type,
                // convert each match and return a new list. DiagPortDefinitions therefore equals
                // the diag entries of PortDefinitions, in the same relative order.
                List<DiagPortDefinition> diagPortDefinitionList = new List<DiagPortDefinition>();

                if (frameworkConfiguration != null && frameworkConfiguration.PortDefinitionList != null)
                {
                    foreach (PortDefinitionType portDefinition in frameworkConfiguration.PortDefinitionList.Items)
                    {
                        if (portDefinition is DiagPortDefinitionType)
                        {
                            diagPortDefinitionList.Add(ToDiagPortDefinitionType(portDefinition));
                        }
                    }
                }

                // Callers get a fresh list on each read, so nothing they do to it reaches the
                // stored configuration.
                return diagPortDefinitionList;
            }
        }

        /// <summary>
        ///  Add a diag port definition to the list of port definitions
        /// </summary>
        public void AddDiagPortDefinition(DiagPortDefinition diagPortDefinition)
        {
            // The three levels (configuration, list holder and item list) are each created only
            // when missing. A first Add on a fresh instance builds the whole path, and later Add
            // calls of any kind reuse it.
            if (frameworkConfiguration == null)
            {
                frameworkConfiguration = new FrameworkConfiguration();
            }

            if (frameworkConfiguration.PortDefinitionList == null)
            {
                frameworkConfiguration.PortDefinitionList = new FrameworkConfigurationPortDefinitionList();
            }

            if (frameworkConfiguration.PortDefinitionList.Items == null)
            {
                frameworkConfiguration.PortDefinitionList.Items = new List<PortDefinitionType>();
            }

            // The six common fields are copied into a new stored entry. The caller's object is not
            // kept, so changing it after the call does not affect the configuration.
            DiagPortDefinitionType diagPortDefinitionType = new DiagPortDefinitionType()
            {
                VendorName = diagPortDefinition.VendorName,
                ProductName = diagPortDefinition.ProductName,
                ProductVersion = diagPortDefinition.ProductVersion,
                InstanceName = diagPortDefinition.InstanceName,
                InitOrder = diagPortDefinition.InitOrder,
                ShutdownOrder = diagPortDefinition.ShutdownOrder
            };

            // If the input has no target state, the stored entry gets none either, which is not
            // the same as an empty target state.
            if (diagPortDefinition.TargetState != null)
            {
                // Diag has two possible states, so a plain both-set test keeps the stored Item
                // unambiguous. The test runs before the entry is appended, so a rejected call adds
                // no entry.
                if (diagPortDefinition.TargetState.PortStateDisconnected != null && diagPortDefinition.TargetState.DiagPortStateConnected != null)
                {
                    throw new InvalidOperationException("Can only set one of TargetState.PortStateDisconnected and TargetState.DiagPortStateConnected.");
                }

                // The stored target state is created even when neither member is set, and in that
                // case its Item stays null.
                diagPortDefinitionType.TargetState= new DiagPortDefinitionTypeTargetState();

                if (diagPortDefinition.TargetState.PortStateDisconnected != null)
                {
                    diagPortDefinitionType.TargetState.Item = new PortStateDisconnectedType();
                }

                // The connected state keeps its port configuration file in the stored Item.
                if (diagPortDefinition.TargetState.DiagPortStateConnected != null)
                {
                    diagPortDefinitionType.TargetState.Item = new DiagPortStateConnectedType()
                    {
                        PortConfigurationFile = diagPortDefinition.TargetState.DiagPortStateConnected.PortConfigurationFile
                    };
                }
            }

            // Appending at the end means PortDefinitions returns entries after any loaded ones, in
            // the order of the Add calls.
            frameworkConfiguration.PortDefinitionList.Items.Add(diagPortDefinitionType);
        }

        /// <summary>
        ///  List of ECUC (ECU Configuration) port definitions
        /// </summary>
        public IReadOnlyList<ECUCPortDefinition> ECUCPortDefinitions
        {
            get
            {
                List<ECUCPortDefinition> ecucPortDefinitionList = new List<ECUCPortDefinition>();

                if (frameworkConfiguration != null && frameworkConfiguration.PortDefinitionList != null)
                {
                    // Entries of other kinds are skipped without notice, so an empty ECUC list
                    // does not mean the configuration is empty.
                    foreach (PortDefinitionType portDefinition in frameworkConfiguration.PortDefinitionList.Items)
                    {
                        if (portDefinition is ECUCPortDefinitionType)
                        {
                            ecucPortDefinitionList.Add(ToECUCPortDefinitionType(portDefinition));
                        }
                    }
                }

                return ecucPortDefinitionList;
            }
        }

        /// <summary>
        ///  Add a ECUC (ECU Configuration) port definition 
        ///  to the list of port definitions
        /// </summary>
        public void AddECUCPortDefinition(ECUCPortDefinition ecucPortDefinition)
        {
            if (frameworkConfiguration == null)
            {
                frameworkConfiguration = new FrameworkConfiguration();
            }

            if (frameworkConfiguration.PortDefinitionList == null)
            {
                frameworkConfiguration.PortDefinitionList = new FrameworkConfigurationPortDefinitionList();
            }

            if (frameworkConfiguration.PortDefinitionList.Items == null)
            {
                frameworkConfiguration.PortDefinitionList.Items = new List<PortDefinitionType>();
            }

            ECUCPortDefinitionType ecucPortDefinitionType = new ECUCPortDefinitionType()
            {
                VendorName = ecucPortDefinition.VendorName,
                ProductName = ecucPortDefinition.ProductName,
                ProductVersion = ecucPortDefinition.ProductVersion,
                InstanceName = ecucPortDefinition.InstanceName,
                InitOrder = ecucPortDefinition.InitOrder,
                ShutdownOrder = ecucPortDefinition.ShutdownOrder
            };

            if (ecucPortDefinition.TargetState != null)
            {
                // Each set member counts as 1, and the sum must not exceed 1. For example,
                // Disconnected and Online both set give 1 + 0 + 1 = 2, so the call throws. Only
                // Offline set gives 0 + 1 + 0 = 1 and passes. None set gives 0 and passes with an
                // empty target state.
                if ((ecucPortDefinition.TargetState.PortStateDisconnected != null ? 1 : 0) +
                    (ecucPortDefinition.TargetState.ECUCPortStateOffline != null ? 1 : 0) +
                    (ecucPortDefinition.TargetState.ECUCPortStateOnline != null ? 1 : 0) > 1)
                {
                    throw new InvalidOperationException("Can only set one of TargetState.PortStateDisconnected, TargetState.ECUCPortStateOffline and TargetState.ECUCPortStateOnline.");
                }

                // The target state is created only after the check, so input that fails the check
                // never gets a half-filled target state appended.
                ecucPortDefinitionType.TargetState = new ECUCPortDefinitionTypeTargetState();

                if (ecucPortDefinition.TargetState.PortStateDisconnected != null)
                {
                    ecucPortDefinitionType.TargetState.Item = new PortStateDisconnectedType();
                }

                if (ecucPortDefinition.TargetState.ECUCPortStateOffline != null)
                {
                    ecucPortDefinitionType.TargetState.Item = new ECUCPortStateOfflineType()
                    {
                        PortConfigurationFile = ecucPortDefinition.TargetState.ECUCPortStateOffline.PortConfigurationFile
                    };
                }


                if (ecucPortDefinition.TargetState.ECUCPortStateOnline != null)
                {
                    // The loading type is cast back to the stored enum by numeric value, the
                    // inverse of the conversion in ToECUCPortDefinitionType.
                    ecucPortDefinitionType.TargetState.Item = new ECUCPortStateOnlineType()
                    {
                        PortConfigurationFile = ecucPortDefinition.TargetState.ECUCPortStateOnline.PortConfigurationFile,
                        LoadingType = (LoadingTypeType)ecucPortDefinition.TargetState.ECUCPortStateOnline.LoadingType
                    };
                }
            }

            // The entry is added only once its target state is complete. If the check above
            // throws, the item list gets no entry, though levels created at the top of the method
            // remain.
            frameworkConfiguration.PortDefinitionList.Items.Add(ecucPortDefinitionType);
        }

        /// <summary>
        ///  List of ECUM port definitions
        /// </summary>
        public IReadOnlyList<ECUMPortDefinition> ECUMPortDefinitions
        {
            get
            {
                List<ECUMPortDefinition> ecumPortDefinitionList = new List<ECUMPortDefinition>();

                if (frameworkConfiguration != null && frameworkConfiguration.PortDefinitionList != null)
                {
                    foreach (PortDefinitionType portDefinition in frameworkConfiguration.PortDefinitionList.Items)
                    {
                        if (portDefinition is ECUMPortDefinitionType)
                        {
                            ecumPortDefinitionList.Add(ToECUMPortDefinitionType(portDefinition));
                        }
                    }
                }

                return ecumPortDefinitionList;
            }
        }

        /// <summary>
        ///  Add a ECUM (ECU Measurement) port definition 
        ///  to the list of port definitions
        /// </summary>
        public void AddECUMPortDefinition(ECUMPortDefinition ecumPortDefinition)
        {
            // The three levels are created lazily here, the same as in the other Add methods.
            if (frameworkConfiguration == null)
            {
                frameworkConfiguration = new FrameworkConfiguration();
            }

            if (frameworkConfiguration.PortDefinitionList == null)
            {
                frameworkConfiguration.PortDefinitionList = new FrameworkConfigurationPortDefinitionList();
            }

            if (frameworkConfiguration.PortDefinitionList.Items == null)
            {
                frameworkConfiguration.PortDefinitionList.Items = new List<PortDefinitionType>();
            }

            ECUMPortDefinitionType ecumPortDefinitionType = new ECUMPortDefinitionType()
            {
                VendorName = ecumPortDefinition.VendorName,
                ProductName = ecumPortDefinition.ProductName,
                ProductVersion = ecumPortDefinition.ProductVersion,
                InstanceName = ecumPortDefinition.InstanceName,
                InitOrder = ecumPortDefinition.InitOrder,
                ShutdownOrder = ecumPortDefinition.ShutdownOrder
            };

            if (ecumPortDefinition.TargetState != null)
            {
                // The same counting rule as for ECUC applies: at most one of disconnected,
                // measurement running and measurement stopped may be set.
                if ((ecumPortDefinition.TargetState.PortStateDisconnected != null ? 1 : 0) +
                    (ecumPortDefinition.TargetState.ECUMPortStateMeasurementRunning != null ? 1 : 0) +
                    (ecumPortDefinition.TargetState.ECUMPortStateMeasurementStopped != null ? 1 : 0) > 1)
                {
                    throw new InvalidOperationException("Can only set one of TargetState.PortStateDisconnected, TargetState.ECUMPortStateMeasurementRunning and TargetState.ECUMPortStateMeasurementStopped.");
                }

                ecumPortDefinitionType.TargetState = new ECUMPortDefinitionTypeTargetState();

                if (ecumPortDefinition.TargetState.PortStateDisconnected != null)
                {
                    ecumPortDefinitionType.TargetState.Item = new PortStateDisconnectedType();
                }

                if (ecumPortDefinition.TargetState.ECUMPortStateMeasurementRunning != null)
                {
                    ecumPortDefinitionType.TargetState.Item = new ECUMPortStateMeasurementRunningType()
                    {
                        PortConfigurationFile = ecumPortDefinition.TargetState.ECUMPortStateMeasurementRunning.PortConfigurationFile
                    };
                }

                // Because the count check allows at most one of these members, the order of these
                // three if blocks does not decide which state is stored.
                if (ecumPortDefinition.TargetState.ECUMPortStateMeasurementStopped != null)
                {
                    ecumPortDefinitionType.TargetState.Item = new ECUMPortStateMeasurementStoppedType()
                    {
                        PortConfigurationFile = ecumPortDefinition.TargetState.ECUMPortStateMeasurementStopped.PortConfigurationFile
                    };
                }
            }

            // The entry is appended at the end of the shared item list, among entries of all
            // kinds.
            frameworkConfiguration.PortDefinitionList.Items.Add(ecumPortDefinitionType);
        }

        /// <summary>
        ///  List of EES (Experiment Execution) port definitions
        /// </summary>
        public IReadOnlyList<EESPortDefinition> EESPortDefinitions
        {
            get
            {
                List<EESPortDefinition> eesPortDefinitionList = new List<EESPortDefinition>();

                if (frameworkConfiguration != null && frameworkConfiguration.PortDefinitionList != null)
                {
                    foreach (PortDefinitionType portDefinition in frameworkConfiguration.PortDefinitionList.Items)
                    {
                        if (portDefinition is EESPortDefinitionType)
                        {
                            eesPortDefinitionList.Add(ToEESPortDefinitionType(portDefinition));
                        }
                    }
                }

                return eesPortDefinitionList;
            }
        }

        /// <summary>
        ///  Add a EES (Experiment Execution) port definition 
        ///  to the list of port definitions
        /// </summary>
        public void AddEESPortDefinition(EESPortDefinition eesPortDefinition)
        {
            if (frameworkConfiguration == null)
            {
                frameworkConfiguration = new FrameworkConfiguration();
            }

            if (frameworkConfiguration.PortDefinitionList == null)
            {
                frameworkConfiguration.PortDefinitionList = new FrameworkConfigurationPortDefinitionList();
            }

            if (frameworkConfiguration.PortDefinitionList.Items == null)
            {
                frameworkConfiguration.PortDefinitionList.Items = new List<PortDefinitionType>();
            }

            EESPortDefinitionType eesPortDefinitionType = new EESPortDefinitionType()
            {
                VendorName = eesPortDefinition.VendorName,
                ProductName = eesPortDefinition.ProductName,
                ProductVersion = eesPortDefinition.ProductVersion,
                InstanceName = eesPortDefinition.InstanceName,
                InitOrder = eesPortDefinition.InitOrder,
                ShutdownOrder = eesPortDefinition.ShutdownOrder
            };

            if (eesPortDefinition.TargetState != null)
            {
                // Counts disconnected, connected and activated; if more than one is set, the call
                // throws before any Item is assigned.
                if ((eesPortDefinition.TargetState.PortStateDisconnected != null ? 1 : 0) +
                    (eesPortDefinition.TargetState.EESPortStateConnected != null ? 1 : 0) +
                    (eesPortDefinition.TargetState.EESPortStateActivated != null ? 1 : 0) > 1)
                {
                    throw new InvalidOperationException("Can only set one of TargetState.PortStateDisconnected, TargetState.EESPortStateConnected and TargetState.EESPortStateActivated.");
                }

                eesPortDefinitionType.TargetState = new EESPortDefinitionTypeTargetState();

                if (eesPortDefinition.TargetState.PortStateDisconnected != null)
                {
                    eesPortDefinitionType.TargetState.Item = new PortStateDisconnectedType();
                }

                if (eesPortDefinition.TargetState.EESPortStateConnected != null)
                {
                    eesPortDefinitionType.TargetState.Item = new EESPortStateConnectedType()
                    {
                        PortConfigurationFile = eesPortDefinition.TargetState.EESPortStateConnected.PortConfigurationFile
                    };
                }

                if (eesPortDefinition.TargetState.EESPortStateActivated != null)
                {
                    // The activated state stores both the port configuration file and the error
                    // configuration file.
                    eesPortDefinitionType.TargetState.Item = new EESPortStateActivatedType()
                    {
                        PortConfigurationFile = eesPortDefinition.TargetState.EESPortStateActivated.PortConfigurationFile,
                        ErrorConfigurationFile = eesPortDefinition.TargetState.EESPortStateActivated.ErrorConfigurationFile
                    };
                }

                // The downloaded state also stores both files, in an EESPortStateDownloadedType
                // Item that ToEESPortDefinitionType reads back into EESPortStateDownloaded.
                if (eesPortDefinition.TargetState.EESPortStateDownloaded != null)
                {
                    eesPortDefinitionType.TargetState.Item = new EESPortStateDownloadedType()
                    {
                        PortConfigurationFile = eesPortDefinition.TargetState.EESPortStateDownloaded.PortConfigurationFile,
                        ErrorConfigurationFile = eesPortDefinition.TargetState.EESPortStateDownloaded.ErrorConfigurationFile
                    };
                }
            }

            frameworkConfiguration.PortDefinitionList.Items.Add(eesPortDefinitionType);
        }

        /// <summary>
        ///  List of MA (Model Access) port definitions
        /// </summary>
        public IReadOnlyList<MAPortDefinition> MAPortDefinitions
        {
            get
            {
                List<MAPortDefinition> maPortDefinitionList = new List<MAPortDefinition>();

                if (frameworkConfiguration != null && frameworkConfiguration.PortDefinitionList != null)
                {
                    foreach (PortDefinitionType portDefinition in frameworkConfiguration.PortDefinitionList.Items)
                    {
                        if (portDefinition is MAPortDefinitionType)
                        {
                            maPortDefinitionList.Add(ToMAPortDefinitionType(portDefinition));
                        }
                    }
                }

                return maPortDefinitionList;
            }
        }

        /// <summary>
        ///  Add a MA (Model Access) port definition 
        ///  to the list of port definitions
        /// </summary>
        public void AddMAPortDefinition(MAPortDefinition maPortDefinition)
        {
            if (frameworkConfiguration == null)
            {
                frameworkConfiguration = new FrameworkConfiguration();
            }

            if (frameworkConfiguration.PortDefinitionList == null)
            {
                frameworkConfiguration.PortDefinitionList = new FrameworkConfigurationPortDefinitionList();
            }

            if (frameworkConfiguration.PortDefinitionList.Items == null)
            {
                frameworkConfiguration.PortDefinitionList.Items = new List<PortDefinitionType>();
            }

            MAPortDefinitionType maPortDefinitionType = new MAPortDefinitionType()
            {
                VendorName = maPortDefinition.VendorName,
                ProductName = maPortDefinition.ProductName,
                ProductVersion = maPortDefinition.ProductVersion,
                InstanceName = maPortDefinition.InstanceName,
                InitOrder = maPortDefinition.InitOrder,
                ShutdownOrder = maPortDefinition.ShutdownOrder
            };

            if (maPortDefinition.TargetState != null)
            {
                // At most one of disconnected, running and stopped may be set. For example,
                // Running and Stopped both set give 0 + 1 + 1 = 2, and the call throws.
                if ((maPortDefinition.TargetState.PortStateDisconnected != null ? 1 : 0) +
                    (maPortDefinition.TargetState.MAPortStateRunning != null ? 1 : 0) +
                    (maPortDefinition.TargetState.MAPortStateStopped != null ? 1 : 0) > 1)
                {
                    throw new InvalidOperationException("Can only set one of TargetState.PortStateDisconnected, TargetState.MAPortStateRunning and TargetState.MAPortStateStopped.");
                }

                maPortDefinitionType.TargetState = new MAPortDefinitionTypeTargetState();

                if (maPortDefinition.TargetState.PortStateDisconnected != null)
                {
                    maPortDefinitionType.TargetState.Item = new PortStateDisconnectedType();
                }

                if (maPortDefinition.TargetState.MAPortStateRunning != null)
                {
                    // Running keeps its ForceConfig value alongside the port file, so
                    // ToMAPortDefinitionType can restore both.
                    maPortDefinitionType.TargetState.Item = new MAPortStateRunningType()
                    {
                        PortConfigurationFile = maPortDefinition.TargetState.MAPortStateRunning.PortConfigurationFile,
                        ForceConfig = maPortDefinition.TargetState.MAPortStateRunning.ForceConfig
                    };
                }

                if (maPortDefinition.TargetState.MAPortStateStopped != null)
                {
                    maPortDefinitionType.TargetState.Item = new MAPortStateStoppedType()
                    {
                        PortConfigurationFile = maPortDefinition.TargetState.MAPortStateStopped.PortConfigurationFile,
                        ForceConfig = maPortDefinition.TargetState.MAPortStateStopped.ForceConfig
                    };
                }
            }

            frameworkConfiguration.PortDefinitionList.Items.Add(maPortDefinitionType);
        }

        /// <summary>
        ///  List of network port definitions
        /// </summary>
        public IReadOnlyList<NetworkPortDefinition> NetworkPortDefinitions
        {
            get
            {
                List<NetworkPortDefinition> networkPortDefinitionList = new List<NetworkPortDefinition>();

                if (frameworkConfiguration != null && frameworkConfiguration.PortDefinitionList != null)
                {
                    foreach (PortDefinitionType portDefinition in frameworkConfiguration.PortDefinitionList.Items)
                    {
                        if (portDefinition is NetworkPortDefinitionType)
                        {
                            networkPortDefinitionList.Add(ToNetworkPortDefinitionType(portDefinition));
                        }
                    }
                }

                return networkPortDefinitionList;
            }
        }

        /// <summary>
        ///  Add a network port definition 
        ///  to the list of port definitions
        /// </summary>
        public void AddNetworkPortDefinition(NetworkPortDefinition networkPortDefinition)
        {
            if (frameworkConfiguration == null)
            {
                frameworkConfiguration = new FrameworkConfiguration();
            }

            if (frameworkConfiguration.PortDefinitionList == null)
            {
                frameworkConfiguration.PortDefinitionList = new FrameworkConfigurationPortDefinitionList();
            }

            if (frameworkConfiguration.PortDefinitionList.Items == null)
            {
                frameworkConfiguration.PortDefinitionList.Items = new List<PortDefinitionType>();
            }

            NetworkPortDefinitionType networkPortDefinitionType = new NetworkPortDefinitionType()
            {
                VendorName = networkPortDefinition.VendorName,
                ProductName = networkPortDefinition.ProductName,
                ProductVersion = networkPortDefinition.ProductVersion,
                InstanceName = networkPortDefinition.InstanceName,
                InitOrder = networkPortDefinition.InitOrder,
                ShutdownOrder = networkPortDefinition.ShutdownOrder
            };

            if (networkPortDefinition.TargetState != null)
            {
                // The same at-most-one rule applies over disconnected, running and stopped.
                if ((networkPortDefinition.TargetState.PortStateDisconnected != null ? 1 : 0) +
                    (networkPortDefinition.TargetState.NetworkPortStateRunning != null ? 1 : 0) +
                    (networkPortDefinition.TargetState.NetworkPortStateStopped != null ? 1 : 0) > 1)
                {
                    throw new InvalidOperationException("Can only set one of TargetState.PortStateDisconnected, TargetState.NetworkPortStateRunning and TargetState.NetworkPortStateStopped.");
                }

                // The target state is created even when no member is set, so the stored network
                // entry then has a target state with a null Item.
                networkPortDefinitionType.TargetState = new NetworkPortDefinitionTypeTargetState();

                if (networkPortDefinition.TargetState.PortStateDisconnected != null)
                {
                    networkPortDefinitionType.TargetState.Item = new PortStateDisconnectedType();
                }

                if (networkPortDefinition.TargetState.NetworkPortStateRunning != null)
                {
                    networkPortDefinitionType.TargetState.Item = new NetworkPortStateRunningType()
                    {
                        PortConfigurationFile = networkPortDefinition.TargetState.NetworkPortStateRunning.PortConfigurationFile
                    };
                }

                if (networkPortDefinition.TargetState.NetworkPortStateStopped != null)
                {
                    networkPortDefinitionType.TargetState.Item = new NetworkPortStateStoppedType()
                    {
                        PortConfigurationFile = networkPortDefinition.TargetState.NetworkPortStateStopped.PortConfigurationFile
                    };
                }
            }

            // The entry is appended last, so NetworkPortDefinitions and PortDefinitions both
            // return it on their next read.
            frameworkConfiguration.PortDefinitionList.Items.Add(networkPortDefinitionType);
        }

        /// <summary>
        ///  Validate the the current framework configuration
        ///  against the XSD
        /// </summary>
        /// <returns>True if valid, False if the validation failed and
        ///  the error message can be read with the ErrorMessage property</returns>
        public bool Validate()
        {
            // With nothing loaded or added there is nothing to check, so true is returned and
            // ErrorMessage stays empty. Otherwise validation is delegated, and its message is read
            // through ErrorMessage, which forwards to the same object.
            return frameworkConfiguration == null ? true : frameworkConfiguration.Validate();
        }
    }
}
