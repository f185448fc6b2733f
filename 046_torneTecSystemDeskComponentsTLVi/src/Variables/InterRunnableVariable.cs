/*
 * Builds the data dictionary variable of an inter-runnable connection and the local copies that
 * runnables with implicit access work on. The constructor takes the data element of the
 * connector's first port and derives the type and scaling from it. CreateInterRunnableVariable
 * then generates the main variable, and each demand for a local copy generates a sibling variable
 * in the same directory. The object passes itself as the builder to
 * RteVariableServer.GenerateVariablesByRteType, and the variable class and init value methods
 * below are its answers through IRteVariableBuilderInterface.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// The variable of an inter-runnable connection: one variable of the element's type, and
    /// the task-local copies the runnables with implicit access work on, one per copy name.
    /// </summary>
    internal class InterRunnableVariable : RteVariable, IRteVariableBuilderInterface
    {
        /// <summary>
        /// Keyed by the copy's ID, built from the copy name; accesses that give the same copy name
        /// share one copy.
        /// </summary>
        private readonly Dictionary<InterRunnableVariableID, LocalCopyInterRunnableVariable> localCopies =
            new Dictionary<InterRunnableVariableID, LocalCopyInterRunnableVariable>();

        private readonly RteDataElementBase rteDataElement;

        public InterRunnableVariable(InterRunnableVariableID id, string varName, IrvConnector connector)
            : base(connector, id, "", varName, null, null, null)
        {
            // The element of port 0 defines type, scaling and every generated variable, so all
            // ports of the connector are treated as carrying that element.
            this.rteDataElement = connector.Ports[0].Element;
            this.type = RteDataTypeServer.CreateType(this.rteDataElement);
            this.scaling = RteScalingServer.CreateScaling(this.rteDataElement);
        }

        /// <summary>The connector the variable belongs to.</summary>
        public IrvConnector Connector
        {
            // The cast holds for objects made by this constructor, which only accepts an
            // IrvConnector.
            get { return (IrvConnector)connector; }
        }

        /// <summary>Makes the variable in the data dictionary below RTE/InterRunnable.</summary>
        public void CreateInterRunnableVariable()
        {
            // The variable name is used twice: it names both the folder and the variable, e.g.
            // "RTE/InterRunnable/Speed/Speed"; local copies go into the same folder.
            DDPathName directory = new DDPathName("RTE/InterRunnable/" + variableName + "/" + variableName);
            List<DDVariableID> variables = RteVariableServer.GenerateVariablesByRteType(this, dd, directory, rteDataElement);
            // Only the root of the first generated variable is kept as the main variable.
            this.ddVariable = variables[0].Root;
            this.ddVariable.RteViewSource = rteDataElement;
        }

        /// <summary>The local copy a reading runnable works on.</summary>
        public LocalCopyInterRunnableVariable DemandRequiredLocalCopy(RteIrvInport dataReadAccess, Dictionary<RtePort, ItcData> itcData, RteProtection protection)
        {
            return demandLocalCopy(dataReadAccess, itcData, protection);
        }

        /// <summary>The local copy a writing runnable works on.</summary>
        public LocalCopyInterRunnableVariable DemandProvidedLocalCopy(RteIrvOutport dataWriteAccess, Dictionary<RtePort, ItcData> itcData, RteProtection protection)
        {
            return demandLocalCopy(dataWriteAccess, itcData, protection);
        }

        private LocalCopyInterRunnableVariable demandLocalCopy(RtePort access, Dictionary<RtePort, ItcData> itcData, RteProtection protection)
        {
            // The buffer kind depends on the access and all ports of the connector, and the copy
            // name is derived from that kind, so the kind decides which copies are shared.
            LocalBufferKind kind = LocalCopyFactory.GetLocalCopyBufferKind(access, connector.Ports);
            string localCopyVarName = LocalCopyFactory.GetLocalCopyVarName(access, kind, variableName);
            InterRunnableVariableID id = new LocalCopyInterRunnableVariableID(localCopyVarName);

            LocalCopyInterRunnableVariable localCopy;
            if (!localCopies.TryGetValue(id, out localCopy))
            {
                // Example: variable "Speed" with copy name "Speed_T1" gives
                // "RTE/InterRunnable/Speed/Speed_T1".
                DDPathName directory = new DDPathName("RTE/InterRunnable/" + variableName + "/" + localCopyVarName);
                List<DDVariableID> copy = RteVariableServer.GenerateVariablesByRteType(this, dd, directory, rteDataElement);
                // Protection, the owning runnable's task and itcData are fixed by the first access
                // to demand this copy; later accesses with the same copy name get that copy
                // unchanged.
                localCopy = new LocalCopyInterRunnableVariable(copy[0].Root, this, localCopyVarName, kind, protection, connector,
                                                               access.Owner.Task, itcData);
                localCopies.Add(id, localCopy);
            }
            return localCopy;
        }

        public DDVariableClassID DemandVariableClass(DDTypedefID typedef)
        {
            // Plain variables, structs and struct components all get the same no-init class from
            // RteVariableClassServer.
            return RteVariableClassServer.DemandMMVarNoInit(typedef);
        }

        public DDVariableClassID DemandStructVariableClass(DDTypedefID typedef)
        {
            return RteVariableClassServer.DemandMMVarNoInit(typedef);
        }

        public DDVariableClassID DemandStructComponentVariableClass(DDTypedefID typedef)
        {
            return RteVariableClassServer.DemandMMVarNoInit(typedef);
        }

        /// <summary>The element's init values when it gives as many as the type is wide; none otherwise.</summary>
        public double[] GetInitValues(RteDataElementBase rootElement, RteDataElementBase element, RteDataType dataType)
        {
            // Null is returned when the element has no init values or when their count differs
            // from a set width.
            RteDataElementBaseWithInitValues withInitValues = element as RteDataElementBaseWithInitValues;
            if (withInitValues == null || withInitValues.InitValue == null || withInitValues.InitValue.Values == null)
            {
                return null;
            }
            // Example: width 3 with values {1, 2, 3} gives that array, width 3 with two values
            // gives null; without a width any count is taken.
            if (dataType.Width != null && withInitValues.InitValue.Values.Count != dataType.Width)
            {
                return null;
            }
            return withInitValues.InitValue.Values.ToArray();
        }
    }
}
