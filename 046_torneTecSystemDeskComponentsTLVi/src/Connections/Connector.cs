/*
 * Abstract base for connectors that group RTE ports for code generation. Derived classes collect
 * ports through AddPort and do their checks and building in Create. The base holds the id, the
 * signal symbol names and a port list exposed through Ports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RteViewEntities = torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    internal abstract class Connector
    {
        protected string id;
        protected List<RteViewEntities.RtePort> rtePorts;
        private List<torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection.InputPort> functionCallTable;

        public Connector()
        {
            rtePorts = new List<RteViewEntities.RtePort>();
            functionCallTable = new List<torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection.InputPort>();
        }

        public string Id
        {
            get { return id; }
            set
            {
                id = value;
            }
        }

        public string SignalSymbolName { get; set; }
        public string SignalStatusSymbolName { get; set; }
        public string FeedbackStatusSymbolName { get; set; }

        /// <summary>
        /// Looked up from the global environment on each access rather than stored.
        /// </summary>
        protected RteViewToTlViewEnvironment env
        {
            get
            {
                return RteViewToTlViewEnvironment.GlobalEnvironment;
            }
        }

        public RteViewToTlViewEnvironment Environment
        {
            get
            {
                return env;
            }
        }

        /// <summary>
        /// Returns a new array on each read, so callers cannot change the internal list through it.
        /// </summary>
        public RteViewEntities.RtePort[] Ports
        {
            get
            {
                return rtePorts.ToArray();
            }
        }

        public abstract bool AddPort(RteViewEntities.RtePort port);

        public abstract bool Create();
    }
}
