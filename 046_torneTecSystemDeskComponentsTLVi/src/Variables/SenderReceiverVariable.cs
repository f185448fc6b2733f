using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Defines the SenderReceiverVariable
    /// </summary>
    internal class SenderReceiverVariable : RteVariable, IRteVariableBuilderInterface
    {
        private Dictionary<LocalCopySenderReceiverVariableID, LocalCopySenderReceiverVariable> localCopies;
        /// <summary>
        /// Static, so port buffers are shared across every SenderReceiverVariable and keyed only by
        /// buffer name; two writers whose names resolve to the same key get the same buffer. The
        /// map lives until Shutdown sets it to null.
        /// </summary>
        private static Dictionary<LocalCopySenderReceiverVariableID, LocalCopySenderReceiverVariable> portBuffers;

        private List<DDVariableID> signalVariables;

        /// <summary>
        /// Never set to true here, so DemandPortBuffer always passes false and port buffers are
        /// built through GenerateVariablesByRteType, never through the AUTOSAR data-handle path.
        /// </summary>
        private bool useAutosarDataHandleType = false;


        private RteDataElementBase rteDataElement;
        public RteDataElementBase RteDataElement
        {
            get { return this.rteDataElement; }
        }

        public DataConnector Connector
        {
            get { return (DataConnector)connector; }
        }

        #region Constructors

        private RteViewToTlViewEnvironment env
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }
        public static bool Boot()
        {
            bool executed = true;


            return executed;
        }
        public static bool Shutdown()
        {
            bool executed = true;

            // Dropping the shared map means the next DemandPortBuffer starts with an empty map and
            // creates fresh buffers instead of reusing ones from an earlier run.
            portBuffers = null;

            return executed;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SenderReceiverVariable"/> class.
        /// </summary>
        /// <param name="id">The id<see cref="RteVariableID"/></param>
        /// <param name="varName">The varName<see cref="string"/></param>
        /// <param name="connector">The connector<see cref="DataConnector"/></param>
        public SenderReceiverVariable(RteVariableID id, string varName, DataConnector connector): base(connector,id, "",varName,null,null,null)
        {
            DSDataDictionary dd = env.DD;
      

            signalVariables = new List<DDVariableID>();

            // The data element must exist before CreateType and before
            // CreateSenderReceiverVariable, because both read rteDataElement.
            this.rteDataElement = RteDataTypeServer.CreateConnectorDataElement(dd, Connector.Ports);

            this.rteDataElement.SystemDeskEntity = this.Connector;

            this.type = RteDataTypeServer.CreateType(this.rteDataElement);
            this.scaling = RteScalingServer.CreateSignalScaling(Connector.Ports);
        }
        #endregion


        /// <summary>
        /// Create a DD-variable for this DC
        /// </summary>
        public void CreateSenderReceiverVariable()
        {
            this.CreateSenderReceiverVariable(false);
        }

        /// <summary>
        /// Create a DD-root variabel for this DC
        /// </summary>
        public void CreateSenderReceiverVariable(bool createInDDOnly)
        {

            DSDataDictionary dd = env.DD;

            // The variable name appears twice, as folder and as leaf. For a variable "Speed" the
            // path is RTE/SenderReceiver/Speed/Speed.
            DDPathName directory = new DDPathName("RTE/SenderReceiver/"+ variableName + "/" + variableName);

            signalVariables = RteVariableServer.GenerateVariablesByRteType(this, dd, directory, rteDataElement);

            // Index 0 is read without a count check, so the generator must return at least one
            // variable here; an empty list throws.
            this.ddVariable = signalVariables[0].Root;
            this.ddVariable.RteViewSource = rteDataElement;
        }

        /// <summary>
        /// Generates a local copy of a data source. If a data source is not mapped to a port buffer a local copy should be generated per not mapped data source.
        /// </summary>
        /// <param name="dataReadAccess">The dataReadAccess<see cref="RteRequireSenderReceiverPort"/></param>
        /// <param name="itcData">The inter task communication data</param>
        /// <returns></returns>
        public LocalCopySenderReceiverVariable DemandRequiredLocalCopy(RteRequireSenderReceiverPort dataReadAccess, Dictionary<RtePort ,ItcData> itcData)
        {
            // A multi-instance component, or a component without source code in compatibility
            // mode, always gets a local copy; the changeability check below does not apply to it.
            bool canBeIgnored = dataReadAccess.Swc.SupportsMultipleInstantiation;
            canBeIgnored |= !dataReadAccess.Swc.SwcSourceCodeAvailable && CgOptions.GenerationMode == GenerationModes.COMPATIBILITY_MODE;

            // When test points are enabled for RTE data elements, a local copy is kept even for
            // unchangeable data so the test point has a variable to attach to.
            bool preventIgnore = RteTestPointServer.IsTestPointGenerationEnabled(dataReadAccess, TestPointServiceKind.RTE_DATA_ELEMENTS, null, null);

            // Null means no local copy is needed; callers must handle a null return.
            if (!canBeIgnored && !preventIgnore && !isDataElementChangable(dataReadAccess, itcData))
            {
                return null;
            }

            LocalCopySenderReceiverVariable globalVar = null;

            if (localCopies == null)
            {
                localCopies = new Dictionary<LocalCopySenderReceiverVariableID, LocalCopySenderReceiverVariable>();
            }

            bool needsStatus =false;
            // This null check comes after dataReadAccess.Swc has already been dereferenced, so a
            // null access fails earlier than this.
            if(dataReadAccess!=null)
            {
                // A status variable is needed when invalid values are kept, when an alive timeout
                // is set, or when never-received handling is true.
                if(dataReadAccess.HandleInvalid == RteInvalidHandlingEnum.KEEP ||
                    (dataReadAccess.AliveTimeout.HasValue || dataReadAccess.HandleNeverReceived.GetValueOrDefault() && dataReadAccess.HandleNeverReceived.HasValue))
                {
                    needsStatus = true;
                }
            }

            LocalBufferKind kind = LocalCopyFactory.GetLocalCopyBufferKind(dataReadAccess, Connector.Ports, canBeIgnored, needsStatus);

            string localCopyVarName = LocalCopyFactory.GetLocalCopyVarName(dataReadAccess, kind, variableName);
            LocalCopySenderReceiverVariableID id = new LocalCopySenderReceiverVariableID(localCopyVarName);

            // Accesses whose names resolve to the same local-copy name share one variable, so the
            // first access decides its kind and status. Later callers get the cached instance even
            // if their needsStatus differs.
            if (!localCopies.ContainsKey(id))
            {

                globalVar = createLocalCopy(dataReadAccess, localCopyVarName, kind, null,canBeIgnored,needsStatus , itcData);

                localCopies.Add(id, globalVar);
            }
            else
            {
                localCopies.TryGetValue(id, out globalVar);
            }

            // Unlike the write paths, this one skips a null Protection. createLocalCopy is always
            // passed a null protection, so unless the copy sets it elsewhere, nothing is
            // registered here.
            if (dataReadAccess.Owner != null && dataReadAccess.Owner.Task != null && globalVar.Protection != null)
            {
                RteTask task = dataReadAccess.Owner.Task;
                // The indexer throws if the owning task was not registered in taskCreatorPair.
                TaskCreator taskCreator = connector.Environment.taskCreatorPair[task];
                taskCreator.AddProtectionRef(globalVar.Protection);
            }
            return globalVar;
        }
        /// <summary>
        /// Generates a local copy of a data source. If a data source is not mapped to a port buffer a local copy should be generated per not mapped data source.
        /// </summary>
        /// <param name="dataWriteAccess">The dataWriteAccess<see cref="RteProvideSenderReceiverPort"/></param>
        /// <param name="itcData">The inter task communication data</param>
        /// <param name="analyzeItcData">If true the inter task communication data is evaluated</param>
        /// <returns></returns>
        public LocalCopySenderReceiverVariable DemandLocalCopy(RteProvideSenderReceiverPort dataWriteAccess, Dictionary<RtePort, ItcData> itcData, bool analyzeItcData = true)
        {

            bool canBeIgnored = dataWriteAccess.Swc.SupportsMultipleInstantiation;
            canBeIgnored |= !dataWriteAccess.Swc.SwcSourceCodeAvailable && CgOptions.GenerationMode == GenerationModes.COMPATIBILITY_MODE;

            if (!canBeIgnored)
            {

                //If the data cannot be invalidated and the task cannot be interrupted we don't need to create a local copy
                if (analyzeItcData && dataWriteAccess.CanInvalidate == false && itcData != null && !isTaskInterruptible(dataWriteAccess, itcData))
                {
                    return null;
                }
            }

            LocalCopySenderReceiverVariable globalVar = null;

            if (localCopies == null)
            {
                localCopies = new Dictionary<LocalCopySenderReceiverVariableID, LocalCopySenderReceiverVariable>();
            }

            // The write side uses the shorter overload, without the ignore and status flags, and
            // always passes needsStatus false to createLocalCopy.
            LocalBufferKind kind = LocalCopyFactory.GetLocalCopyBufferKind(dataWriteAccess, Connector.Ports);

            string localCopyVarName = LocalCopyFactory.GetLocalCopyVarName(dataWriteAccess, kind, variableName);
            LocalCopySenderReceiverVariableID id = new LocalCopySenderReceiverVariableID(localCopyVarName);

            if (!localCopies.ContainsKey(id))
            {

                globalVar = createLocalCopy(dataWriteAccess, localCopyVarName, kind, null,canBeIgnored ,false, itcData);

                localCopies.Add(id, globalVar);
            }
            else
            {
                localCopies.TryGetValue(id, out globalVar);
            }

            if (dataWriteAccess.Owner != null && dataWriteAccess.Owner.Task != null)
            {
                RteTask task = dataWriteAccess.Owner.Task;
                TaskCreator taskCreator = connector.Environment.taskCreatorPair[task];
                // Protection is passed without a null check here, unlike the read path.
                taskCreator.AddProtectionRef(globalVar.Protection);
            }

            return globalVar;
        }

        /// <summary>
        /// Port buffers are generated in a static instance so they are not mapped to specific variable isinstance, they are instead mapped to whatever
        /// variable is writing to the port buffer.
        /// </summary>
        /// <param name="dataWriteAccess"></param>
        /// <param name="itcData"></param>
        /// <returns></returns>

        public LocalCopySenderReceiverVariable DemandPortBuffer(RteProvideSenderReceiverPort dataWriteAccess, Dictionary<RtePort, ItcData> itcData)
        {
            LocalCopySenderReceiverVariable globalVar = null;

            if (portBuffers == null)
            {
                portBuffers = new Dictionary<LocalCopySenderReceiverVariableID, LocalCopySenderReceiverVariable>();
            }
            LocalBufferKind kind = LocalBufferKind.PORT;

            string localCopyVarName = LocalCopyFactory.GetLocalCopyVarName(dataWriteAccess, kind, variableName);
            LocalCopySenderReceiverVariableID id = new LocalCopySenderReceiverVariableID(localCopyVarName);

            if (!portBuffers.ContainsKey(id))
            {

                // The member field is passed in the canBeIgnored slot of the read and write paths,
                // so for port buffers that argument selects the generation path rather than the
                // ignore flag.
                globalVar = createLocalCopy(dataWriteAccess, localCopyVarName, kind, null, useAutosarDataHandleType,false, itcData);

                portBuffers.Add(id, globalVar);
            }
            else
            {
                portBuffers.TryGetValue(id, out globalVar);
            }

            if (dataWriteAccess.Owner != null && dataWriteAccess.Owner.Task != null)
            {
                RteTask task = dataWriteAccess.Owner.Task;
                TaskCreator taskCreator = connector.Environment.taskCreatorPair[task];
                taskCreator.AddProtectionRef(globalVar.Protection);
            }

            return globalVar;
        }


        private LocalCopySenderReceiverVariable createLocalCopy(RteSenderReceiverPort dataAccess, string localCopyVarName, LocalBufferKind kind, RteProtection protection, bool useAutosarDataHandleType,bool needsStatus, Dictionary<RtePort, ItcData> itcData)
        {
            DDPathName directory = new DDPathName("RTE/SenderReceiver/Buffer/" + localCopyVarName);

            // If Element is not an RteDataElementBase this becomes null and is handed on to the
            // variable generators.
            RteDataElementBase localDataElement = dataAccess.Element as RteDataElementBase;

            RteDataElementBase rootElement = localDataElement;

            List<DDVariableID> signalVariables = null;
            DDVariableID implicitVariableId = null;

            // `dd` here is not the local from the constructor or CreateSenderReceiverVariable; it
            // resolves to a member declared outside this file.
            if (useAutosarDataHandleType)
            {
                signalVariables = RteVariableServer.GenerateVariablesByRteTypeUsingArType(this, dd, directory, localDataElement, rootElement, needsStatus, out implicitVariableId);
            }
            else
            {
                signalVariables = RteVariableServer.GenerateVariablesByRteType(this, dd, directory, localDataElement);

                // The status variable starts at 0 and gets its own instance next to the signal
                // instance.
                if (needsStatus)
                {
                    implicitVariableId = RteVariableServer.DemandImplicitSignalStatusVariable(dataAccess as RteRequireSenderReceiverPort);
                    DDVariableServer.SetInitialValues(implicitVariableId, 0);
                    RteVariableServer.CreateInstance(implicitVariableId);
                }
            }
            // Only the root of the first generated variable gets an instance; the loop below only
            // sets initial values.
            if (signalVariables.Count > 0)
            {
                RteVariableServer.CreateInstance(signalVariables[0].Root);
            }

            foreach (DDVariableID vid in signalVariables)
            {
                // get width of variable. first element of width is used
                uint[] width = DDVariableServer.GetWidth(vid);
                // A null or empty width means a scalar, which gets one initial value.
                if (width != null && width.Length > 0)
                {
                    if (width.Length == 1)
                    {
                        // One value per element. For width {4} with DefaultInitValue 1.5 the
                        // result is {1.5, 1.5, 1.5, 1.5}.
                        double[] value = new double[width[0]];
                        if (vid.Scaling != null)
                        {
                            for (int i = 0; i < width[0]; i++)
                            {
                                value[i] = vid.Scaling.DefaultInitValue;
                            }
                        }
                        else
                        {
                            for (int i = 0; i < width[0]; i++)
                            {
                                value[i] = 0;
                            }
                        }

                        DDVariableServer.SetInitialValues(vid, value);
                    }
                    else //If width array is of higher dimension than 1 we don't support it 
                    {
                        // Widths with more than one dimension are rejected instead of being
                        // initialised partially.
                        throw new Exceptions.TlViewInternalException();
                    }

                }
                else
                {
                    if (vid.Scaling != null)
                    {
                        DDVariableServer.SetInitialValues(vid, vid.Scaling.DefaultInitValue);
                    }
                    else
                    {
                        DDVariableServer.SetInitialValues(vid, 0);
                    }

                }
            }

            // An access without an owner is given no task.
            return new LocalCopySenderReceiverVariable(signalVariables.ToArray(), implicitVariableId, this, localCopyVarName, kind, protection, this.Connector, dataAccess.Owner != null ? dataAccess.Owner.Task : null, itcData);
        }


        public SenderReceiverVariableID Id
        {
            get { return (SenderReceiverVariableID)id; }
        }

        public List<DDVariableID> Signals
        {
            get
            {
                return this.signalVariables;
            }
        }

        public LocalCopySenderReceiverVariable[] BufferVariables
        {
            get
            {
                // localCopies is created lazily by the Demand methods, so reading this before any
                // demand returns an empty array. Port buffers are not included.
                if (localCopies == null)
                {
                    return new LocalCopySenderReceiverVariable[0];
                }
                LocalCopySenderReceiverVariable[] bufferArray = new LocalCopySenderReceiverVariable[localCopies.Count];
                localCopies.Values.CopyTo(bufferArray, 0);
                return bufferArray;
            }
        }

        /// <summary>
        /// Defines if a data element is changeble or not, use the link in the connector between init task and com task to 
        /// evaluate if we need to generate a local copy for the data.
        /// </summary>
        /// <param name="rtePort"></param>
        /// <returns></returns>
        private bool isDataElementChangable(RteSenderReceiverPort rtePort, Dictionary<RtePort, ItcData> itcData)
        {
            bool isChangable = true;
            if (itcData != null)
            {
                // The indexer throws if the port has no entry. With no itcData the data counts as
                // changeable.
                isChangable = itcData[rtePort].changeable;
            }
            return isChangable;
        }

        /// <summary>
        /// Defines if the task accessing the port can be interrupted, used to
        /// evaluate if we need to generate a local copy for the data.
        /// </summary>
        /// <param name="rtePort"></param>
        /// <returns></returns>
        private bool isTaskInterruptible(RteSenderReceiverPort rtePort, Dictionary<RtePort, ItcData> itcData)
        {
            bool isChangable = true;
            if (itcData != null) {
                // With no itcData the task counts as interruptible, which keeps the local copy.
                isChangable = itcData[rtePort].taskIsInterruptible;
            }
            return isChangable;
        }

        /// <summary>
        /// Gets a variable class for a data element
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public DDVariableClassID DemandVariableClass(DDTypedefID type)
        {
            // All three class requests return the same no-init class; struct and struct-component
            // variables are treated like plain ones.
            return RteVariableClassServer.DemandMMVarNoInit(type);
        }

        /// <summary>
        /// Demand a struct variable class
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public DDVariableClassID DemandStructVariableClass(DDTypedefID type)
        {
            return RteVariableClassServer.DemandMMVarNoInit(type);
        }

        /// <summary>
        /// Demand a struct variable class
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public DDVariableClassID DemandStructComponentVariableClass(DDTypedefID type)
        {
            return RteVariableClassServer.DemandMMVarNoInit(type);
        }

        public double[] GetInitValues(RteDataElementBase rootElement, RteDataElementBase element, RteDataType dataType)
        {
            double[] value = null;
            // Init values are used only when their count equals the type width, for example three
            // values for width 3. Otherwise a warning is submitted and null is returned. The casts
            // throw if the element is not an RteDataElement.
            if (((RteDataElement)element).InitValue != null && ((RteDataElement)element).InitValue.Values != null && dataType.Width != null && ((RteDataElement)element).InitValue.Values.Count == dataType.Width)
            {
                value = new double[((RteDataElement)element).InitValue.Values.Count];
                for (int i = 0; i < ((RteDataElement)element).InitValue.Values.Count; i++)
                {
                    value[i] = ((RteDataElement)element).InitValue.Values[i];
                }
            }
            else
            {
                string name = element.Name;
                string sourceRefUrl = RteVariableServer.GetDataElementSourceRefUrl(rootElement, element, ref name);

                MessageService.Submit(new InitialValueHasNotBeenSpecifiedWarnMessage(name, sourceRefUrl));
            }
            return value;
        }
    }

}
