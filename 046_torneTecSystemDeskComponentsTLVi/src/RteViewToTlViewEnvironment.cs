/*
 * Holds the shared state for one conversion from an RTE view model to a TL view: the source RTE
 * view, the target TL view entry, the data dictionary, the configuration and the controller that
 * supplies paths and message delegates. Other code reaches the current instance through the static
 * GlobalEnvironment property and fills its counters, entity-to-connector maps and per-name
 * function builder dictionaries. The lifecycle is construction, then Boot to start the static
 * servers and factories the conversion uses, then Shutdown to stop them and drop the collections.
 * GlobalEnvironment is not set by the constructor, so the caller assigns it.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Initialization;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
    /// <summary>
    /// A single mutable context object whose public fields are read and written directly by the
    /// conversion steps rather than through methods.
    /// </summary>
    class RteViewToTlViewEnvironment
    {
        /// <summary>
        /// Supplies CodeGeneratorRoot, ApplicationBuildVersion and the message delegates handed to
        /// MessageService during Boot.
        /// </summary>
        private RteViewToTlViewController tlViewController;
        /// <summary>
        /// Static, so only one environment is reachable at a time; Shutdown resets it to null,
        /// after which GlobalEnvironment returns null.
        /// </summary>
        private static RteViewToTlViewEnvironment globalEnvironment = null;
        private RteViewRoot rteView;
        private TLViewEntry tlView;
        private IDDExtractor ddExtractor;
        private DSDataDictionary dd;

        /// <summary>
        /// Not assigned in the constructor, so it starts at the int default of zero like the
        /// explicitly initialised counters below.
        /// </summary>
        public int NumberOfComSignalVars;

        /// <summary>
        /// Counters kept by the conversion code; nothing in this class updates them, and a new
        /// environment starts them all at zero.
        /// </summary>
        public int NumberOfModeConnectors = 0;
        public int NumberOfDataConnectors = 0;
        public int NumberOfEventConnectors = 0;
        public int NumberOfOperationConnectors = 0;
        public int NumberOfIrvConnectors = 0;
        public int NumberOfCalprmConnectors = 0;
        public int NumberOfCalprmVariables = 0;

        #region Creators Dictionaries
        /// <summary>
        /// Maps link each RTE source entity to the TL object created for it, so a later step can
        /// find the object built for an entity instead of creating a duplicate.
        /// </summary>
        public Dictionary<RteTask, TaskCreator> taskCreatorPair;
        public Dictionary<RteConnector, Connector> connectorPair;
        public Dictionary<RteRunnable, OperationConnector> runnableOperationConnectorPair;
        public Dictionary<RteModeReference, ModeConnector> modeDisablingConnectorPair;

        #endregion

        #region General Purpose Lists

        /// <summary>
        /// Allocated empty in the constructor and cleared then set to null in Shutdown, so they are
        /// only usable between those two calls.
        /// </summary>
        public List<RteWaitPoint> waitPoints;
        public List<Connector> connectors;
        public Dictionary<RteConnector, ModeConnector> modeConnector;
        public List<string> preDefinedOsEvents;

        #endregion

        #region Function Builders Dictionaries

        /// <summary>
        /// Builders keyed by string; the dictionaries start empty and are filled by the code that
        /// generates each API.
        /// </summary>
        public Dictionary<string, RteSendBuilder> RteSendCodeBuilders;
        public Dictionary<string, RteReceiveBuilder> RteReceiveCodeBuilders;
        public Dictionary<string, RteWriteBuilder> RteWriteCodeBuilders;
        public Dictionary<string, RteIWriteBuilder> RteIWriteCodeBuilders;
        public Dictionary<string, RtePimBuilder> RtePimBuilders;
        public Dictionary<string, RteCDataBuilder> RteCDataBuilder;
        public Dictionary<string, RteInvalidateBuilder> RteInvalidateBuilder;
        public Dictionary<string, RteFeedbackBuilder> RteFeedbackBuilder;
        public Dictionary<string, RteComCbkBuilder> RteComCbkBuilder;
        /// <summary>
        /// A fresh PartitionData is created per environment; Shutdown does not reset it.
        /// </summary>
        public PartitionData PartitionData;

        #endregion

        #region Initialization and Termination Phase Builders

        /// <summary>
        /// Collect the code for the startup and termination phases; Shutdown drops both references.
        /// </summary>
        public RteStartBuilder startupCreator;
        public RteStopBuilder termCreator;
        public IRteTlViewConfig rteConfig;

        #endregion

        #region Getter/Setter

        /// <summary>
        /// Read through to the controller on each access rather than being stored here.
        /// </summary>
        public string CodeGeneratorRoot
        {
            get { return tlViewController.CodeGeneratorRoot; }
        }

        public string ApplicationBuildVersion
        {
            get { return tlViewController.ApplicationBuildVersion; }
        }

        public DSDataDictionary DD
        {
            get { return dd; }
            set { dd = value; }
        }

        public IDDExtractor DdExtractor
        {
            get { return ddExtractor; }
            set { ddExtractor = value; }
        }

        public RteViewRoot RTEView
        {
            get { return rteView; }
            set { rteView = value; }
        }
        public static RteViewToTlViewEnvironment GlobalEnvironment
        {
            get {return globalEnvironment;}
            set {globalEnvironment = value;}
        }
        #endregion

        /// <summary>
        /// The applicationRoot and applicationBuildVersion arguments are not stored;
        /// CodeGeneratorRoot and ApplicationBuildVersion are read from the controller instead.
        /// </summary>
        public RteViewToTlViewEnvironment(IRteTlViewConfig rteConfig, RteViewToTlViewController tlViewController, RteViewRoot rteView, TLViewEntry tlView, string applicationRoot,
                                          string applicationBuildVersion,
                                          DSDataDictionary dd)
        {
            this.rteConfig = rteConfig;
            this.tlView = tlView;
            this.dd = dd;
            this.tlViewController = tlViewController;
            RTEView = rteView;
            PartitionData = new PartitionData();
            waitPoints = new List<RteWaitPoint>();
            connectorPair = new Dictionary<RteConnector, Connector>();
            taskCreatorPair = new Dictionary<RteTask, TaskCreator>();
            runnableOperationConnectorPair = new Dictionary<RteRunnable, OperationConnector>();
            connectors = new List<Connector>();
            RteComCbkBuilder = new Dictionary<string, RteComCbkBuilder>();
            modeConnector = new Dictionary<RteConnector, ModeConnector>();
            startupCreator = new RteStartBuilder();
            termCreator = new RteStopBuilder();
            modeDisablingConnectorPair = new Dictionary<RteModeReference, ModeConnector>();
            preDefinedOsEvents = new List<string>();

            //Builder
            RteSendCodeBuilders = new Dictionary<string, RteSendBuilder>();
            RteWriteCodeBuilders = new Dictionary<string, RteWriteBuilder>();
            RteIWriteCodeBuilders = new Dictionary<string, RteIWriteBuilder>();
            RtePimBuilders = new Dictionary<string, RtePimBuilder>();
            RteCDataBuilder = new Dictionary<string, RteCDataBuilder>();
            RteReceiveCodeBuilders = new Dictionary<string, RteReceiveBuilder>();
            RteInvalidateBuilder = new Dictionary<string, RteInvalidateBuilder>();
            RteFeedbackBuilder = new Dictionary<string, RteFeedbackBuilder>();

            //Create Data Mask Types
            string[] maskTypes = System.Enum.GetNames(typeof (RTE_VIEW_MASK_TYPES));
            // Enum.GetNames returns the names of RTE_VIEW_MASK_TYPES as strings ordered by their
            // underlying values, and those strings seed MaskTypeServer when the environment is
            // created, before Boot runs.
            MaskTypeServer.Init(maskTypes);
        }

        /// <summary>
        /// Starts every static server and factory in a fixed order and reports whether all of them
        /// succeeded.
        /// </summary>
        public bool Boot(IRteTlViewConfig rteConfig, IDictionary<string, string> codeOptions)
        {
            // The non-short-circuit &= runs every Boot call even after an earlier one returns
            // false, so the result is true only when all twenty-two calls return true.
            bool isBooted = true;

            // CgOptions is booted first because its CreateTlCodeOptions result is passed to
            // RteILFactory a few calls later.
            isBooted &= CgOptions.Boot(codeOptions, RTEView);
            isBooted &= MessageService.Boot(tlViewController.DelegateMessageSubmit,
                                            tlViewController.DelegateEncodeParameterLinkInfo);
            isBooted &= RteILFactory.Boot(tlView, CgOptions.CreateTlCodeOptions(false));
            isBooted &= RteFunctionClassServer.Boot();
            isBooted &= RteScalingServer.Boot();
            isBooted &= RteVariableServer.Boot();
            // The data type server receives the data dictionary plus the target configuration file
            // and base type info from the RTE view.
            isBooted &= RteDataTypeServer.Boot(dd, RTEView.TargetConfigurationFile, RTEView.BaseTypeInfo);
            isBooted &= CallingContextServer.Boot(RTEView);
            // rteView here is the same field that RTEView wraps, so both names refer to the same
            // root.
            isBooted &= ItcAnalyser.Boot(rteView.BaseTypeInfo);
            isBooted &= VFBTracingFactory.Boot();
            isBooted &= VariableDescriptionServer.Boot();
            isBooted &= RteExclusiveAreaServer.Boot(RTEView);
            isBooted &= RteNameServer.Boot();
            isBooted &= ComSignalReentrancyServer.Boot();
            isBooted &= IndirectPortApiServer.Boot();
            isBooted &= InstanceServer.Boot();
            isBooted &= InitValueServer.Boot();
            isBooted &= ApiMappingServer.Boot();
            isBooted &= RteOsBuilder.Boot(RTEView, dd);
            isBooted &= RteSwcTemplateFileServer.Boot();
            // Uses the rteConfig argument of Boot, not the field set by the constructor; the two
            // can differ if callers pass different objects.
            isBooted &= RteTestPointServer.Boot(rteConfig);
            isBooted &= RteModuleServer.Boot(RTEView);
            return isBooted;
        }

        /// <summary>
        /// Stops the same servers Boot started, in a different order, then releases the
        /// environment's collections.
        /// </summary>
        public bool Shutdown()
        {
            bool isShutDown = true;

            // Each Shutdown result is combined with &=, and every call still runs even if an
            // earlier one returns false.
            isShutDown &= RteSwcTemplateFileServer.Shutdown();
            isShutDown &= InstanceServer.Shutdown();
            isShutDown &= InitValueServer.Shutdown();
            isShutDown &= IndirectPortApiServer.Shutdown();
            isShutDown &= RteOsBuilder.Shutdown();
            isShutDown &= RteFunctionClassServer.Shutdown();
            isShutDown &= RteVariableServer.Shutdown();
            isShutDown &= RteDataTypeServer.Shutdown();
            isShutDown &= RteScalingServer.Shutdown();
            isShutDown &= ItcAnalyser.Shutdown();
            isShutDown &= CgOptions.Shutdown();
            isShutDown &= VFBTracingFactory.Shutdown();
            isShutDown &= VariableDescriptionServer.Shutdown();
            isShutDown &= RteILFactory.Shutdown();
            isShutDown &= RteExclusiveAreaServer.Shutdown();
            isShutDown &= RteNameServer.Shutdown();
            isShutDown &= ApiMappingServer.Shutdown();
            isShutDown &= ComSignalReentrancyServer.Shutdown();
            isShutDown &= RteModuleServer.Shutdown();
            isShutDown &= MessageService.Shutdown();
            isShutDown &= CallingContextServer.Shutdown();
            isShutDown &= RteTestPointServer.Shutdown();

            // Clear all lists and dictionaries;
            globalEnvironment = null;
            // Clearing the static reference together with the instance's collections means code
            // still holding GlobalEnvironment afterwards sees null.
            rteView = null;
            // Each collection is cleared and then nulled, so Shutdown must run at most once: a
            // second call reaches Clear on a null reference and throws NullReferenceException.
            waitPoints.Clear();
            waitPoints = null;
            connectorPair.Clear();
            connectorPair = null;
            taskCreatorPair.Clear();
            taskCreatorPair = null;
            runnableOperationConnectorPair.Clear();
            runnableOperationConnectorPair = null;
            connectors.Clear();
            connectors = null;
            RteComCbkBuilder.Clear();
            RteComCbkBuilder = null;
            modeConnector.Clear();
            modeConnector = null;
            startupCreator = null;
            termCreator = null;
            modeDisablingConnectorPair.Clear();
            modeDisablingConnectorPair = null;
            preDefinedOsEvents.Clear();
            preDefinedOsEvents = null;
            ddExtractor = null;
            rteConfig = null;
            // Returns true regardless of the value accumulated in isShutDown.
            return true;
        }
    }
}
