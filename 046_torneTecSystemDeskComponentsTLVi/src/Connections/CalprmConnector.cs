/*
 * Gathers the provide and require calibration-parameter ports of one connection, checks them and
 * has code built for them. AddPort sorts each port into a provide or require list and ignores
 * duplicates. Create checks the port counts and submits errors or warnings through the message
 * service. Only when no error was raised does it create one RteCalPrmBuilder per require port,
 * each given the first provide port and the index passed to the constructor, so all ports must be
 * added before Create runs.
 */
using System;
using System.Collections.Generic;

using RteViewEntities = torneTec.SystemDesk.Components.RteView.RteViewEntities;
using TlViewExceptions = torneTec.SystemDesk.Components.TLView.Exceptions;
using Messages = torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using SdFunctionBuilders = torneTec.SystemDesk.Components.Internal.RTEViewToTLView.FunctionBuilders;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    internal class CalprmConnector : Connector
    {
        #region Variables

        /// <summary>
        /// Passed unchanged to every builder that Create makes.
        /// </summary>
        private int calVariableIndex;
        private List<RteViewEntities.RteProvideCalprmPort> pCalprmPorts;
        private List<RteViewEntities.RteRequireCalprmPort> rCalprmPorts;
        /// <summary>
        /// The distinct Swc of the require ports, filled by AddPort.
        /// </summary>
        private List<RteViewEntities.RteSwc> rCalprmPortComponents;
        /// <summary>
        /// The first provide port in insertion order, or null when none was added. With two or more
        /// providers Create stops before building, so only the single-provider or no-provider case
        /// reaches the builders.
        /// </summary>
        private RteViewEntities.RteProvideCalprmPort pCalprmPort
        {
            get
            {
                if (pCalprmPorts.Count > 0)
                {
                    return pCalprmPorts[0];
                }
                else 
                {
                    return null;
                }
            }
        }

        #endregion

        #region Constructor

        public CalprmConnector(int calVariableIndex)
        {
            this.calVariableIndex = calVariableIndex;
            rCalprmPorts = new List<RteViewEntities.RteRequireCalprmPort>();
            pCalprmPorts = new List<RteViewEntities.RteProvideCalprmPort>();
            rCalprmPortComponents = new List<RteViewEntities.RteSwc>();
        }

        #endregion

        #region Link method
        
        public override bool Create()
        {
            bool succeeded = true;

            
            // Prepare for MessageSystem
            if (this.rCalprmPorts.Count > 0 && this.pCalprmPorts.Count > 1)
            {
                // More than one provider while require ports exist: each require port gets its own
                // error naming the port and its Swc with entity links, and the result becomes
                // SuccessFalse.
                foreach (RteViewEntities.RteRequireCalprmPort port in this.rCalprmPorts)
                {
                    string rPortEntityLinkInfo = Messages.MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
                    string rPortSwcEntityLinkInfo = Messages.MessageService.EncodeParameterLinkInfo(port.Swc.SystemDeskEntity);
                    Messages.BaseMessage msg = new Messages.RequireCalprmPortIsConnectedWithMoreThanOneCalprmComponentsErrMessage(
                        port.Name, rPortEntityLinkInfo, port.Swc.SwcTypeName, rPortSwcEntityLinkInfo);
                    Messages.MessageService.Submit(msg);
                    succeeded = Messages.MessageService.SuccessFalse;
                }
            }

            // Prepare for MessageSystem
            if (this.rCalprmPorts.Count > 0 && this.pCalprmPorts.Count == 0)
            {
                // Require ports without a provider: RteTreatUnconnectedPortsAsWarning chooses
                // between a warning, which leaves the result unchanged, and an error that also
                // links to that configuration parameter.
                foreach (RteViewEntities.RteRequireCalprmPort port in this.rCalprmPorts)
                {
                    string rPortEntityLinkInfo = Messages.MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
                    string rPortSwcEntityLinkInfo = Messages.MessageService.EncodeParameterLinkInfo(port.Swc.SystemDeskEntity);
                    string propertyName = Properties.RteOptions.RteTreatUnconnectedPortAsWarning;
                    // Empty when the parameter cannot be resolved, in which case the error carries
                    // no parameter link.
                    string propertyValueLinkInfo = CgOptions.EncodeParameterLinkInfo(propertyName);
                    Messages.BaseMessage msg;
                    if (CgOptions.RteTreatUnconnectedPortsAsWarning)
                    {
                        msg = new Messages.PortIsNotConnectedWarnMessage(
                            port.Name, rPortEntityLinkInfo, port.Swc.SwcTypeName, rPortSwcEntityLinkInfo);
                    }
                    else
                    {
                        msg = new Messages.PortIsNotConnectedErrMessage(
                            port.Name, rPortEntityLinkInfo, port.Swc.SwcTypeName, rPortSwcEntityLinkInfo,
                            propertyName, propertyValueLinkInfo);
                        succeeded = Messages.MessageService.SuccessFalse;
                    }
                    Messages.MessageService.Submit(msg);
                }
            }

            // Prepare for MessageSystem
            if (this.rCalprmPorts.Count == 0 && this.pCalprmPorts.Count > 0)
            {
                // Provide ports with no require port only produce warnings and never change the
                // result.
                foreach (RteViewEntities.RteProvideCalprmPort port in this.pCalprmPorts)
                {
                    string pPortEntityLinkInfo = Messages.MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
                    string pPortSwcEntityLinkInfo = Messages.MessageService.EncodeParameterLinkInfo(port.Swc.SystemDeskEntity);
                    Messages.BaseMessage msg = new Messages.PortIsNotConnectedWarnMessage(
                        port.Name, pPortEntityLinkInfo, port.Swc.SwcTypeName, pPortSwcEntityLinkInfo);
                    Messages.MessageService.Submit(msg);
                }
            }

            // Any error above ends Create here, so no builder runs for a rejected connection.
            if (!succeeded)
            {
                return succeeded;
            }

            // In the warning-only case with no provider, each builder receives null as its provide
            // port. The &= lets every builder run even after one fails, and the result is false if
            // any of them failed.
            foreach (RteViewEntities.RteRequireCalprmPort port in this.rCalprmPorts)
            {
                
                SdFunctionBuilders.RteCalPrmBuilder builder = new SdFunctionBuilders.RteCalPrmBuilder(port, pCalprmPort, calVariableIndex);
                succeeded &= builder.Create();
            }

            return succeeded;
        }

        /// <summary>
        /// Only provide and require calprm ports are accepted, and any other port type throws
        /// TlViewException. List.Contains skips a port added twice, so it yields one builder and
        /// one message. The return value is always true.
        /// </summary>
        public override bool AddPort(RteViewEntities.RtePort port)
        {
            bool succeeded = true;

            if (port is RteViewEntities.RteProvideCalprmPort)
            {
                RteViewEntities.RteProvideCalprmPort pCalprmPort = port as RteViewEntities.RteProvideCalprmPort;
                if (!pCalprmPorts.Contains(pCalprmPort))
                {
                    pCalprmPorts.Add(pCalprmPort);
                }
            }
            else if (port is RteViewEntities.RteRequireCalprmPort)
            {
                RteViewEntities.RteRequireCalprmPort rCalprmPort = port as RteViewEntities.RteRequireCalprmPort;
                if (!rCalprmPorts.Contains(rCalprmPort))
                {
                    rCalprmPorts.Add(rCalprmPort);
                }

                if (!rCalprmPortComponents.Contains(rCalprmPort.Swc))
                {
                    rCalprmPortComponents.Add(rCalprmPort.Swc);
                }
            }
            else
            {
                throw new TlViewExceptions.TlViewException();
            }

            return succeeded;
        }

        #endregion
    }
}
