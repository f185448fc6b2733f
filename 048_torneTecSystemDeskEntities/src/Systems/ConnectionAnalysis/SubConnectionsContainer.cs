/*
 * Holds two dictionaries that map an interface to the InterfaceDelegationWrapper describing its
 * delegation, one for delegated connections and one for delegated sub-connections. Both are
 * exposed as live dictionaries that callers fill; the class itself only creates them and copies
 * them.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis
{
    /// <summary>
    /// 
    /// Class to wrap the interface delegation breakdown between internal (data exchange) and connected (assembly connection) software components' interfaces  
    ///           
    ///         .---------------------.   Interface ignoring delegations   .--------------------.
    /// "IFA" <--     SubConnections      ------------------------------>  | SubSubConnections  <--"IFA|IFB|IFC"
    ///                                   "<- (DelegatedConnections)    ^
    ///         |                                                       |   (DelegatedSubConnections) ->|
    ///         '---------------->"IFB"-----------------------------> [ECU1] ------------------------->"IFC"
    /// </summary>
    public class SubConnectionsContainer
    {
        private Dictionary<InterfaceValue, InterfaceDelegationWrapper> delegatedConnections = new Dictionary<InterfaceValue, InterfaceDelegationWrapper>();
        private Dictionary<InterfaceValue, InterfaceDelegationWrapper> delegatedSubConnections = new Dictionary<InterfaceValue, InterfaceDelegationWrapper>();

        public SubConnectionsContainer()
        {
        }

        /// <summary>
        /// Copies only the sub-connection map, giving each interface a new
        /// InterfaceDelegationWrapper built from the source's. The interface keys are shared, and
        /// the copy's DelegatedConnections map starts empty.
        /// </summary>
        internal SubConnectionsContainer(SubConnectionsContainer source)
        {
            foreach (InterfaceValue inter in source.delegatedSubConnections.Keys)
            {
                InterfaceDelegationWrapper wrapper = new InterfaceDelegationWrapper(source.delegatedSubConnections[inter]);

                this.delegatedSubConnections.Add(inter, wrapper);
            }
        }

        /// <summary>
        /// Returns the internal dictionary, so entries that callers add or remove change this
        /// container; Add throws on a duplicate interface key.
        /// </summary>
        public Dictionary<InterfaceValue, InterfaceDelegationWrapper> DelegatedConnections
        {
            get { return this.delegatedConnections; }
        }

        public Dictionary<InterfaceValue, InterfaceDelegationWrapper> DelegatedSubConnections
        {
            get { return this.delegatedSubConnections; }
        }
    }
}
