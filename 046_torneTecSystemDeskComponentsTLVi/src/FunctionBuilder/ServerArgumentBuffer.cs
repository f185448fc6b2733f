using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Stores all necessary informations to put the arguments and Rte_Status of a 
    /// RteOperationInvoked in a buffer.
    /// </summary>
    public class ServerArgumentBuffer
    {
        #region Fields

        /// <summary>
        /// Store port defined arguments buffer.
        /// </summary>
        private Dictionary<RtePortDefinedArgument, TLDataStore> portDefArguments;

        /// <summary>
        /// Stores all client server port arguments and their according buffers.
        /// </summary>
        private Dictionary<RteArgument, List<TLDataStore>> arguments;

        /// <summary>
        /// Stores all argument variable names.
        /// </summary>
        private Dictionary<RteArgument, String> variableNames;

        /// <summary>
        /// Stores the return status buffer.
        /// </summary>
        private TLDataStore status;
 
        /// <summary>
        /// The name of the server argument buffer.
        /// </summary>
        private String name;
        
        /// <summary>
        /// Stores the RteProvideClientServerPort of the operation invoked event.
        /// </summary>
        private RteProvideClientServerPort serverPort;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of ServerArgumentBuffer class.
        /// </summary>
        /// <param name="name">The name of the server argument buffer</param>
        /// <param name="serverPort">
        /// The RteProvideClientServerPort of the operation invoked event
        /// </param>
        public ServerArgumentBuffer(String name, RteProvideClientServerPort serverPort)
        {
            // The three dictionaries start with capacity one. They are filled later through the
            // public setters and getters, never by this class.
            this.name = name;
            this.serverPort = serverPort;
            arguments = new Dictionary<RteArgument, List<TLDataStore>>(1);
            portDefArguments = new Dictionary<RtePortDefinedArgument, TLDataStore>(1);
            variableNames = new Dictionary<RteArgument, string>(1);
        }
       
        #endregion

        #region Properties

        /// <summary>
        /// Get and set the return status buffer.
        /// </summary>
        public TLDataStore Status
        {
            // Status stays null until a caller assigns it.
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Get and set the dictionary of client server port arguments and their according buffers.
        /// </summary>
        public Dictionary<RteArgument, List<TLDataStore>> Arguments
        {
            // The collections are handed out by reference, so callers change this buffer's
            // contents in place.
            get { return arguments; }
            set { arguments = value; }
        }

        /// <summary>
        /// Get and set the dictionary of all argument variable names.
        /// </summary>
        public Dictionary<RteArgument, String> VariableNames
        {
            get { return variableNames; }
            set { variableNames = value; }
        }

        /// <summary>
        /// Get and set the dictionary of port defined arguments buffer.
        /// </summary>
        public Dictionary<RtePortDefinedArgument, TLDataStore> PortDefinedArguments
        {
            get { return portDefArguments; }
            set { portDefArguments = value; }
        }

        /// <summary>
        /// Get and set the RteProvideClientServerPort of the operation invoked event.
        /// </summary>
        public RteProvideClientServerPort ServerPort
        {
            get { return serverPort; }
            set { serverPort = value; }
        }

        /// <summary>
        /// Get the server argument buffer name.
        /// </summary>
        public String Name
        {
            // The name is fixed at construction and has no setter, unlike the other members.
            get { return name; }
        }

        #endregion
    }
}
